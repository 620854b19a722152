using System;

namespace IXDARIA.Core.Reports
{
    public interface IReportInfo
    {
        string ReportName { get; }
        string ReportTitle { get; }
        /// <summary>
        /// Класс отчета; null для отчета, заданного только шаблоном
        /// </summary>
        Type ReportType { get; }
    }
}
