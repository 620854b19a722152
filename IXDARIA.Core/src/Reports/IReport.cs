/*
 * Describes a Stimulsoft-backed report with names, silent and export settings, parameters, a
 * database, two Run forms and page numbering from a given start page; it is IDisposable, so
 * holders should dispose it.
 */
using System;
 
using Stimulsoft.Report;
using IXDARIA.Core.Database;
using IXDARIA.Core.Collections;

namespace IXDARIA.Core.Reports
{
    public interface IReport : IDisposable
    {
        string ReportName { get; }
        string ReportTitle { get; }
        string ReportDescription { get; }
        Boolean NoPersonsPerform { get; }
        bool SilenceMode { get; set;}
        string ExportedFileName { get; set;}
        ReportExportFormat Mode { get; set; }
        ParameterCollection Parameters { get; }
        FbDatabase Database { get; set; }
        string ErrorNoPersons();
        void Run();
        /// <summary>
        /// This form matches the EventHandler shape, so it can be attached directly to control
        /// events.
        /// </summary>
        void Run(Object sender, EventArgs e);
        StiReport ReportInstance { get; }
        int CalculatePageNumbers(int startPageNum);
    }
}
