// Stand-in for Stimulsoft.Report.Dictionary.StiDataColumn (Stimulsoft Reports, not served).
using System;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDataColumn
    {
        public StiDataColumn(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; set; }
        public Type Type { get; set; }
    }
}
