/*
 * Produces the alphabetical card (Form 7) for one person. Run first asks the WarCardDialog for a
 * print date and a size, and returns if the user cancels. It then loads a single row for
 * Parameters["PersonId"] into the report's WarData table. Depending on the size chosen, it resizes
 * the first page and moves the front panel onto it. Finally it shows the report as an image.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Reports;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    [ReportAttribute("ВУ.Справки.Алфавитная карточка", "Алфавитная карточка (Форма 7)")]
    public class Алфавитная_карточка : Report
    {
        public override void Run()
        {
            // A false result ends Run before any report instance is prepared or any query runs.
            if (!WarCardDialog.Run(null, "90x120"))
                return;

            InitReportInstance();

            // The date is formatted with the current culture's short date pattern and placed into
            // the query text as the literal column "date", so the report reads it from the row
            // like any other field.
            String print_date = WarCardDialog.Value.ToShortDateString();

            // first 1 keeps a single row when the left joins multiply it, for example a person
            // with two active work records. The address is taken from the farm address, then from
            // the registration address, and otherwise from a fixed text. Every piece of work is
            // wrapped in coalesce, so missing parts are skipped, and trim removes the space left
            // in front when the organisation name is null. wcs for number 123 with no letter gives
            // 'ВУС-123'. hasGrade is 3 when an education record with id 3 exists and 0 otherwise.
            string sql = @"select
                       first 1
                       p.surname,
                       coalesce(p.name,'')||coalesce(' '||p.patronymic,'') as name,
                       coalesce(substring(p.surname from 1 for 1),'') as SurnameLetter,
                      'ВУС'||coalesce('-'||wc.wcs_number,'')||coalesce('-'||bwl.title,'') as wcs,
                      extract(year from p.birthdate) as birthyear,
                      bwg.title as ""group"",
                      bws.title as rank,
                      case
                        when pf.address_id is not null then (select text from get_address_text(pf.address_id))
                        when pf.address_id is null then 
                            case 
                                when pr.address_id is not null then (select text from get_address_text(pr.address_id))
                                when pr.address_id is null then 'Не проживает в поселении и не состоит на регистрационном учёте'
                            end
                      end as address,
                      trim(
                        coalesce(ol.org_name,'')||
                        coalesce(' '||pw.post,'')||
                        coalesce(' '||(select text from get_address_text(ol.fact_addr)),'')||
                        coalesce(' '||ol.phone,'')
                      ) as ""work"",
                      '" + print_date + @"' as ""date"",
                      substring(bwv.title from 1 for 1) as category,
                      wc.command,
                      coalesce((select first 1 pe.education_id from person_education pe where pe.person_id = p.id and pe.education_id = 3),0) as hasGrade,
                      (select first 1 (select strdate from datetostring(r.reg_date)) from war_registration r where r.person_id = @PersonId order by r.reg_date desc) as FirstRegDate
                    from
                      persons p
                      left join person_registration pr on (pr.person_id = p.id and pr.archived = 0)
                      left join person_work pw on (pw.person_id = p.id and pw.archived = 0)
                      left join orgs_list ol on (ol.org_id = pw.work_place_id)
                      left join pkniga_farms pf on (pf.id = p.farm_id)
                      left join war_card wc on (wc.person_id = p.id)
                      left join book_war_letter bwl on (bwl.id = wc.wcs_letter_id)
                      left join book_war_groups bwg on (bwg.id = wc.group_id)
                      left join book_war_staff bws on (bws.id = wc.stuff_id)
                      left join book_war_validity bwv on (bwv.id = wc.validity_id)
                    where
                      p.id = @PersonId";

            using (FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction))
            {
                // @PersonId occurs twice in the query but is bound only once, by name.
                cmd.Parameters.AddWithValue("@PersonId", Parameters["PersonId"]);
                using (FbDataReader reader = cmd.ExecuteReader())
                {
                    // The reader is fully consumed into WarData before the using block disposes it
                    // and the command.
                    DataSet.Tables["WarData"].Load(reader);
                }
            }
            // With this size the first page is set to 90 by 120 millimetres, the front panel is
            // moved to the page origin, and the border panel is removed from the page.
            if (WarCardDialog.Size == WarCardSize.Size160x230)
            {
                ReportInstance.ReportUnit = StiReportUnitType.Millimeters;
                StiPage p = ReportInstance.Pages[0];
                p.Width = 90F;
                p.Height = 120F;

                StiPanel pn = GetStiComponent(p.Components, "pnFront") as StiPanel;
                pn.Left = 0F;
                pn.Top = 0F;
                p.Components.Add(pn);
                p.Components.Remove(GetStiComponent(p.Components, "pnFrontBorder"));
            }			
            ShowReport(ReportExportFormat.Image, true);
        }
    }
}
