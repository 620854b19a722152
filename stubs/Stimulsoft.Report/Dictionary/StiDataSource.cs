// Stand-in for Stimulsoft.Report.Dictionary.StiDataSource (Stimulsoft Reports, not served): a named source with columns and, once registered, data.
using System.Collections.Generic;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDataSource
    {
        public StiDataSource(string nameInSource, string name, string alias)
        {
            NameInSource = nameInSource;
            Name = name;
            Alias = alias;
        }

        public string NameInSource { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public List<StiDataColumn> Columns { get; } = new List<StiDataColumn>();
        public object Data { get; set; }
    }
}
