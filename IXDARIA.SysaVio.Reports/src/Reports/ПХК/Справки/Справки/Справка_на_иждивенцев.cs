/*
 * Produces the dependants certificate. Run shows the fmLivReg dialog, validates registration when
 * registered residents are chosen, and asks for confirmation when the person is 24 or younger by
 * calendar year. It then configures the family-list form with GET_REP_DEPEND and lets it call
 * CreateReport. CreateReport copies the applicant's TableTo rows, using place text chosen by the
 * dialog option, and copies relatives with their notes. It always adds one IsOne row that either
 * says there are no dependants or introduces the list.
 */
using System;
using System.Data;
using IXDARIA.Core.Reports;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка на иждивенцев", "Справка на иждивенцев")]
    public class Справка_на_иждивенцев : Report
    {
        private readonly fmFamilyList _familyList;
        public fmLivReg occupants;
        private bool IsFall;
        private int? _personId;
        private int? _farmId;
        public Справка_на_иждивенцев(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            occupants = new fmLivReg
            {
                cbBirthPlace = { Visible = false },
                StartPosition = FormStartPosition.CenterParent
            };

            if (occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (occupants.rbRegistered.Checked)
            {
                // The check re-reads the raw parameters, which give the same values as the fields
                // set above.
                if (!_familyList.CheckPerson(Parameters["PersonID"].ToNullableInt(), Parameters["FarmID"].ToNullableInt(), true))
                {
                    MessageBox.Show(@"Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:
 - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);
 - Житель должен быть не выбывшим;
 - Регистрация по месту пребывания не должна быть истекшей.
", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // A cancelled warning stops the report; anyone passing the age test is called a child
            // in the prompt.
            if(isUnder24())
            {
                var rs = MessageBox.Show("Это ребенок.\r\n Выдать справку?\r\n", ReportTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (rs != DialogResult.OK)
                    return;
            }

            // The query swaps the placeholder order, passing the form's {1} first and {0} second
            // to GET_REP_DEPEND.
            _familyList.EnableHeaderSwitch().UseTitle("Справка на иждивенцев", "Выписка из похозяйственной книги на иждивенцев", TypeTitle.Reference)
                .DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource(
                    "SELECT * FROM GET_REP_DEPEND({1},{0});")
                .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();
            
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                var newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["FIO"] = row["FIO"];
                // For the living option the two place texts are joined with a comma. For the
                // registered option the word "проживает" is removed from the living text and the
                // parts are joined with a space.
                newRow["OTHER"] = !occupants.rbRegistered.Checked ? row["living_place_text"] + ", " + row["register_place_text"] : row["living_place_text"].ToString().Replace("проживает","") + " " + row["register_place_text"];
                newRow["BIRTHDATE"] = row["BIRTHDATE"];
                newRow["TEMPFALL"] = row["TEMPFALL"];
                newRow["short_note"] = row["short_note"];
                DataSet.Tables["TableTo"].Rows.Add(newRow);
            }

            if (!IsFall)
            {
                foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    if (Convert.ToString(row["FAMILYRELATION"]) != "")
                    {
                        var newRow = DataSet.Tables["Family"].NewRow();
                        newRow["FIO"] = row["FIO"];
                        newRow["BIRTHDATE"] = row["BIRTHDATE"];
                        newRow["FAMILYRELATION"] = row["FAMILYRELATION"];
                        newRow["HEADRELATION"] = row["HEADRELATION"];
                        newRow["notetext"] = row["notetext"];
                        DataSet.Tables["Family"].Rows.Add(newRow);
                    }
                }

                // An IsOne row is always added here: a no-dependants sentence when no relatives
                // were copied, otherwise the heading for the dependants list.
                var newRow2 = DataSet.Tables["IsOne"].NewRow();
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    newRow2["TEXT"] = "Иждивенцев не имеет.";
                }
                else
                {
                    newRow2["TEXT"] = "Имеет на иждивении следующих лиц, проживающих совместно:";
                }
                DataSet.Tables["IsOne"].Rows.Add(newRow2);
            }

            _familyList.CreateReportResonsible(this.DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportHeader(this.DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(this.DataSet.Tables["Base"]);

            this.ShowReport(ReportExportFormat.SHTM, true);
        }
        private bool isUnder24()
        {
            // Compares only year numbers, so a birth year 24 less than the current year passes
            // even before the birthday. A missing person or a null birthdate yields no row and
            // false.
            string sql = $"select birthdate from persons where id = {_personId} and (EXTRACT(YEAR FROM CURRENT_DATE) - (EXTRACT(year FROM cast(birthdate as timestamp))) <= 24)";
            var rs = Database.ExecuteSQLScalar(sql);
            if (rs == DBNull.Value || rs == null)
                return false;
            return true;
        }
    }
}
