// Stand-in for Stimulsoft.Report.Dictionary.StiDataSourcesCollection (Stimulsoft Reports, not served).
using System;
using System.Collections.Generic;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDataSourcesCollection : List<StiDataSource>
    {
        public StiDataSource this[string name]
        {
            get { return Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }
}
