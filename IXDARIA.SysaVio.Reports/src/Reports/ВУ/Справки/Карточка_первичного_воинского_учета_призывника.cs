/*
 * Builds the primary military registration card of a conscript. Run first shows the family list
 * dialog for Parameters["PersonID"] and stops unless the user confirms it with OK. It then loads
 * the person's single data row into WarData and sorts the listed relatives into Family1 or Family2
 * by their "other" flag. Both tables are padded with blank rows so the card's family slots are
 * filled. If the 230 size option was picked, both pages are resized and their panels moved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core.Reports;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    [ReportAttribute("ВУ.Справки.Карточка первичного воинского учета призывника", "Карточка первичного воинского учета призывника")]
    public class Карточка_первичного_воинского_учета_призывника : Report
    {
        public override void Run()
        {
            // A missing FARMID is replaced by an empty string. Nothing else in this method reads
            // it.
            if (Parameters["FARMID"] == null)
                Parameters["FARMID"] = "";

            // The person id is written straight into the text of the stored procedure call, and
            // the dialog receives this query together with the database.
            var select = string.Format("SELECT * FROM GET_WAR_FAMILY_LIST({0})", Parameters["PersonID"]);

            fmWarFamilyList wfList = new fmWarFamilyList(select, Database);
            // Any result other than OK returns before a report instance is prepared.
            if (wfList.ShowDialog() != DialogResult.OK)
                return;

            InitReportInstance();
        	
            // Each {0} marks where the person id from the argument array passed to ExecuteSQL
            // goes. In Firebird, || with a null yields null, so Judgements, Work and Studing
            // become null when the judgement title, the organisation name or the teaching place is
            // null. The coalesce parts only make the optional pieces disappear. Reg_address and
            // Address fall back to fixed texts when no address id exists. education_last_year is
            // the latest graduate year.
            string sql = @"
            select first 1
                p.surname,
                (p.name||coalesce(' '||p.patronymic, '')) as Initials,
                pd.seria as Pass_seria,
                pd.number as Pass_number,
                pd.distrib_who as Pass_distrib_who,
                pd.distrib_date as Pass_distrib_date,
                wc.ticket_serie as Ticket_seria,
                wc.ticket_number,
                wc.ticket_date,
                p.birthdate,
                p.birthplace_id as Birthplace,
                case
                    when pr.address_id is not null then (select text from get_address_text(pr.address_id,0))
                    when pr.address_id is null then 'Не состоит на регистрационном учёте'
                end as Reg_address,
                (bwj.title||coalesce(', с '||(select strdate from datetostring(wc.judgement_date1)),'')||coalesce(' по '||(select strdate from datetostring(wc.judgement_date2)),'')) as Judgements,
                wc.judgement_date2 as Judge_date,
                wc.sport,
                ('Место работы: '||ol.org_name||coalesce(', должность: '||pw.post,'')) as ""Work"",
                ('Место учебы: '||pt.teach_place||COALESCE(', класс/курс: '||GRADE,'')) as Studing,
                (select first 1 text from get_rep_education(p.id)) as Education,
                case
                    when pf.address_id is not null then (select text from get_address_text(pf.address_id, 1)) 
                    when pf.address_id is null then 'Не проживает в поселении'
                end as Address,
                bfs.title as family_status,
                (select first 1 graduate_year from person_education where person_id = {0} order by graduate_year desc) as education_last_year,
                coalesce(wc.wcs_number,'')||coalesce(' '||bwl.title,'')||coalesce(' '||wc.wcs_name,'') as wcs_data
            from
                persons p
                left join war_card wc on wc.person_id = p.id
                left join person_documents pd on pd.person_id = p.id and pd.archived = 0
                left join get_person_registration(p.id, 0, 1) pr on (1 = 1)
                left join book_war_judgements bwj on bwj.id = wc.judgement_id
                left join pkniga_farms pf on p.farm_id = pf.id
                left join person_work pw on pw.person_id = p.id and pw.archived = 0
                left join orgs_list ol on ol.org_id = pw.work_place_id
                left join person_teaching pt on pt.person_id = p.id and pt.archived = 0
                left join book_family_status bfs on (bfs.id = p.family_status_id)
                left join book_war_letter bwl on (bwl.id = wc.wcs_letter_id)
            where p.id = {0}";

            DataSet.Tables["WarData"].Load(Database.ExecuteSQL(sql,new object[]{Parameters["PersonID"]}));

            // Relatives whose FAMILYRELATION is null or empty are skipped, because
            // Convert.ToString turns DBNull into an empty string. Rows with other equal to "1" go
            // to Family1, and every other row goes to Family2.
            foreach (DataRow row in wfList.dsFamily.Tables["Family"].Rows)
            {
                if (Convert.ToString(row["FAMILYRELATION"]) != "")
                {
                    if (Convert.ToString(row["other"]) == "1")
                    {
                        var row1 = DataSet.Tables["Family1"].NewRow();
                        row1["FIO"] = row["FIO"];
                        row1["BIRTHDATE"] = row["BIRTHDATE"];
                        row1["RELATION"] = row["FAMILYRELATION"];
                        row1["ADDRESS"] = row["ADDRESS"];
                        // The source column is WORKPLACE, while the target column is WORK_PLACE.
                        row1["WORK_PLACE"] = row["WORKPLACE"];
                        row1["birthplace"] = row["birthplace"];
                        DataSet.Tables["Family1"].Rows.Add(row1);
                    }
                    else
                    {
                        var row2 = DataSet.Tables["Family2"].NewRow();
                        row2["FIO"] = row["FIO"];
                        row2["BIRTHDATE"] = row["BIRTHDATE"];
                        row2["RELATION"] = row["FAMILYRELATION"];
                        row2["ADDRESS"] = row["ADDRESS"];
                        row2["WORK_PLACE"] = row["WORKPLACE"];
                        row2["birthplace"] = row["birthplace"];
                        DataSet.Tables["Family2"].Rows.Add(row2);
                    }
                }
            }

            // Padding runs only after all real relatives have been added, so blank rows always
            // follow them.
            NormalizeFamilyMembers();

            // For the 160 by 230 millimetre layout, both pages get that size. The front and back
            // panels are moved to the page origin and their border panels are removed.
            if (wfList.rbSize230.Checked)
            {
                // Выставляем размер отчета
                ReportInstance.ReportUnit = StiReportUnitType.Millimeters;

                StiPage p = ReportInstance.Pages[0];
                p.Width = 160F;
                p.Height = 230F;

                StiPanel pn = GetStiComponent(p.Components, "pnFront") as StiPanel;
                pn.Left = 0F;
                pn.Top = 0F;
                p.Components.Add(pn);
                p.Components.Remove(GetStiComponent(p.Components, "pnFrontBorder"));

                StiPage p2 = ReportInstance.Pages[1];
                p2.Width = 160F;
                p2.Height = 230F;

                StiPanel pn2 = GetStiComponent(p2.Components, "pnBack") as StiPanel;
                pn2.Left = 0F;
                pn2.Top = 0F;
                p2.Components.Add(pn2);
                p2.Components.Remove(GetStiComponent(p2.Components, "pnBackBorder"));
            }

            ShowReport(ReportExportFormat.Image, true);
        }

        /// <summary>
        /// Pads the two family tables with blank rows until they hold 8 rows together, filling
        /// Family1 up to 4 first and then Family2 up to 4. Example: with 1 and 2 rows, Family1
        /// grows to 4 (6 in total), then Family2 to 4 (8 in total). With 0 and 6, Family1 gets 2
        /// rows and Family2 none. With 5 and 1, Family2 grows to 3. Tables that already hold 8 or
        /// more rows together are left as they are, and no rows are ever removed.
        /// </summary>
        private void NormalizeFamilyMembers()
        {
            if (DataSet.Tables["Family1"].Rows.Count + DataSet.Tables["Family2"].Rows.Count < 8)
            {
                while (DataSet.Tables["Family1"].Rows.Count < 4 && (DataSet.Tables["Family1"].Rows.Count + DataSet.Tables["Family2"].Rows.Count < 8))
                {
                    DataSet.Tables["Family1"].Rows.Add(DataSet.Tables["Family1"].NewRow());
                }
                while (DataSet.Tables["Family2"].Rows.Count < 4 && (DataSet.Tables["Family1"].Rows.Count + DataSet.Tables["Family2"].Rows.Count < 8))
                {
                    DataSet.Tables["Family2"].Rows.Add(DataSet.Tables["Family2"].NewRow());
                }
            }
        }
    }
}
