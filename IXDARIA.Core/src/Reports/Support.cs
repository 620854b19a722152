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
        Stimulsoft, Stimul, Interactive, Preview, PrintPreview, DesignReport, DotMatrix, Итоги,
        Word, Word2007, Docx, docx, MicrosoftWordXml, Rtf, Odt, odf,
        Excel, Excel97, Excel2007, Excel2010, XLS, Xls, Xlsx, xlsx, MSExcel, MS_Excel, RxLsx, OpenDocumentSpreadsheet,
        Pdf, PDF, pdf, Adobe, Html, HTML, SHTM, TXT, Image, Frx,
    }
}
