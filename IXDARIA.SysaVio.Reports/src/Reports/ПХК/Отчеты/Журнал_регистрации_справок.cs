/*
 * Prints the certificate registration journal. It shows fmRegJournalParams, loads the journal rows
 * whose delivery date falls in the chosen range into "Table", and fills one "Header" row with
 * administration details and a period caption. It then opens a preview. If the dialog's Run
 * returns false, nothing is queried or shown.
 */
using System;
using System.Linq;
using IXDARIA.Core.Reports;
using IXDARIA.Core;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты
{
    [Report("ПХК.Справочники.Журнал регистрации справок", "Журнал регистрации справок")]
    public class Журнал_регистрации_справок : Report
    {
        public override void Run()
        {
            fmRegJournalParams open = new fmRegJournalParams();

            // The dialog's InitData needs both values.
            open.Parameters["Years"] = Parameters["Years"];
            open.Parameters["CurrentYear"] = Parameters["CurrentYear"];
            
            if ( ! open.Run())
                return;

            InitReportInstance();

            // Both bounds are inclusive. A missing REF_COUNT counts as 1, and sort_number is a
            // number derived from ENQUIRY_NUMBER by the database.
            const string SQL = @"SELECT ID,
                                     ENQUIRY_NUMBER,
                                    (SELECT strdate FROM DATETOSTRING(DELIVERY_DATE)) AS DELIVERY_DATE,
                                     ACCOUNT_NUMBER,
                                     BOOK_NUMBER,
                                     PAGE_NUMBER,
                                     DELIVERY_TO,
                                     ADDRESS,
                                     NAME,
                                     HEADER,
                                    COALESCE(REF_COUNT,1) AS REF_COUNT,
                                    (select num from
                                    strnum_to_int(enquiry_number)) as sort_number
                                     FROM REGISTRATION_JOURNAL where delivery_date >= '{0}' and delivery_date <= '{1}'";

            DateTime from = open.From;
            DateTime to = open.To;
            // The bounds go in as short-date strings in the current culture, so a time of day on
            // To is dropped. A period ending at 15:30 on a given day still includes that whole
            // date.
            DataSet.Tables["Table"].Load(Database.ExecuteSQL(SQL, from.ToShortDateString(), to.ToShortDateString()));

            // The report gets exactly one header row.
            DataRow Row = DataSet.Tables["Header"].Rows.Add();
            Row["Region"] = IXDARIA.Data.AppData.Settings.Administration.Title;
            Row["AddrFrom"] = IXDARIA.Data.AppData.Settings.Administration.Address;
            Row["Phone"] = IXDARIA.Data.AppData.Settings.Administration.Phone;
            Row["Mail"] = IXDARIA.Data.AppData.Settings.Administration.EMail;

            // Year mode gives a caption like "за 2020 год", and period mode shows both dates.
            if (open.rbYear.Checked)
                Row["Period_Title"] = "за " + from.Year.ToString() + " год";
            else
                Row["period_title"] = " c " + from.ToShortDateString() + " по " + to.ToShortDateString();

            ShowReport(ReportExportFormat.Preview, true);
        }
    }
}
