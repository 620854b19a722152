/*
 * Produces the burial certificate. Run sets up the shared fmFamilyList dialog with a custom
 * family-members query and passes CreateReport as the callback. CreateReport copies the person
 * rows with the TEXTFORNOTE18 note and a sex suffix, and derives IsFall from that note. When
 * IsFall is false, it requires exactly one deceased family member marked with a relation.
 * Otherwise it closes the wait form, warns and returns without showing the report. When the check
 * passes, or is skipped, the family list fills Responsible, Header and Base and the report is
 * shown.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [ReportAttribute("ПХК.Справки.Справки.Справка о погребении",
        "Справка о погребении")]
    public class Справка_о_погребении : Report
    {
        private readonly fmFamilyList _familyList;

        private int? _personId;
        private int? _farmId;

        /// <summary>
        /// Starts true and is reassigned once per TableTo row. If TableTo has no rows, it keeps its
        /// current value, so the deceased-member checks are skipped on a first run.
        /// </summary>
        private bool IsFall = true;

        public Справка_о_погребении(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            var reportTitle = "о погребении";

            // The members query selects deceased persons of farm {0} other than person {1}. Its
            // FAMILYRELATION is the relationship title only when person {1} has relation_id 0;
            // otherwise it is null.
            _familyList
               .EnableHeaderSwitch()
               .UseTitle(string.Format("Справка {0}", reportTitle), string.Format("Выписка из похозяйственной книги {0}", reportTitle), TypeTitle.Reference)
               .DisableOnDate()
               .EnableNote()
               .UseFamilyMembersSource(@"SELECT
                           pp.id,
                           p.DEATH_DOC_NUM as DEATH_DOC_NUM,
                           (select strdate from datetostring(p.death_date)) as deathdate,
                           (select strdate from datetostring(p.DEATH_DOC_DATE)) as DEATH_DOC_DATE,
                           pp.FALL_REASON_ID, 
                           (select strdate from datetostring(p.BIRTHDATE)) as BIRTHDATE,
                           r.title as HEADRELATION,
                           coalesce(p.SURNAME||' ','')||coalesce(p.NAME||' ','')||coalesce(p.PATRONYMIC,' ','') as FIO,
                           case p.sex when 0 then 'ла' else '' end as sextext,
                           (case (select relation_id from persons where id = {1})
                            when 0 then r.title
                            else
                             null
                           end) as FAMILYRELATION
                           FROM 
                            persons p
                            left JOIN BOOK_RELATIONSHIP_TO_FIRST r ON (r.ID = p.RELATION_ID)
                            LEFT JOIN PERSON_REGISTRATION pp ON (pp.PERSON_ID = p.ID and pp.archived = 0)
                           WHERE p.DEATH_DATE is not null and p.farm_id = {0} and p.id != {1}")
                .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            // One note is read for the chosen person and farm and written into every copied row.
            var note = (Database.ExecuteSQLScalar(string.Format("select text from TEXTFORNOTE18({0}, {1})", _personId, _farmId))).ToString();

            foreach (DataRow rowFrom in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                // Rows.Add() inserts an empty row first, and its fields are then set in place.
                var row = DataSet.Tables["TableTo"].Rows.Add();
                row["FIO"] = rowFrom["FIO"];
                row["OTHER"] = note;
                row["BIRTHDATE"] = rowFrom["BIRTHDATE"];
                row["TEMPFALL"] = rowFrom["TEMPFALL"];

                // True when the first five characters of the note equal "Выбыл", ignoring case. A
                // shorter or different note gives false.
                IsFall = string.Compare(System.Convert.ToString(row["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;

                // Parameterised lookup of the chosen person's sex: 'а' for sex 0, otherwise an
                // empty string. It is stored in the row's sex column and repeated for each row.
                var fbc = new FbCommand("SELECT case p.sex when 0 then 'а'  else '' end from persons p where p.id = @personId", Database.Connection, Database.Transaction);
                fbc.Parameters.AddWithValue("@personId", Parameters["PersonID"]);
                row["sex"] = fbc.ExecuteScalar().ToString();
                fbc.Dispose();
            }

            if (!IsFall)
            {

                foreach (DataRow rowFrom in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    // Convert.ToString turns a DBNull FAMILYRELATION into "", so rows whose
                    // relation was nulled by the query are skipped.
                    if (System.Convert.ToString(rowFrom["FAMILYRELATION"]) != "")
                    {
                        var row = DataSet.Tables["Family"].NewRow();
                        row["FAMILYRELATION"] = rowFrom["FAMILYRELATION"];
                        row["HEADRELATION"] = rowFrom["HEADRELATION"];
                        row["FIO"] = rowFrom["FIO"];
                        row["BIRTHDATE"] = rowFrom["BIRTHDATE"];
                        row["DEATH_DOC_NUM"] = rowFrom["DEATH_DOC_NUM"];
                        row["DEATH_DOC_DATE"] = rowFrom["DEATH_DOC_DATE"];
                        row["sextext"] = rowFrom["sextext"];
                        row["deathdate"] = rowFrom["deathdate"];
                        DataSet.Tables["Family"].Rows.Add(row);
                    };
                };

                // Zero or several marked deceased rows both stop the report. The wait form is
                // closed before each message box, and the return skips ShowReport.
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    WaitForm.Close();
                    System.Windows.Forms.MessageBox.Show("Умерших нет!", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (DataSet.Tables["Family"].Rows.Count > 1){
                    WaitForm.Close();
                    System.Windows.Forms.MessageBox.Show("Справку можно выдать только на одного умершего. Укажите отношение только у одного умершего!", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);

            ShowReport();
        }
    }
}
