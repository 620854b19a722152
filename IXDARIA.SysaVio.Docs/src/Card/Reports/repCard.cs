/*
 * Builds the document card report: inside one transaction it calls the REP_D_CARD procedure for
 * the DOC_ID parameter, loads the rows into the "data" table of the dataset from GetDst, commits,
 * then shows the result as HTML.
 */
namespace IXDARIA.SysaVio.Docs.Card.Reports
{
    using System;
    using System.Windows.Forms;
    using IXDARIA.Core;
    using IXDARIA.Core.Reports;
    using System.Data;
    using FirebirdSql.Data.FirebirdClient;

    [Report("Документооборот.Карточка документа", "Карточка документа")]
    public class repCard : Report
    {
        public override void Run()
        {
            Database.BeginTransaction();
            InitReportInstance();

            String txSql = "select * from REP_D_CARD(@DOC_ID)";
            // The command is bound to the transaction opened above, so BeginTransaction must run
            // before this line.
            FbCommand fcCommand = new FbCommand(txSql.ToString(), Database.Connection, Database.Transaction);
            // The id is sent as text, and if the DOC_ID value is null, ToString throws.
            fcCommand.Parameters.AddWithValue("@DOC_ID", Parameters["DOC_ID"].ToString());
            FbDataReader fcData = fcCommand.ExecuteReader();

            DataSet = new DataSet();
            //Заново инициализация объекта для вывода отчета
            DataSet = GetDst();
            //Считывание метаданных   
            DataSet.Tables["data"].Load(fcData);
            // The reader is closed before Commit so that it no longer reads within the transaction
            // being ended.
            fcData.Close();
            Database.Commit();
            ShowReport(ReportExportFormat.Html, true);
        }
    }
}
