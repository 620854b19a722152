/*
 * Fills a single-row dataset for a deregistration-from-residence application and shows it as a
 * Word 2007 document. If no FarmID is supplied, a farm-selection module is run first, and the
 * report stops if nothing is chosen. A settings dialog for the farm and person must then be
 * accepted. After that the row is filled in three steps: family and owner strings from the dialog,
 * person, registration and document fields from one database query, and the organisation title
 * from application settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;


namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    [Report(@"ПХК.Справки.Формы паспортного стола.Заявление о снятии с рег учета по месту жительства", "Заявление о снятии с регистрационного учета по месту жительства")]
    public class Заявление_о_снятии_с_рег_учета_по_месту_жительства : Report
    {
        public override void Run()
        {
            // Only FarmID is checked here; PersonID is passed on as it stands.
            if (Parameters["FarmID"] == null)
            {
                IModule mod = Core.SystemManager.Instance.GetModule("IXDARIA.PKniga.Farms.Select");
                // The selection module shares this report's database, so its choice is read from
                // the same data.
                mod.Database = this.Database;
                mod.Run();
                // If the module leaves FarmID null, the run ends without creating a report.
                if (mod.Parameters["FarmID"] != null)
                {
                    Parameters["FarmID"] = mod.Parameters["FarmID"];
                }
                else
                {
                    return;
                }
            }

            fmDeclarationSettings settings = new fmDeclarationSettings(Parameters["FarmID"], Parameters["PersonID"], Database, false);
            // Any result other than OK ends the run before the report instance or dataset row
            // exists.
            if (settings.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            InitReportInstance();

            // This is the only row added, and every later assignment fills it.
            DataRow dataRow = DataSet.Tables["data"].Rows.Add();

            dataRow["represent"] = settings.GetFamilyString();
            dataRow["owners"] = settings.GetOwners();          

            // Only non-archived registration and document records are joined, and only the first
            // row read is used. City and town are concatenated into regtown, while the other
            // address parts come separately from get_address_levels.
            FbCommand cmdFIO = new FbCommand(@"select
                      coalesce(p.surname||' ','')||coalesce(p.name||' ','')||coalesce(p.patronymic,'')||coalesce(', '||(select strdate from datetostring(p.birthdate)),'') as fio,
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
                      pr.fall_place, -- снятие: по новому месту жительства
                      --(select text from get_address_text(pr.address_id,1)),
                      (select text from get_address_text(pr.address_id)), -- снятие: по прежнему адресу
                      pd.dep_code,
                      p.sex,
                      p.birthplace_id as birthplace,
                      p.pomi
                     from
                      persons p
                      left join person_registration pr on (pr.person_id = p.id and pr.archived = 0)
                      left join person_documents pd on (pd.person_id = p.id and pd.archived = 0)
                      left join book_document bd on (bd.id = pd.doc_type)
                     where
                      p.id = @PersonID", Database.Connection, Database.Transaction);
            cmdFIO.Parameters.AddWithValue("@PersonID", Parameters["PersonID"]);
            // If the person has no row, the query fields stay unset and the report is still shown
            // with only represent, owners and organto.
            FbDataReader rFIO = cmdFIO.ExecuteReader();
            if (rFIO.Read())
            {
                // Columns are read by position, so the order here must match the select list
                // exactly; a left-joined column that comes back null is read as an empty string.
                dataRow["fio"] = rFIO.GetString(0);
                dataRow["oldaddress"] = rFIO.GetString(1);
                dataRow["regtown"] = rFIO.GetString(2);
                dataRow["regstreet"] = rFIO.GetString(3);
                dataRow["reghouse"] = rFIO.GetString(4);
                dataRow["regcorp"] = rFIO.GetString(5);
                dataRow["regflat"] = rFIO.GetString(6);
                dataRow["doctype"] = rFIO.GetString(7);
                dataRow["docnum"] = rFIO.GetString(8);
                dataRow["docseria"] = rFIO.GetString(9);
                dataRow["docwhom"] = rFIO.GetString(10);
                // docdate is copied as the raw value rather than a string, so the date type
                // reaches the template unchanged.
                dataRow["docdate"] = rFIO[11];
                // Column 12 is fall_place, the new place of residence. Column 13 is the text of
                // the current registration address.
                dataRow["newaddress"] = rFIO.GetString(12);
                dataRow["address"] = rFIO.GetString(13);
                dataRow["dep_code"] = rFIO.GetString(14);
                dataRow["sex"] = rFIO.GetString(15);
                dataRow["birthplace"] = rFIO.GetString(16);
                // For a non-empty pomi the first space, if any, is removed. An empty value prints
                // the blank placeholder pattern instead.
                string pomi = rFIO.GetString(17);
                // For example, "12 3456" becomes "123456" and "1 2 3" becomes "12 3".
                dataRow["pomi"] = pomi != "" ? (pomi.IndexOf(' ') >= 0 ? pomi.Remove(pomi.IndexOf(' '), 1) : pomi) : "   -   -     ";
            }

            // organto comes from application settings whether or not the query returned a row.
            dataRow["organto"] = AppData.Settings.PVS.Title;


            ShowReport(ReportExportFormat.Word2007, true);

        }
    }
}
