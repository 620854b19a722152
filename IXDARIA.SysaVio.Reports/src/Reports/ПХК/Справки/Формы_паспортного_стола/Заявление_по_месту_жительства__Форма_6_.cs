/*
 * Asks for a farm (household) if none was passed in. Then opens fmDeclarationSettings, where the
 * user picks the represented family, the owners and their documents. The choices and two Firebird
 * queries fill a single row of the "data" table, which is printed as a PDF. The owner's document
 * comes from the person in bsJur when that binding source has a current row, and otherwise from
 * the document row selected in bs. A final prompt decides whether the deregistration part of the
 * form is printed.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;

using IXDARIA.Data;
using IXDARIA.SysaVio.Reports;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    [Report(@"ПХК.Справки.Формы паспортного стола.Заявление по месту жительства (Форма 6)", "Заявление по месту жительства (Форма 6)")]
    public class Заявление_по_месту_жительства__Форма_6_ : IXDARIA.Core.Reports.Report
    {
        public override void Run()
        {
            // With no FarmID, the farm selection module runs against the same database. If the
            // user leaves it without choosing, the report ends before any dialog or data work.
            if (Parameters["FarmID"] == null)
            {
                IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Farms.Select");
                module.Database = this.Database;

                module.Run();

                if (module.Parameters["FarmID"] == null)
                    return;

                Parameters["FarmID"] = module.Parameters["FarmID"];
            }


            // The dialog gets the farm, the possibly null PersonID and the open database.
            // Cancelling it ends the report with nothing printed.
            fmDeclarationSettings fm = new fmDeclarationSettings(Parameters["FarmID"], Parameters["PersonID"], Database, true);

            if (fm.ShowDialog() != DialogResult.OK)
                return;

            // Called before DataSet is used, because the "data" table read below belongs to the
            // report instance set up here.
            this.InitReportInstance();

            // The whole form is driven by this one row; every later assignment writes a column of
            // it.
            DataRow dr = DataSet.Tables["data"].Rows.Add();
            dr["represent"] = fm.GetFamilyString();
            dr["owners"] = fm.GetOwners();
            dr["docbase"] = fm.GetDocuments();
            // The fields prefixed with o describe the owner's document. They are filled either
            // from a database lookup of the bsJur person or straight from the bs row, never from
            // both.
            if (fm.bsJur.Current != null)
            {
                // DISTINCT with left joins still returns a row when the person has no active
                // document, with nulls in the document columns. Only the first row is read, so
                // when a person has several non-archived documents, whichever the server returns
                // first is used.
                FbCommand jurCommand = new FbCommand(@"SELECT
                distinct
                bd.TITLE AS DOCTYPE,
                    pd.SERIA AS DOCSERIA,
                    pd.NUMBER AS DOCNUM,
                    pd.DISTRIB_WHO AS DOCWHO,
                    pd.DISTRIB_DATE AS DOCDATE,
                    pd.dep_code
                    FROM
                PERSONS p
                LEFT JOIN PERSON_DOCUMENTS pd ON(pd.PERSON_ID = p.ID and pd.archived = 0)
                LEFT JOIN BOOK_DOCUMENT bd ON(bd.ID = pd.DOC_TYPE)
                WHERE
                p.id = @id", Database.Connection, Database.Transaction);
                // The person ID is taken from the row behind the current bsJur item.
                jurCommand.Parameters.AddWithValue("@id", (fm.bsJur.Current as DataRowView).Row["ID"]);
                FbDataReader rdr = jurCommand.ExecuteReader();

                // When no row comes back, the o-columns stay unset and the form prints them blank.
                if (rdr.Read())
                {
                    dr["odoctype"] = rdr[0];
                    dr["odocseria"] = rdr[1];
                    dr["odocnum"] = rdr[2];
                    dr["odocwho"] = rdr[3];
                    dr["odocdate"] = rdr[4];
                    dr["odep_code"] = rdr[5];
                }
            }
            else
            {
                // A DataRow cell holds DBNull rather than null, so in practice this condition
                // holds when bs has no current DataRowView and each ?. yields null. In that case
                // the user is warned and no report is produced.
                if ((fm.bs.Current as DataRowView)?.Row["doctype"] == null &&
                    (fm.bs.Current as DataRowView)?.Row["docseria"] == null &&
                    (fm.bs.Current as DataRowView)?.Row["docnum"] == null)
                {
                    if (MessageBox.Show("Не выбран ни один правообладатель. Укажите правообладателя и его документы на жилье.", "Форма №6", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        WaitForm.Close();
                    return;
                }
                else
                {
                    dr["odoctype"] = (fm.bs.Current as DataRowView).Row["doctype"];
                    dr["odocseria"] = (fm.bs.Current as DataRowView).Row["docseria"];
                    dr["odocnum"] = (fm.bs.Current as DataRowView).Row["docnum"];
                    dr["odocwho"] = (fm.bs.Current as DataRowView).Row["docwho"];
                    dr["odocdate"] = (fm.bs.Current as DataRowView).Row["docdate"];
                    dr["odep_code"] = (fm.bs.Current as DataRowView).Row["dep_code"];
                }
            }
            // The column order here is fixed by the index reads below. Each coalesce turns a
            // missing part into an empty string, so for example a person without a patronymic or
            // birth date still gets a name such as "Surname Name ". The city and town levels are
            // joined into a single regtown value.
            FbCommand command = new FbCommand(@"select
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
                      (select text from get_address_text(pr.address_id)), --pr.fall_place, -- снятие: по новому месту жительства
                      --(select text from get_address_text(pr.address_id,1)),
                      pr.NEWCOMER_FROM, -- снятие: по прежнему адресу
                      pd.dep_code,
                      p.sex,
                      p.birthplace_id as birthplace,
                      p.pomi,
                      p.phone
                     from 
                      persons p
                      left join person_registration pr on (pr.person_id = p.id and pr.archived = 0)
                      left join person_documents pd on (pd.person_id = p.id and pd.archived = 0)
                      left join book_document bd on (bd.id = pd.doc_type)
                     where 
                      p.id = @personId", Database.Connection, Database.Transaction);
            // PersonID is never prompted for, so it must already be set. ToString on a missing
            // value would throw here.
            command.Parameters.AddWithValue("@personId", Parameters["PersonID"].ToString());
            FbDataReader reader = command.ExecuteReader();

            // Only the first joined row is used. Without a matching person, the personal fields
            // stay unset but the report still prints.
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
                // Read as an object rather than a string because distrib_date is a date and may be
                // null.
                dr["docdate"] = reader[11];
                // Index 12 is the full text of the current registration address and index 13 is
                // NEWCOMER_FROM, matching the SQL comments on those columns.
                dr["newaddress"] = reader.GetString(12);
                dr["address"] = reader.GetString(13);
                dr["dep_code"] = reader.GetString(14);
                dr["sex"] = reader.GetString(15);
                dr["BIRTHPLACE"] = reader.GetString(16);
                // The first space, if any, is removed from pomi. A blank value is replaced with a
                // fixed dash template so the form's boxes still line up.
                string pomi = reader.GetString(17);
                // For example "45 12" becomes "4512". Only the first space is removed, so "1 2 3"
                // becomes "12 3".
                dr["pomi"] = (pomi != "" ? (pomi.IndexOf(' ') >= 0 ? pomi.Remove(pomi.IndexOf(' '), 1) : pomi) : "   -   -     ");
                dr["PHONE"] = (reader.GetString(16) == "" ? "" : ", ") + "тел. " + (reader.GetString(18) != "" ? reader.GetString(18) : "");
            }
            // The receiving office name comes from the application's PVS settings, not from the
            // database row.
            dr["organto"] = AppData.Settings.PVS.Title;
            // Answering No hides the TakeoutContainer component, so the deregistration statement
            // is left out of the printed form. Yes leaves it enabled.
            if (MessageBox.Show("Добавлить к форме заявление о снятии с регистрационного учета?", "Печать завяления", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                SetComponentEnabled("TakeoutContainer", false);
            }

            ShowReport(ReportExportFormat.PDF);
        }
    }
}
