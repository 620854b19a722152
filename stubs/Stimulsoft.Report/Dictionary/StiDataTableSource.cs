// Stand-in for Stimulsoft.Report.Dictionary.StiDataTableSource (Stimulsoft Reports, not served).
namespace Stimulsoft.Report.Dictionary
{
    public class StiDataTableSource : StiDataSource
    {
        public StiDataTableSource(string nameInSource, string name, string alias) : base(nameInSource, name, alias)
        {
        }

        public StiDataTableSource(string nameInSource, string name, string alias, object data) : base(nameInSource, name, alias)
        {
            Data = data;
        }
    }
}
