/*
 * Issues the 2012 subsidy certificate listing citizens registered at, or living in, a dwelling.
 * Run takes the registered or living choice from fmLivReg and checks a registered-mode person with
 * CheckPerson. It builds titles that embed fmFamilyList's on-date string and points the family
 * source at GET_REP_REGISTER_PERSONS or GET_REP_LIVING_PERSONS. It then runs fmFamilyList with
 * CreateReport as the callback. CreateReport fills Person_data, Family, Address, Category and Life
 * from stored procedures and fmFamilyList's Family table, then the shared responsible, header and
 * base tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [ReportAttribute("ПХК.Справки.Справки.Справка на субсидии 2012", "Справка на субсидии 2012")]

    public class Справка_на_субсидии2012 : Report
    {
        public fmLivReg occupants;
        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;

        public Справка_на_субсидии2012(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            occupants = new fmLivReg();
            occupants.cbBirthPlace.Visible = false;
            occupants.StartPosition = FormStartPosition.CenterParent;

            // Cancel ends Run; afterwards rbRegistered selects the validity check, the title
            // wording and the procedure name.
            if (occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // CheckPerson is consulted only in registered mode; the message lists the conditions
            // not met.
            if (occupants.rbRegistered.Checked && !_familyList.CheckPerson(_personId, _farmId, true))
            {
                MessageBox.Show("Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r\n" +
                                " - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n" +
                                " - Житель должен быть не выбывшим;\r\n" +
                                " - Регистрация по месту пребывания не должна быть истекшей.\r\n",
                                ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Living mode calls DisableOnDate here, and the chain below calls it again for both
            // modes.
            if (!occupants.rbRegistered.Checked)
            {
                _familyList.DisableOnDate();
            }
            string substring;
            if (occupants.rbRegistered.Checked)
            {
                substring = "о гражданах, зарегистрированных в жилом помещении";
            }
            else
            {
                substring = "о гражданах, проживающих в жилом помещении"; 
            }

            // The receiver chain up to UseDate(DateTime.Now) is evaluated before the UseTitle
            // arguments, so OnDateString is read after that call. The single-argument UseTitle
            // picks the uppercase heading by mode. The family query aliases DOCUMENT as OTHER and
            // DATES as TEMPFALL, drops rows whose out_person_id equals the second placeholder, and
            // orders by relation_id then fio. Its {0},{1},'{2}' placeholders are left unformatted
            // here.
            _familyList.EnableHeaderSwitch().UseDate(DateTime.Now).UseTitle(String.Format("Справка {0}", substring) + "\n\r(по состоянию на " + _familyList.OnDateString + " г.)", 
                 String.Format("Выписка из похозяйственной книги {0}", substring) + "\n\r(по состоянию на " + _familyList.OnDateString + " г.)" ,
                TypeTitle.Reference).DisableOnDate().EnableNote().UseTitle
                (occupants.rbRegistered.Checked ? "СПРАВКА О ГРАЖДАНАХ, ЗАРЕГИСТРИРОВАННЫХ В ЖИЛОМ ПОМЕЩЕНИИ" : "СПРАВКА О ГРАЖДАНАХ, ПРОЖИВАЮЩИХ В ЖИЛОМ ПОМЕЩЕНИИ").UseFamilyMembersSource(
                    "SELECT id, FIO, FAMILYRELATION, HEADRELATION, DOCUMENT as OTHER, DATES as TEMPFALL, BIRTHDATE, reg_type, reg_from_date, tempfalls FROM GET_REP_" +
                    (occupants.rbRegistered.Checked ? "REGISTER" : "LIVING") + "_PERSONS({0},{1},'{2}') where out_person_id <> {1} order by relation_id, fio;").Run(
                        this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            // Person data and privileges come from fmFamilyList's farm, person and on-date string
            // plus a fixed last argument 2; the adapter joins the open transaction.
            new FbDataAdapter("SELECT " +
                              "  *  " +
                              " FROM " +
                              "  GET_REP_PERSON_DATA_AND_PRIVIL(" + _familyList.FarmId + "," + _familyList.PersonId + ",'" +
                              _familyList.OnDateString + "', 2" +
                              " );", Database.Connection) { SelectCommand = { Transaction = Database.Transaction } }.Fill(DataSet.Tables["Person_data"]);


            // Only members with a relation are copied; DATES takes reg_from_date instead of
            // TEMPFALL.
            foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
            {
                if (Convert.ToString(row["FAMILYRELATION"]) != "")
                {
                DataRow rowF = DataSet.Tables["Family"].NewRow();
                rowF["FIO"] = row["FIO"];
                rowF["DOCUMENT"] = row["OTHER"];
                rowF["BIRTHDATE"] = row["BIRTHDATE"];
                rowF["FAMILYRELATION"] = row["FAMILYRELATION"];
                rowF["HEADRELATION"] = row["HEADRELATION"];
                rowF["DATES"] = row["reg_from_date"];
                rowF["reg_type"] = row["reg_type"];
                rowF["TEMPFALLS"] = row["TEMPFALLS"];
                DataSet.Tables["Family"].Rows.Add(rowF);
            }
                }

            // Tables are cleared before filling so only this farm's rows appear. The same adapter
            // is reused for Life with only CommandText replaced, keeping its connection and
            // transaction.
            DataSet.Tables["Address"].Clear();
            FbDataAdapter adapter = new FbDataAdapter("SELECT * FROM GET_REP_SUBSIDY(" + _familyList.FarmId + ");",
                                                      Database.Connection)
                                        {
                                            SelectCommand =
                                                {
                                                    Transaction =
                                                        Database.
                                                        Transaction
                                                }
                                        };
            adapter.Fill(DataSet.Tables["Address"]);

            DataSet.Tables["Category"].Clear();
            // Picks the title of the most recent non-archived category record (highest c.ID) of a
            // farm building with appointment 3; FIRST 1 limits the result to one value.
            FbDataAdapter adapterCategory = new FbDataAdapter(new FbCommand(string.Format(@"SELECT FIRST 1
                h.TITLE
              FROM
               MP_BUILDINGS b
               INNER JOIN MP_BUILD_CATEGORY c ON c.GID = b.GID
               INNER JOIN BOOK_HOUSING_CATEGORY h ON h.ID = c.CATEGORYIMPROVEMENT
              WHERE
               b.FARM_ID = {0} and b.appointment = 3 AND COALESCE(c.ARCHIVED, 0) = 0
              ORDER BY c.ID DESC", _familyList.FarmId), Database.Connection, Database.Transaction));

            // Exactly one Category row is added, holding the scalar from the adapter's
            // SelectCommand run directly.
            DataRow rowCategory = DataSet.Tables["Category"].Rows.Add();
            rowCategory["Category"] = adapterCategory.SelectCommand.ExecuteScalar();

            DataSet.Tables["Life"].Clear();
            adapter.SelectCommand.CommandText = "SELECT * FROM GET_BASE_LIFE(" + _familyList.FarmId + ");";
            adapter.Fill(DataSet.Tables["Life"]);

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            ShowReport();
        }
    }
}
