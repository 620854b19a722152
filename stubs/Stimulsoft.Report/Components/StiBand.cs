// Stand-in for Stimulsoft.Report.Components.StiBand (Stimulsoft Reports, not served): repeated per row when it names a data source.
namespace Stimulsoft.Report.Components
{
    public class StiBand : StiContainer
    {
        public string DataSourceName { get; set; }
    }
}
