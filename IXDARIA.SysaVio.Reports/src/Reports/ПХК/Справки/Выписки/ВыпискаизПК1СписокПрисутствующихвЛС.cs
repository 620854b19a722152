/*
 * Builds a household-book extract listing the residents of a farm, optionally centred on one
 * person. Run shows fmLivReg and chooses registered or living mode. It configures fmFamilyList
 * with GET_FAMILY_LIST_ONDATE and passes CreateReport to its Run. CreateReport pre-formats each
 * relative's fields with their punctuation. With no PersonID, it describes the farm as unoccupied
 * and loads the farm's address text instead. Farm information text is loaded through
 * GET_FARM_INFORMATION, and the shared responsible, base and header tables finish the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [Report("ПХК.Справки.Выписки.Выписка из ПК №1 (список присутствующих в ЛС)", "Выписка из ПК №1 (список присутствующих в ЛС)")]
    public class ВыпискаизПК1СписокПрисутствующихвЛС : Report
    {
        public fmLivReg occupants;
        /// <summary>
        /// Supplied by the constructor; Run configures it and CreateReport reads its datasets,
        /// FarmId, Quarter and on-date picker.
        /// </summary>
        public fmFamilyList _familyList;
        /// <summary>
        /// Set from the last TableTo row; when true, relatives, the empty-farm text and farm
        /// information are all skipped.
        /// </summary>
        private bool IsFall = false;

        public ВыпискаизПК1СписокПрисутствующихвЛС(fmFamilyList familyList)
        {
            _familyList = familyList;
            // CreateReport has a branch for a missing PersonID that describes an empty farm.
            NoPersonsPerform = true;
        }

        private bool checkingResidents()
        {
            DateTime[] dateRegistration = new DateTime[2];
            DateTime[] dateEnd = new DateTime[2];
            DateTime[] dateEndRegistration = new DateTime[2];
            var onDate = DateTime.Now;
            _familyList.DisableOnDate();
            try
            {
                IXDARIA.Core.Controls.ixdariaDateTimePicker dtpOnDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
                for (int i = 0; i < 2; i++)
                {
                    DataTable dt = new DataTable();
                    dt.Load(Database.QueryReader("SELECT * FROM GET_PERSON_REGISTRATION(@pid, @reg_type, 1)",
                        new
                        {
                            pid = Parameters["PersonID"].ToNullableInt(),
                            reg_type = i + 1
                        }));
                    if (dt.Rows != null && dt.Rows[0].ItemArray != null)
                    {
                        if (dt.Rows[0].ItemArray[2].ToString() != "")
                            dateRegistration[i] = (DateTime)dt.Rows[0].ItemArray[2];
                        if (dt.Rows[0].ItemArray[3].ToString() != "")
                            dateEnd[i] = (DateTime)dt.Rows[0].ItemArray[3];
                        if (dt.Rows[0].ItemArray[7].ToString() != "")
                            dateEndRegistration[i] = (DateTime)dt.Rows[0].ItemArray[7];
                    }
                }
                if (dateRegistration[0] <= onDate && onDate <= dateEndRegistration[0] ||
                    dateRegistration[0] >= dateEndRegistration[0] && dateRegistration[0] <= onDate)
                    return true;
                if (dateRegistration[1] <= onDate && onDate <= dateEndRegistration[1] ||
                    dateRegistration[1] >= dateEndRegistration[1] && dateRegistration[1] <= onDate)
                    return true;
            }
            catch
            {
                return false;
            }
            return false;
        }

        public override void Run()
        {
            occupants = new fmLivReg
            {
                cbBirthPlace = { Visible = false },
                StartPosition = FormStartPosition.CenterParent,
            };

            if (occupants.ShowDialog() != DialogResult.OK) return;
            // In registered-and-living mode the on-date restriction of the family list is switched
            // off before it is configured.
            if (occupants.rbRegisteredAndLiving.Checked)
                _familyList.DisableOnDate();
            _familyList
                .UseTitle("Выписка из похозяйственной книги")
                .EnableNote()
                .UseFamilyMembersSource($"SELECT * FROM GET_FAMILY_LIST_ONDATE({{0}}, {{1}}, '{{2}}'," +
                                        $"{(occupants.rbRegistered.Checked ? "1" : "0")}, 1, 0, " +
                                        $"{(occupants.rbRegistered.Checked ? "1" : "0")});")
                .Run(this, Parameters["FarmID"].ToNullableInt(), Parameters["PersonID"].ToNullableInt(), CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            foreach (DataRow dr in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                // Only OTHER, BIRTHPLACE and TEMPFALL are copied for the main row; no name or
                // birth date.
                DataRow drReport = DataSet.Tables["TableTo"].NewRow();
                drReport["OTHER"] = dr["OTHER"];
                drReport["BIRTHPLACE"] = dr["BIRTHPLACE"];
                drReport["TEMPFALL"] = dr["TEMPFALL"];
                DataSet.Tables["TableTo"].Rows.Add(drReport);
                // Reassigned per row, so the last row alone decides; a case-insensitive match on
                // the first five characters of "Выбыл" sets it.
                IsFall = String.Compare(Convert.ToString(drReport["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;
            }

            if (!IsFall)
            {
                foreach (DataRow drFrom in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    if (Convert.ToString(drFrom["FAMILYRELATION"]) != "")
                    {
                        DataRow drTo = DataSet.Tables["Family"].NewRow();
                        drTo["FIO"] = drFrom["FIO"];
                        // Each field carries its own leading separator or trailing punctuation so
                        // the template can concatenate them. When the source is empty, OTHER and
                        // the relation fields become empty, birth date and birthplace a single
                        // space, and TEMPFALL ";". For example, HEADRELATION "сын" becomes ",
                        // сын".
                        drTo["OTHER"] = drFrom["SOCGUARD_OTHER"].ToString() != "" ? $" {drFrom["SOCGUARD_OTHER"]}" : string.Empty;
                        drTo["BIRTHDATE"] = drFrom["BIRTHDATE"].ToString() != "" ? $", {drFrom["BIRTHDATE"]}." : " ";
                        drTo["BIRTHPLACE"] = drFrom["BIRTHPLACE"].ToString() != "" ? $" {drFrom["BIRTHPLACE"]}." : " ";
                        drTo["FAMILYRELATION"] = drFrom["FAMILYRELATION"].ToString() != "" ? $", {drFrom["FAMILYRELATION"]}" : string.Empty;
                        drTo["HEADRELATION"] = drFrom["HEADRELATION"].ToString() != "" ? $", {drFrom["HEADRELATION"]}" : string.Empty;
                        drTo["TEMPFALL"] = drFrom["TEMPFALL"].ToString() != "" ? $", {drFrom["TEMPFALL"]};" : ";";
                        DataSet.Tables["Family"].Rows.Add(drTo);
                    }
                }
                // The "lives alone" line applies only when a person was given; without one the
                // branch below takes over.
                if (DataSet.Tables["Family"].Rows.Count == 0 && Parameters["PersonID"] != null)
                {
                    DataRow drTo = DataSet.Tables["IsOne"].NewRow();
                    drTo["TEXT"] = "Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(drTo);
                }
                // With no PersonID the farm's address text is loaded into IsOne and a "no one
                // lives here" line is added. The family header and data components are disabled.
                if (Parameters["PersonID"] == null)
                {
                    DataSet.Tables["IsOne"].Load(Database.QueryReader("SELECT * FROM GET_ADDRESS_TEXT(" +
                                                                      "(SELECT ADDRESS_ID FROM PKNIGA_FARMS WHERE PKNIGA_FARMS.ID = @farmId))",
                                                                      new { farmId = _familyList.FarmId }));
                    DataRow drTo = DataSet.Tables["IsOne"].NewRow();
                    drTo["TEXT"] = "В хозяйстве никто не проживает.";
                    DataSet.Tables["IsOne"].Rows.Add(drTo);
                    SetComponentEnabled("FamilyHeader", false);
                    SetComponentEnabled("FamilyData", false);
                }
                // Loads farm information for the family list's farm, quarter, basement index and
                // on-date. The command joins the current transaction.
                var fbDataAdapter = new FbDataAdapter(
                    "SELECT text FROM " +
                    "GET_FARM_INFORMATION(@farm_id, @quarter, null, @basement_index, @on_date);",
                    Database.Connection
                );
                fbDataAdapter.SelectCommand.Transaction = Database.Transaction;
                fbDataAdapter.SelectCommand.Parameters.AddWithValue("@farm_id", _familyList.FarmId);
                fbDataAdapter.SelectCommand.Parameters.AddWithValue("@quarter", Convert.ToString(_familyList.Quarter));
                fbDataAdapter.SelectCommand.Parameters.AddWithValue("@basement_index", _familyList.GetReportBasementIndex());
                // The on-date is passed as the string form of the picker's ShortDateTime.
                fbDataAdapter.SelectCommand.Parameters.AddWithValue("@on_date", Convert.ToString(_familyList.dtpOnDate.ShortDateTime));
                fbDataAdapter.Fill(DataSet.Tables["Expantion"]);
            }

            // Runs whether or not the person has left, so the signatory, base and header always
            // appear.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);

            ShowReport(ReportExportFormat.TXT);
        }
    }
}
