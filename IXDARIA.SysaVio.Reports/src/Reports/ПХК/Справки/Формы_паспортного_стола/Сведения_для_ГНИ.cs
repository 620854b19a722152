/*
 * Fills the Form table from GET_REP_APPENDIX1 for the person, within the current transaction. Each
 * row is then filled with the office and tax authority details from the application settings, and
 * the form is exported as PDF. OGRN, INN, KPP and the tax office code are split into one character
 * per column, so that each digit lands in its own box on the form.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core.Reports;

using IXDARIA.SysaVio.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    [Report(@"ПХК.Справки.Формы паспортного стола.Сведения для ГНИ", "Сведения для ГНИ")]
    public class Сведения_для_ГНИ : IXDARIA.Core.Reports.Report
    {
        public override void Run()
        {
            this.InitReportInstance();

            FbCommand query = new FbCommand(@"SELECT * FROM GET_REP_APPENDIX1(@personId);", this.Database.Connection);
            query.Parameters.AddWithValue("@personId", Convert.ToString(Parameters["PersonID"]));

            FbDataAdapter tbl = new FbDataAdapter(query);

            // The transaction is attached before Fill, so the adapter reads inside the open
            // transaction.
            query.Transaction = Database.Transaction;
            tbl.Fill(DataSet.Tables["Form"]);

            foreach (DataRow dr in DataSet.Tables["Form"].Rows)
            {
                dr["REGORG1"] = AppData.Settings.PVS.Title;
                dr["REGADDR"] = AppData.Settings.PVS.Address + ", " + AppData.Settings.PVS.Phone;
                dr["POST1"] = AppData.Settings.FNS.Address;
                // The post and the name are joined with "##" into a single field.
                dr["OTV"] = AppData.Settings.PVS.EmplPost + "##" + AppData.Settings.PVS.EmplFIO;
                dr["Nalorg"] = AppData.Settings.FNS.Title;
                // A value longer than the available boxes is cut off. For example, only the first
                // 13 characters of OGRN fill OGRN1 to OGRN13, while a 10-character INN such as
                // "1234567890" gives INN1 "1" through INN10 "0".
                for (var i = 0; i < AppData.Settings.PVS.OGRN.Length; i++)
                    if (i < 13)
                        dr["OGRN" + (i + 1)] = AppData.Settings.PVS.OGRN[i];
                for (var i = 0; i < AppData.Settings.PVS.INN.Length; i++)
                    if (i < 10)
                        dr["INN" + (i + 1)] = AppData.Settings.PVS.INN[i];
                for (var i = 0; i < AppData.Settings.PVS.KPP.Length; i++)
                    if (i < 9)
                        dr["KPP" + (i + 1)] = AppData.Settings.PVS.KPP[i];
                for (var i = 0; i < AppData.Settings.FNS.Code.Length; i++)
                    if (i < 4)
                        dr["KNO" + (i + 1)] = AppData.Settings.FNS.Code[i];
            }

            this.ShowReport(ReportExportFormat.PDF);
        }
    }
}
