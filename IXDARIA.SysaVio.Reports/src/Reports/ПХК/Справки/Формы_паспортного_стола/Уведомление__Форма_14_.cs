/*
 * Builds the form 14 notice for one person, on a date the user picks, and shows it as PDF.
 */
namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    using System.Data;
    using System.Text;
    using IXDARIA.Core.Forms;
    using IXDARIA.Core.Reports;
    using IXDARIA.Data;

    [ReportAttribute("ПХК.Справки.Формы паспортного стола.Уведомление (Форма 14)", "Уведомление (Форма 14)")]
    public class Уведомление__Форма_14_ : Report
    {
        public override void Run()
        {
            // Returns without building anything when the date dialog is not confirmed.
            if (!DialogDate.Run())
            {
                return;
            }

            string shortDateString = DialogDate.Value.ToShortDateString();
            this.InitReportInstance();

            // Adds one empty row to the data table, which the following lines fill field by field.
            DataRow row = this.DataSet.Tables["data"].Rows.Add(new object[0]);
            row["adm_title"] = AppData.Settings.PVS.Title;
            row["adm_address"] = AppData.Settings.PVS.Address;
            row["adm_FIO"] = AppData.Settings.PVS.EmplFIO;
            // Day, month and year are cut by position from the short date string. This relies on a
            // dd.MM.yyyy layout: characters 0–1, 3–4 and 6–9.
            row["Day"] = shortDateString.Substring(0, 2);
            row["Mounth"] = shortDateString.Substring(3, 2);
            row["Year"] = shortDateString.Substring(6, 4);

            // Joins surname, name, patronymic, birthdate text and birthplace. Each coalesce drops
            // a null part together with its separator. The address comes from the person's
            // non-archived registration.
            var command = new FirebirdSql.Data.FirebirdClient.FbCommand(@"select
                      coalesce(p.surname||' ','')||coalesce(p.name||' ','')||coalesce(p.patronymic,'')||coalesce(', '||(select strdate from datetostring(p.birthdate)),'')||coalesce(', '||p.birthplace_id,'') as fio,
                      (select text from get_address_text(pr.address_id)) as address
                     from
                      persons p
                      left join person_registration_view pr on (pr.person_id = p.id and pr.archived = 0)
                     where
                      p.id = @personId", this.Database.Connection, this.Database.Transaction);
            command.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@personId", this.Parameters["PersonID"].ToString()));
            var reader = command.ExecuteReader();

            // If no matching person is found, FIO and reg_address stay unset.
            if (reader.Read())
            {
                row["FIO"] = reader.GetString(0);
                row["reg_address"] = reader.GetString(1);
            }

            this.ShowReport(ReportExportFormat.pdf, true);
        }
    }
}
