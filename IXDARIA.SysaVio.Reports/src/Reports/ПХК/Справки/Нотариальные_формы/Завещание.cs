/*
 * Produces a will document from a parameter dialog. Run creates the dialog with the person id, the
 * farm id and the database, and hands it this report and CreateReport as a callback, so the
 * document is built only when the dialog invokes it. CreateReport picks the template variant from
 * the dialog's first-person option. It then copies the dialog's dsWill tables Person, Juridical
 * and OtherPerson into the report's tables, adding gendered word endings and optional passport or
 * OGRN fragments. Finally it adds one notary row from the application settings and shows the
 * result as Docx. The aboutComp field is the state both methods share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports;
using IXDARIA.SysaVio.Domain;
using FirebirdSql.Data.FirebirdClient;


namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Нотариальные_формы
{
    [Report("ПХК.Справки.Нотариальные формы.Завещание", "Завещание")]
    public class Завещание : Report
    {
        /// <summary>
        /// Created in Run and read in CreateReport, so CreateReport depends on Run having set it
        /// first.
        /// </summary>
        private fmWillParam aboutComp;      

        public override void Run()
        {
            aboutComp = new fmWillParam(Parameters["PersonID"].ToString(), Parameters["FarmID"].ToString(), Database);
            aboutComp.ReportInstance = this;
            // The dialog calls CreateReport through this delegate; ShowDialog blocks until the
            // dialog closes.
            aboutComp.RunReport = CreateReport;
            aboutComp.ShowDialog();
        }

        private void CreateReport()
        {
            // With the first-person option checked, a report named "Завещание" uses the template
            // "Завещание от первого лица".
            var report = ReportName;
            if (aboutComp.rbFirst.Checked)
                report = ReportName + " от первого лица";

            // The template is chosen before the data tables are filled, so the variant must exist
            // as a .mrt file next to the base report.
            InitReportInstance(GetReportPath(report) + ".mrt");

            DataRow rowWill;

            // Each source row becomes one testator row; only the year of BirthDate is kept, and a
            // null BirthDate makes Convert.ToDateTime throw, so no report is produced.
            foreach (DataRow row in aboutComp.dsWill.Tables["Person"].Rows)
            {
                var newrow = DataSet.Tables[@"Person"].NewRow();                
                newrow["FIO"] = row["FIO"];
                newrow["BirthYear"] = Convert.ToDateTime(row["BirthDate"]).Year.ToString();

                newrow["PassSeria"] = row["PassSeria"];
                newrow["PassNumber"] = row["PassNumber"];
                newrow["PassDistribWho"] = row["PassDistribWho"];
                newrow["PassDistribDate"] = row["PassDistribDate"];
                // The department code is optional: when empty the field stays unset, otherwise the
                // leading comma joins it to the passport text.
                if (row["PassDepCode"].ToString() != "")
                {
                    newrow["PassDepCode"] = ", код подразделения " + row["PassDepCode"].ToString();
                }

                newrow["Address"] = row["Address"];

                // Ends is the adjective ending: a missing sex value falls back to the masculine
                // "ий", 1 gives "ий", and any other number gives "ая".
                if (row["sex"] == null || row["sex"] == DBNull.Value)
                {
                    newrow["Ends"] = "ий";
                }
                else
                {
                    if (Convert.ToInt32(row["Sex"]) == 1)
                    {
                        newrow["Ends"] = "ий";
                    }
                    else
                    {
                        newrow["Ends"] = "ая";
                    }
                }

                DataSet.Tables["Person"].Rows.Add(newrow);
            }
           
            //Юридические лица
            foreach (DataRow row in aboutComp.dsWill.Tables["Juridical"].Rows)
            {
                var newrow = DataSet.Tables[@"Juridical"].NewRow();

                newrow["Name"] = row["Name"];
                // OGRN is optional; when empty the field stays unset and no prefix text appears.
                if (row["OGRN"].ToString()!="")
                {
                    newrow["OGRN"] = ", ОРГН" + row["OGRN"].ToString(); 
                }
                newrow["Address"] = row["Address"];

                DataSet.Tables["Juridical"].Rows.Add(newrow);

            }

            //Другие лица
            foreach (DataRow row in aboutComp.dsWill.Tables["OtherPerson"].Rows)
            {
                var newrow = DataSet.Tables[@"OtherPerson"].NewRow();

                newrow["FIO"] = row["FIO"];
                newrow["PassSeria"] = row["PassSeria"];
                newrow["PassNumber"] = row["PassNumber"];
                newrow["PassDistribWho"] = row["PassDistribWho"];
                newrow["PassDistribDate"] = row["PassDistribDate"];
                newrow["Address"] = row["Address"];

                // As with the testator rows, a missing Sex is treated as masculine.
                // 1 gives masculine endings; any other value gives feminine ones and also sets
                // Ends3, which stays unset for the masculine case.
                if (row["Sex"] == DBNull.Value || Convert.ToInt32(row["Sex"]) == 1)
                {
                    newrow["Ends1"] = "его";
                    newrow["Ends2"] = "ого";
                    newrow["HeOrShe"] = "он";
                }
                else
                {
                    newrow["Ends1"] = "ей";
                    newrow["Ends2"] = "ой";
                    newrow["Ends3"] = "а";
                    newrow["HeOrShe"] = "она";
                }

                DataSet.Tables["OtherPerson"].Rows.Add(newrow);
            }

            // Besides the notary, this template also needs the administration address, stored on
            // the same single row.
            rowWill = DataSet.Tables["Notary"].NewRow();
            // The notary's title is stored in the Address column.
            rowWill["FIO"] = AppData.Settings.Notary.FIO;
            rowWill["Address"] = AppData.Settings.Notary.Title;
            rowWill["AdmAddress"] = AppData.Settings.Administration.Address;

            DataSet.Tables[@"Notary"].Rows.Add(rowWill);

            // The document is shown only after every table, including the single notary row, has
            // been filled.
            ShowReport(ReportExportFormat.Docx, openInFSRAR: true);
        }
    }
}
