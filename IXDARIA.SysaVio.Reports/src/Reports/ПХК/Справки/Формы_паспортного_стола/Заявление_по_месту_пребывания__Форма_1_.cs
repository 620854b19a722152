/*
 * Builds the stay-registration statement as a PDF. After the farm is chosen (asking for it if
 * needed), fmDeclarationSettings collects the family, the owners and their documents. One row of
 * the "data" table is then filled from those choices and from a single query on the person's
 * active temporary registration. Unlike the residence form, a missing owner only triggers a
 * continue-or-stop question. Registration start and end dates also get lowercase month names for
 * the printed text.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Forms;
using IXDARIA.Data;
using IXDARIA.SysaVio.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    [Report(@"ПХК.Справки.Формы паспортного стола.Заявление по месту пребывания (Форма 1)", "Заявление по месту пребывания (Форма 1)")]
    public class Заявление_по_месту_пребывания__Форма_1_ : IXDARIA.Core.Reports.Report
    {
        public override void Run()
        {
            // The farm selection module is run only when no FarmID was passed in. If the user
            // picks nothing, the report stops.
            if (Parameters["FarmID"] == null)
            {
                IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Farms.Select");
                module.Database = this.Database;

                module.Run();

                if (module.Parameters["FarmID"] == null)
                    return;

                Parameters["FarmID"] = module.Parameters["FarmID"];
            }


            // Cancelling this dialog ends the report before the report instance is created.
            fmDeclarationSettings fm = new fmDeclarationSettings(Parameters["FarmID"], Parameters["PersonID"], Database, true);

            if (fm.ShowDialog() != DialogResult.OK)
                return;

            // Called before DataSet is used, so that Tables["data"] is available when the row is
            // added.
            this.InitReportInstance();

            // All later values are written into this single row, which the template prints as one
            // form.
            DataRow dr = DataSet.Tables["data"].Rows.Add();
            dr["represent"] = fm.GetFamilyString();
            dr["owners"] = fm.GetOwners();
            dr["docbase"] = fm.GetDocuments();
            // The owner's document columns are copied from the row selected in bs. There is no
            // database lookup here.
            if (fm.bs.Current != null)
            {
                dr["odoctype"] = (fm.bs.Current as DataRowView).Row["doctype"];
                dr["odocseria"] = (fm.bs.Current as DataRowView).Row["docseria"];
                dr["odocnum"] = (fm.bs.Current as DataRowView).Row["docnum"];
                dr["odocwho"] = (fm.bs.Current as DataRowView).Row["docwho"];
                dr["odocdate"] = (fm.bs.Current as DataRowView).Row["docdate"];
                dr["odep_code"] = (fm.bs.Current as DataRowView).Row["dep_code"];
            }
            else
            {
                // Yes continues with the o-columns left blank. No closes the wait form and stops
                // without printing.
                if (MessageBox.Show("Не выбран ни один правообладатель. Форма будет сформирована не полностью. Продолжить?", "Форма №6", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    WaitForm.Close();
                    return;
                }
            }

            // The registration comes from person_temp_registrations, and the address is rendered
            // by get_address_text with a second argument of 1. The birth date is a separate column
            // instead of being appended to fio. Left joins keep the person row even when the
            // person has no registration or document.
            FbCommand command = new FbCommand(@"select
                      coalesce(p.surname||' ','')||coalesce(p.name||' ','')||coalesce(p.patronymic,'') as fio,
                      pr.newcomer_from as oldaddress,
                      coalesce((select city from get_address_levels(pr.address_id)),'')||coalesce((select town from get_address_levels(pr.address_id)),'') as regtown,
                      coalesce((select street from get_address_levels(pr.address_id)),'') as regstreet,
                      coalesce((select house_num from get_address_levels(pr.address_id)),'') as reghouse,
                      coalesce((select build from get_address_levels(pr.address_id)),'') as regcorp,
                      coalesce((select flat_num from get_address_levels(pr.address_id)),'') as regflat,
                      bd.title as doctype,
                      pd.number as docnum,
                      pd.seria as docseria,
                      pd.distrib_who as docwhom,
                      pd.distrib_date as docdate,
                      pr.FACT_DEPT_PLACE,
                      (select text from get_address_text(pr.address_id,1)),
                      pr.date_from,
                      pr.date_to,
                      (select strdate from datetostring(p.birthdate)),
                      pd.dep_code,
                      p.birthplace_id as birthplace,
                      p.phone
                     from 
                      persons p
                      left join person_temp_registrations pr on (pr.person_id = p.id and pr.archived = 0)
                      left join person_documents pd on (pd.person_id = p.id and pd.archived = 0)
                      left join book_document bd on (bd.id = pd.doc_type)
                     where 
                      p.id = @personId", Database.Connection, Database.Transaction);
            // PersonID must already be set, because ToString is called on it directly.
            command.Parameters.AddWithValue("@personId", Parameters["PersonID"].ToString());
            FbDataReader reader = command.ExecuteReader();

            // Only the first joined row is read. If the person is missing, only the represent,
            // owner and organto fields end up filled.
            if (reader.Read())
            {
                dr["fio"] = reader.GetString(0);
                dr["oldaddress"] = reader.GetString(1);
                dr["regtown"] = reader.GetString(2);
                dr["regstreet"] = reader.GetString(3);
                dr["reghouse"] = reader.GetString(4);
                dr["regcorp"] = reader.GetString(5);
                dr["regflat"] = reader.GetString(6);
                dr["doctype"] = reader.GetString(7);
                dr["docnum"] = reader.GetString(8);
                dr["docseria"] = reader.GetString(9);
                dr["docwhom"] = reader.GetString(10);
                dr["docdate"] = reader[11];
                dr["newaddress"] = reader.GetString(12);
                dr["address"] = reader.GetString(13);
                // The raw date is kept in dfrom, and the month name is added only when the date is
                // present.
                dr["dfrom"] = reader[14];
                if (!reader.IsDBNull(14))
                {
                    var dt = (DateTime)reader.GetDateTime(14);
                    // MonthsGenitive is indexed from zero, so March (Month 3) reads element 2,
                    // lowercased.
                    dr["dfrom_month_text"] = Constants.MonthsGenitive[dt.Month - 1].ToLower();
                }
                dr["dto"] = reader[15];
                if (!reader.IsDBNull(15))
                {
                    var dt = (DateTime)reader.GetDateTime(15);
                    dr["dto_month_text"] = Constants.MonthsGenitive[dt.Month - 1].ToLower();
                }
                // The birth date arrives already formatted as text by datetostring.
                dr["bdate"] = reader.GetString(16);
                dr["dep_code"] = reader.GetString(17);
                dr["birthplace"] = reader.GetString(18);
                dr["phone"] = (reader.GetString(18) == "" ? "" : ", ") + "тел. " + (reader.GetString(19) != "" ? reader.GetString(19) : "");
            }
            // The office title comes from the application's PVS settings.
            dr["organto"] = AppData.Settings.PVS.Title;
            ShowReport(ReportExportFormat.PDF);
        }
    }
}
