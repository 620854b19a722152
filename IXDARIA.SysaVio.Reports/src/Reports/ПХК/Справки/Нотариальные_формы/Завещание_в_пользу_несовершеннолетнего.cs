/*
 * Builds a notarial form for a will in favour of a minor. Run opens an input dialog with the
 * person and farm IDs and the database, giving it this report and CreateReport as the callback
 * that produces output. CreateReport copies the dialog's Person, Successor and three executor
 * tables into report tables of the same names. Along the way it derives the birth year, the
 * department-code phrase and a gendered ending. It then adds one notary row from application
 * settings and shows the document as Docx.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports;
using FirebirdSql.Data.FirebirdClient;


namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Нотариальные_формы
{
    [Report("ПХК.Справки.Нотариальные формы.Завещание в пользу несовершеннолетнего", "Завещание в пользу несовершеннолетнего")]
    public class Завещание_в_пользу_несовершеннолетнего : Report
    {
        /// <summary>
        /// Kept in a field because CreateReport reads its dsWill data set after the dialog has
        /// collected the input.
        /// </summary>
        public fmWillForMinor aboutComp;

        public override void Run()
        {
            aboutComp = new fmWillForMinor(Parameters["PersonID"].ToString(), Parameters["FarmID"].ToString(), Database);
            // Both links are set before ShowDialog so that the dialog can run CreateReport against
            // this report.
            aboutComp.ReportInstance = this;
            aboutComp.RunReport = CreateReport;
            aboutComp.ShowDialog();
        }

        private void CreateReport()
        {
            InitReportInstance();

            DataRow rowWill;

            foreach (DataRow row in aboutComp.dsWill.Tables["Person"].Rows)
            {
                var newrow = DataSet.Tables[@"Person"].NewRow();
                newrow["FIO"] = row["FIO"];
                // Only the year of BirthDate is kept. A DBNull BirthDate makes Convert.ToDateTime
                // throw InvalidCastException.
                newrow["BirthYear"] = Convert.ToDateTime(row["BirthDate"]).Year.ToString();

                newrow["PassSeria"] = row["PassSeria"];
                newrow["PassNumber"] = row["PassNumber"];
                newrow["PassDistribWho"] = row["PassDistribWho"];
                newrow["PassDistribDate"] = row["PassDistribDate"];
                // The code gets its comma and label prefix only when it is present. Otherwise
                // PassDepCode is left unset, so no empty label is printed.
                if (row["PassDepCode"].ToString() != "")
                {
                    newrow["PassDepCode"] = ", код подразделения " + row["PassDepCode"].ToString();
                }

                newrow["Address"] = row["Address"];

                // Chooses the ending "ий" when Sex is missing or equals 1, and "ая" for any other
                // value.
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



            //Правопреемники
            foreach (DataRow row in aboutComp.dsWill.Tables["Successor"].Rows)
            {
                var newrow = DataSet.Tables[@"Successor"].NewRow();

                newrow["FIO"] = row["FIO"];
                newrow["BirthDate"] = row["BirthDate"];

                DataSet.Tables["Successor"].Rows.Add(newrow);
            }


            //Исполнение завещания

            foreach (DataRow row in aboutComp.dsWill.Tables["Executor1"].Rows)
            {
                var newrow = DataSet.Tables[@"Executor1"].NewRow();
                newrow["FIO"] = row["FIO"];

                DataSet.Tables["Executor1"].Rows.Add(newrow);
            }

            foreach (DataRow row in aboutComp.dsWill.Tables["Executor2"].Rows)
            {
                var newrow = DataSet.Tables[@"Executor2"].NewRow();
                newrow["FIO"] = row["FIO"];

                DataSet.Tables["Executor2"].Rows.Add(newrow);
            }

            foreach (DataRow row in aboutComp.dsWill.Tables["Executor3"].Rows)
            {
                var newrow = DataSet.Tables[@"Executor3"].NewRow();
                newrow["FIO"] = row["FIO"];

                DataSet.Tables["Executor3"].Rows.Add(newrow);
            }


            // Exactly one notary row is added, with FIO and Title taken from application settings;
            // Title goes into the Address column.
            rowWill = DataSet.Tables["Notary"].NewRow();
            rowWill["FIO"] = AppData.Settings.Notary.FIO;
            rowWill["Address"] = AppData.Settings.Notary.Title;

            DataSet.Tables[@"Notary"].Rows.Add(rowWill);

            ShowReport(ReportExportFormat.Docx, openInFSRAR: true);
        }
    }
}
