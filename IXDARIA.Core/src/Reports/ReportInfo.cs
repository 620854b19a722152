using System;

namespace IXDARIA.Core.Reports
{
    public class ReportInfo : IReportInfo
    {
        public ReportInfo(string name, string title, Type type)
        {
            ReportName = name;
            ReportTitle = title;
            ReportType = type;
        }

        public string ReportName { get; private set; }
        public string ReportTitle { get; private set; }
        public Type ReportType { get; private set; }
    }
}
