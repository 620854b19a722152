/*
 * Builds the certificate on children living together with a person. Run reads PersonID and FarmID
 * and prepares a family query limited to members at most 24 years old by calendar year and with
 * dark = 0. It asks for confirmation when the person has departed or is under 24, then hands the
 * query to the shared fmFamilyList with CreateReport as the callback. CreateReport copies
 * fmFamilyList's person and family rows into the report DataSet and adds a numbered co-resident
 * line per member, built by getChildReg2 with getSex's pronoun. It then fills the responsible,
 * header and base tables and shows the report.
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
    [ReportAttribute("ПХК.Справки.Справки.Справка на иждивенцев (вариант 2)", "Справка на детей, проживающих совместно")]

    class Справка_на_иждивенцев__вариант_2_ : Report
    {
        public fmLivReg occupants;
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Read from Parameters at the start of Run; every query in this class and the fmFamilyList
        /// run are keyed by them.
        /// </summary>
        private int? _personId;
        private int? _farmId;
        
        /// <summary>
        /// Only read in CreateReport, where false lets the family rows and the IsOne row be
        /// written.
        /// </summary>
        bool IsFall = false;

        /// <summary>
        /// Receives the shared family-list form that holds dsFamily and fills the Responsible,
        /// Header and Base tables.
        /// </summary>
        public Справка_на_иждивенцев__вариант_2_(fmFamilyList familyList)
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
                // Members come from get_family_list_ondate at the current date. headrelation is
                // selected twice, so FAMILYRELATION is filled whenever a head relation exists, and
                // reg_date becomes the note text. The age test subtracts years only: someone born
                // in December 2000 passes through all of 2024.
                string sqlMember = String.Empty;
                    sqlMember =
                        string.Format(@"select fio, birthdate, headrelation, headrelation as familyrelation, reg_date as notetext
                                       from
                                       get_family_list_ondate({0}, {1}, current_date, 0, 1, 0, 0) gf
                                       where
                                       (EXTRACT(YEAR FROM CURRENT_DATE) - (EXTRACT(year FROM cast(gf.birthdate as timestamp))) <= 24)
                                       and
                                       gf.dark = 0", _personId, _farmId);

                // isFall counts any nonzero or null is_dark result as departed; Cancel on the
                // warning ends Run without a report.
                if (isFall() && 
                    MessageBox.Show("Этот человек выбыл.\r\n Выдать справку?\r\n", ReportTitle,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return;
                }

                // Second confirmation when the person is within the same 24-year range used by the
                // children query.
                if (isUnder24() && MessageBox.Show("Это ребенок.\r\n Выдать справку?\r\n", ReportTitle,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return;
                }

                // Sets the certificate title, turns off the on-date choice, enables notes,
                // supplies the children query, then runs it with CreateReport as the callback.
                _familyList.EnableHeaderSwitch().UseTitle("Справка", "Выписка из похозяйственной книги", TypeTitle.Reference).
                    DisableOnDate().EnableNote().UseFamilyMembersSource(sqlMember).Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();
            string sex = getSex(_personId);
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                DataRow rowIsFall = DataSet.Tables["TableTo"].NewRow();
                rowIsFall["FIO"] = row["FIO"];
                // Residence text joins the living and registration place texts, each with trailing
                // spaces removed, separated by a comma.
                rowIsFall["OTHER"] = row["living_place_text"].ToString().TrimEnd() + ", " + row["register_place_text"].ToString().TrimEnd();
                rowIsFall["BIRTHDATE"] = row["BIRTHDATE"];
                rowIsFall["TEMPFALL"] = row["TEMPFALL"];
                rowIsFall["short_note"] = row["short_note"];
                rowIsFall["sex"] = sex.ToString();
                DataSet.Tables["TableTo"].Rows.Add(rowIsFall);
            }
            if (!IsFall)
            {
            foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
            {
                // Rows with an empty relation are skipped here and in getChildReg2, so both
                // outputs hold the same members.
                if (Convert.ToString(row["FAMILYRELATION"]) != "")
                {
                    DataRow rowF = DataSet.Tables["Family"].NewRow();
                    rowF["FIO"] = row["FIO"];
                    rowF["BIRTHDATE"] = row["BIRTHDATE"];
                    rowF["FAMILYRELATION"] = row["FAMILYRELATION"];
                    rowF["HEADRELATION"] = row["HEADRELATION"];
                    rowF["notetext"] = row["notetext"];
                    DataSet.Tables["Family"].Rows.Add(rowF);
                }
            }
                // One IsOne row is always added; its TEXT says there are no children only when no
                // family row was copied.
                DataRow rowIsOne = DataSet.Tables["IsOne"].NewRow();
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    rowIsOne["TEXT"] = "Детей нет.";
                }
                DataSet.Tables["IsOne"].Rows.Add(rowIsOne);                
            }
            DataRow rowIsReg = DataSet.Tables["childRegs"].NewRow();
            // getChildReg2 reads fmFamilyList's Family table, not the report copy, and applies the
            // same relation filter.
            rowIsReg["childLine"] = getChildReg2(_familyList.dsFamily.Tables["Family"], sex);
            DataSet.Tables["childRegs"].Rows.Add(rowIsReg);
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            ShowReport();
        }

        /// <summary>
        /// Sex value 1 gives the masculine possessive pronoun, and any other value the feminine
        /// one. A null id queries id 0.
        /// </summary>
        private string getSex(int? pid)
        {
            string sqlSex = @"select sex from persons where persons.id = {0}";
            sqlSex = String.Format(sqlSex, pid ?? 0);
            string sex = "";
            if ((Database.ExecuteSQLScalar(sqlSex)).ToString() == "1")
            {
                sex = "его";
            }
            else
            {
                sex = "ее";
            }
            return sex;
        }

        /// <summary>
        /// Builds one line per family row with a relation, e.g. "1. &lt;fio&gt;  &lt;birthdate&gt;
        /// г.р. проживает совместно с ним " followed by CRLF. The counter advances only for
        /// included rows, and getSex's pronoun is turned into the matching "with him" or "with her"
        /// phrase.
        /// </summary>
        private string getChildReg2(DataTable family, string sex)
        {
            DataSet dsParentReg = new DataSet();
                dsParentReg = getParentReg(_personId);
                string line = "";
                if (sex == "его") { sex = "с ним"; }
                else { sex = "с ней"; }
                int z = 1;                
                foreach (DataRow row in family.Rows)
                {
                    if (Convert.ToString(row["FAMILYRELATION"]) != "")
                    {
                line += String.Format(
                    "{0}. {1}  {2} г.р. проживает совместно {3} ",
                    z, row["fio"].ToString(), row["birthdate"].ToString(), sex);
                      
                      z++;
                    line += "\r\n";
                }
            }
                return line;
}
        /// <summary>
        /// Loads the person's current registration period (date_from, date_to) into a new DataSet,
        /// using the shared connection and open transaction.
        /// </summary>
        private DataSet getParentReg(int? pid)
        {
            DataSet dsReg = new DataSet();
            string sql = @"select date_from, date_to
                                from get_person_actual_registration({0}, current_date)";
            var adapterHistory = new FbDataAdapter(String.Format(sql, pid), Database.Connection);
            adapterHistory.SelectCommand.Transaction = Database.Transaction;
            adapterHistory.Fill(dsReg);
            return dsReg;
        }


        /// <summary>
        /// dark 0 means present; any other value returns true, and so does null, because null != 0
        /// is true for int?.
        /// </summary>
        private bool isFall()
            {
                string sqlCount = string.Format("select dark.dark from is_dark({0},{1}) dark", _personId, _farmId);
                int? dark = NumberExtensions.ToNullableInt((object)Database.ExecuteSQLScalar(sqlCount));

                return dark != 0;
            }

        /// <summary>
        /// True when a birthdate's calendar year is at most 24 years before the current one. A null
        /// or DBNull scalar, as for an unknown id or a missing birthdate, returns false.
        /// </summary>
        private bool isUnder24()
        {
            string sqlCount = string.Format(@"select birthdate from persons where id = {0} and (EXTRACT(YEAR FROM CURRENT_DATE) - (EXTRACT(year FROM cast(birthdate as timestamp))) <= 24)", _personId);
            object obj = Database.ExecuteSQLScalar(sqlCount);
            if (obj == DBNull.Value || obj == null)
            {
                return false;
            }
            return true;
        }
    }
}
