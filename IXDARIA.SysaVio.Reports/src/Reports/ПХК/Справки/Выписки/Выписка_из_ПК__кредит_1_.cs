/*
 * Builds the "Выписка из ПК (кредит 1)" household-register extract for one person on one farm
 * account. Run reads the person and farm ids, runs several lookups, and stops with a warning if
 * the person lives on another account or has no registration at this account's address. Otherwise
 * it asks for the occupants option and picks an "as of" date: temp-registration departure date
 * first, then deregistration date, then today. It points the shared family list at matching
 * queries and hands it CreateReport. CreateReport repeats the same date choice to word each row,
 * then fills the remaining report tables and shows the report.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [ReportAttribute("ПХК.Справки.Выписки.Выписка из ПК (кредит 1)", "Выписка из ПК (кредит 1)")]
    public class Выписка_из_ПК__кредит_1_ : Report
    {
        /// <summary>
        /// Occupants dialog; its rbRegistered choice is read in Run to build the queries and again
        /// in CreateReport to word the rows, so it must stay alive between the two.
        /// </summary>
        private fmLivReg _occupants;
        /// <summary>
        /// Shared family-list form that runs the family queries, calls back into CreateReport and
        /// supplies the header, base and responsible tables.
        /// </summary>
        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;
        private int? _sex;
        /// <summary>
        /// Count of unarchived temp registrations at this address; zero lets the deregistration
        /// date be used as the "as of" date.
        /// </summary>
        private int? _haveCurrentTempReg;
        /// <summary>
        /// Count of registrations of the person at this account's address; zero blocks the report.
        /// </summary>
        private int? _haveAnyReg;
        /// <summary>
        /// Current farm id of the person when they have any farm history, otherwise 0 from
        /// FirstOrDefault on int.
        /// </summary>
        private int? _overFarm;
        private string _overFarmFarmNumber;

        /// <summary>
        /// Formatted deregistration date of the newest registration at this address, or null when
        /// there is none.
        /// </summary>
        private string _fallDate;
        /// <summary>
        /// Formatted departure date of the newest temp registration at this address; when present
        /// it takes precedence over every other date.
        /// </summary>
        private string _factDeptDate;

        public Выписка_из_ПК__кредит_1_(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        /// <summary>
        /// Each lookup matches addresses through compare_addresses against the address of the
        /// selected farm account, so only records at that account's address count. Each date query
        /// keeps the row with the latest DATE_FROM.
        /// </summary>
        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            _fallDate = Database.Query<string>(@"SELECT first 1(select strdate from datetostring(pr.FALL_DATE))
                                               FROM PERSON_REGISTRATION pr
                                               LEFT JOIN persons p on p.id = pr.person_id
                                               WHERE (select res from compare_addresses((select address_id from pkniga_farms where id = @farm_id),pr.address_id)) = 1
                                               AND pr.PERSON_ID = @pid
                                               ORDER BY pr.DATE_FROM DESC", new { farm_id = _farmId, pid = _personId })
          .FirstOrDefault();
            _factDeptDate = Database.Query<string>(@"SELECT first 1(select strdate from datetostring(ptr.FACT_DEPT_DATE))
                                                   FROM PERSON_TEMP_REGISTRATIONS ptr
                                                   LEFT JOIN persons p on p.id = ptr.person_id
                                                   WHERE (select res from compare_addresses((select address_id from pkniga_farms where id = @farm_id),ptr.address_id)) = 1
                                                   AND ptr.PERSON_ID = @pid
                                                   ORDER BY ptr.DATE_FROM DESC", new { farm_id = _farmId, pid = _personId })
            .FirstOrDefault();
            _haveCurrentTempReg = Database.Query<int>(@"SELECT count(ptr.id)
                                                   FROM PERSON_TEMP_REGISTRATIONS ptr
                                                   LEFT JOIN persons p on p.id = ptr.person_id
                                                   WHERE (select res from compare_addresses((select address_id from pkniga_farms where id = @farm_id),ptr.address_id)) = 1
                                                   AND ptr.PERSON_ID = @pid 
                                                   AND ptr.ARCHIVED = 0", new { farm_id = _farmId, pid = _personId })
            .FirstOrDefault();
            _haveAnyReg = Database.Query<int>(@"SELECT count(prv.id)
                                                   FROM PERSON_REGISTRATION_VIEW prv
                                                   WHERE (select res from compare_addresses((select address_id from pkniga_farms where id = @farm_id),prv.address_id)) = 1
                                                   AND prv.PERSON_ID = @pid", new { farm_id = _farmId, pid = _personId })
          .FirstOrDefault();

            _overFarm = Database.Query<int>(@"SELECT first 1 p.farm_id
                                                   FROM person_farm_history pfh
                                                   INNER JOIN persons p on (p.id = pfh.person_id)
                                                   WHERE p.id = @pid", new { pid = _personId })
                                                  .FirstOrDefault();
            _overFarmFarmNumber = Database.Query<string>(@"SELECT pf.ACCOUNT_NUMBER 
                                                   FROM PKNIGA_FARMS pf
                                                   WHERE pf.id = @id", new { id = _overFarm })
                  .FirstOrDefault();

            _sex = Database.Query<int?>("SELECT p.sex FROM PERSONS p WHERE p.ID = @pid", new { pid = _personId })
                .FirstOrDefault();

            Database.Query<int?>("SELECT p.FALL_REASON_ID FROM PERSON_REGISTRATION p WHERE p.ARCHIVED = 0 AND p.PERSON_ID = @pid", new { pid = _personId })
                .FirstOrDefault();

            // Example: with history placing the person on farm 12 while the report runs for farm
            // 7, the warning names account 12's number and the report stops. A value of 0 means no
            // history, so the check is skipped.
            if (_overFarm != 0 && _overFarm != _farmId)
            {
                MessageBox.Show("Данный житель пребывает в лицевом счете №" + _overFarmFarmNumber, "Внимание",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_haveAnyReg == 0)
            {
                MessageBox.Show(
                    "Невозможно выдать справку о составе семьи для данного человека, так как он не имеет регистрационных сведений по адресу данного ЛС.",
                    "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The birth-place checkbox is hidden; cancelling the dialog ends Run without building
            // anything.
            _occupants = new fmLivReg {cbBirthPlace = {Visible = false}, StartPosition = FormStartPosition.CenterParent};
            if (_occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var q = ("");

            // Date choice, which CreateReport must mirror: departure date if set, else
            // deregistration date when there is no current temp registration, else current_date.
            // The {0}, {1} (and in the last branch {2}) placeholders are left in the family query
            // for the family list to fill. The last argument is 1 only when "registered" is
            // chosen.
            if (!_factDeptDate.IsNullOrEmpty())
            {
                _familyList.UseFamilyMembersSource(
                    "SELECT * FROM GET_FAMILY_LIST_ONDATE({0}, {1}, '" + _factDeptDate +
                    "', 0, 1, 0, " + (_occupants.rbRegistered.Checked ? "1" : "0") + ");");
                _familyList.UseReferenceToSource(
                    "SELECT FIO, BIRTHDATE, LIVING_PLACE_TEXT, ADDRESS_FARM, FARM_ADDR_REG FROM GET_REFERENCE_TO_ONDATE('" +
                    _personId + "', '" + _factDeptDate + "', 0, '" + _farmId + "')");
            }
            else
            {
                if (!_fallDate.IsNullOrEmpty() && _haveCurrentTempReg == 0)
                {
                    _familyList.UseFamilyMembersSource(
                        "SELECT * FROM GET_FAMILY_LIST_ONDATE({0}, {1}, '" + _fallDate + "', 0, 1, 0, " +
                        (_occupants.rbRegistered.Checked ? "1" : "0") + ");");
                    _familyList.UseReferenceToSource(
                        "SELECT FIO, BIRTHDATE, LIVING_PLACE_TEXT, ADDRESS_FARM, FARM_ADDR_REG FROM GET_REFERENCE_TO_ONDATE('" +
                        _personId + "', '" + _fallDate + "', 0, '" + _farmId + "')");
                }
                else
                {
                    _familyList.UseFamilyMembersSource(
                        "SELECT * FROM GET_FAMILY_LIST_ONDATE({0}, {1}, '{2}', 0, 1, 0, " +
                        (_occupants.rbRegistered.Checked ? "1" : "0") + ");");
                    _familyList.UseReferenceToSource(
                        "SELECT FIO, BIRTHDATE, LIVING_PLACE_TEXT, ADDRESS_FARM, REGISTER_PLACE_TEXT FROM GET_REFERENCE_TO_ONDATE('" +
                        _personId + "', current_date, 0, '" + _farmId + "')");
                }
            }
            // Run on the family list is given CreateReport as its callback, so report tables are
            // filled only after the family data has been loaded into dsFamily.
            _familyList.EnableHeaderSwitch()
                .EnableNote()
                .UseTitle(string.Format("Справка {0}", q),
                    string.Format("Выписка из похозяйственной книги {0}", q), TypeTitle.Reference)
                .DisableOnDate()
                .Run(this, _farmId, _personId, CreateReport);
        }

        /// <summary>
        /// Copies family-list results into this report's DataSet. Rows are worded with the same
        /// three-way date choice Run used, so the text matches the queries that produced the rows.
        /// </summary>
        private void CreateReport()
        {
            InitReportInstance();

            foreach (var row in _familyList.dsFamily.Tables["TableTo"].Rows.Cast<DataRow>())
            {
                var newRowTo = DataSet.Tables["TableTo"].NewRow();
                newRowTo["FIO"] = row["FIO"];
                newRowTo["BIRTHDATE"] = row["BIRTHDATE"];
                newRowTo["BIRTHPLACE"] = row["BIRTHPLACE"];
                newRowTo["TEMPFALL"] = row["TEMPFALL"];
                if (!_factDeptDate.IsNullOrEmpty())
                {
                    // The past-tense verb gets a feminine ending when _sex is 0, for example
                    // "Имела состав семьи на <date> <address>:".
                    newRowTo["ISFALL"] = "Имел" + (_sex == 0 ? "а" : "") + " состав семьи на " +
                                         _factDeptDate + " " + row["ADDRESS_FARM"] + ":\r\n";
                    // When "registered" is chosen, the living-verb prefixes are stripped from
                    // living_place_text, leaving just the place before the registration address.
                    newRowTo["OTHER"] = !_occupants.rbRegistered.Checked
                        ? " " + row["living_place_text"] + ", " + row["FARM_ADDR_REG"]
                        : " " + row["living_place_text"].ToString().Replace("проживает ", "").Replace("проживал ", "")
                            .Replace("проживал ", "") + ", " + row["FARM_ADDR_REG"];
                }
                else
                {
                    if (!_fallDate.IsNullOrEmpty() && _haveCurrentTempReg == 0)
                    {
                        newRowTo["ISFALL"] = "Имел" + (_sex == 0 ? "а" : "") + " состав семьи на " + _fallDate +
                                             " " + row["ADDRESS_FARM"] + ":\r\n";
                        newRowTo["OTHER"] = !_occupants.rbRegistered.Checked
                            ? " " + row["living_place_text"] + ", " + row["FARM_ADDR_REG"]
                            : " " + row["living_place_text"].ToString().Replace("проживает ", "").Replace("проживалa ", "")
                                .Replace("проживал ", "") + ", " + row["FARM_ADDR_REG"];
                    }
                    else
                    {
                        // The current-date branch uses the present tense and today's short date,
                        // and takes the address from REGISTER_PLACE_TEXT, the column this branch's
                        // query selects.
                        newRowTo["ISFALL"] = "Имеет состав семьи на " + DateTime.Now.ToShortDateString() + " " +
                                             row["ADDRESS_FARM"] + ":\r\n";
                        newRowTo["OTHER"] = !_occupants.rbRegistered.Checked
                            ? " " + row["living_place_text"] + ", " + row["REGISTER_PLACE_TEXT"]
                            : " " + row["living_place_text"].ToString().Replace("проживает ", "") + ", " + row["REGISTER_PLACE_TEXT"];
                    }
                }
                DataSet.Tables["TableTo"].Rows.Add(newRowTo);
            }

            foreach (var row in _familyList.dsFamily.Tables["Family"].Rows.Cast<DataRow>())
            {
                // Only members with a non-empty family relation are copied. Rows without one are
                // left out of the Family table.
                if (Convert.ToString(row["FAMILYRELATION"]) != "")
                {
                    var newRow = DataSet.Tables["Family"].NewRow();
                    newRow["FIO"] = row["FIO"];
                    newRow["OTHER"] = row["SOCGUARD_OTHER"];
                    newRow["BIRTHDATE"] = row["BIRTHDATE"];
                    if (Convert.ToString(row["BIRTHPLACE"]) != "")
                    {
                        newRow["BIRTHPLACE"] = " Место рождения: " + Convert.ToString(row["BIRTHPLACE"]);
                    }
                    newRow["FAMILYRELATION"] = row["FAMILYRELATION"];
                    newRow["HEADRELATION"] = row["HEADRELATION"];
                    newRow["TEMPFALL"] = row["TEMPFALL"];
                    DataSet.Tables["Family"].Rows.Add(newRow);
                }
            }

            // When no member was copied, a single "lives alone" line goes into IsOne instead.
            if (DataSet.Tables["Family"].Rows.Count == 0)
            {
                var newRow = DataSet.Tables["IsOne"].NewRow();
                newRow["TEXT"] = "Проживает один(а).";
                DataSet.Tables["IsOne"].Rows.Add(newRow);
            }

            // Fills Expantion from GET_FARM_INFORMATION_credit for the family list's farm, quarter
            // and basement index. The command is put on the current transaction so it reads within
            // the same transaction as the other queries.
            new FbDataAdapter(
                     "SELECT text FROM GET_FARM_INFORMATION_credit(" + _familyList.FarmId
                     + ", " + Convert.ToString(_familyList.Quarter) + ", "
                     + _familyList.GetReportBasementIndex() + ");", Database.Connection
                 )
                 {
                     SelectCommand =
                     {
                         Transaction = Database.Transaction
                     }
                 }
                 .Fill(DataSet.Tables["Expantion"]);

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            // Header, base and responsible tables are filled by the family list before the report
            // is shown as an image.
            ShowReport(ReportExportFormat.Image);
        }
    }
}
