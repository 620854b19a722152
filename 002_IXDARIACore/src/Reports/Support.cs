using System.Data.SqlClient;
using Autofac;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;

namespace IXDARIA.Core.Reports
{
    /// <summary>
    /// Receives the report being executed.
    /// </summary>
    public delegate void ReportExecuteHandler(IReport report);

    public delegate void RunReportHandler();

    /// <summary>
    /// Опции экспорта отчётов
    /// </summary>
    public enum ReportExportFormat : int
    {
        /// <summary>
        /// Автоматический подбор настроек при экспорте
        /// </summary>
        Auto=0,
        /// <summary>
        /// Экспорт в формат RTF с использованием только таблиц
        /// </summary>
        RTFTables=1,
        /// <summary>
        /// Экспорт в формат RTF с использованием только фреймов
        /// </summary>
        RTFFrames = 2,
        /// <summary>
        /// Экспорт в формат отчётов программы Stimul.Reports
        /// </summary>
        StimulReport =3,
        /// <summary>
        /// Values are set explicitly, so a stored integer keeps its meaning if members are
        /// reordered; MSExcel2003 is 4.
        /// </summary>
        MSExcel2003=4,
    }
}
