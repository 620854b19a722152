/*
 * Template editor with string report data, metadata and their file paths, plus a title and
 * database; Run takes loose parameters and returns a bool.
 */
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Reports.ReportWizard
{
    public interface ITemplateEditor
    {
        FbDatabase Database { get; set; }
        string Title { get; set; }
        string ReportData { get; set; }
        string Metadata { get; set; }
        string ReportFile { get; set; }
        string MetadataFile {get;set;}
        bool Run(params object[] Params);
    }
}
