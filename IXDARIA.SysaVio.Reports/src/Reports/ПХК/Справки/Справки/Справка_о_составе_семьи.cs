/*
 * Produces a family-composition certificate for one person in one household. Run first looks up
 * the departure reason of the person's unarchived registration and stops with a warning when it is
 * 3. Otherwise it asks through an fmLivReg dialog whether to list registered residents or
 * registered-and-living ones, then configures the shared fmFamilyList with titles, note, relation
 * and family-source options and passes CreateReport as the callback. CreateReport reads that
 * dialog's choice again, fills the report's DataSet tables (recipient, family members or a "lives
 * alone" line, responsible, header, base) and shows the result as PDF, so Run must have created
 * _occupants before the callback fires.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.Core.Database;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [ReportAttribute("ПХК.Справки.Справки.Справка о составе семьи","Справка о составе семьи")]
    public class Справка_о_составе_семьи : Report
    {
        /// <summary>
        /// Created in Run but kept as a field because CreateReport reads its radio buttons again
        /// after the family list calls back.
        /// </summary>
        private fmLivReg _occupants;
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Both ids come from report parameters and may be null; null is sent to the database as
        /// DBNull.
        /// </summary>
        private int? _personId;
        private int? _farmId;
        /// <summary>
        /// While it keeps its initial false value, CreateReport copies family members and adds the
        /// "lives alone" row when needed.
        /// </summary>
        private bool IsFall = false;

        public Справка_о_составе_семьи(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            // FirstOrDefault yields null when no unarchived registration exists, so the check
            // below lets such a person through.
            var fall = Database.Query<int?>("SELECT p.FALL_REASON_ID FROM PERSON_REGISTRATION p WHERE p.ARCHIVED = 0 AND p.PERSON_ID = @pid",
                new { pid = _personId}).FirstOrDefault();
            if (fall == 3)
            {
                MessageBox.Show("Невозможно выдать справку о составе семьи для данного человека\r\n" +
                                "так как он умер. Выберите справку о проживающих на день смерти.", "Внимание", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            
            // Birth place choice is hidden for this certificate; the dialog must return OK or the
            // report is abandoned.
            _occupants = new fmLivReg {cbBirthPlace = {Visible = false}, StartPosition = FormStartPosition.CenterParent};
            if (_occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Only the registered-residents mode requires the person to pass CheckPerson before
            // the family list opens.
            if (_occupants.rbRegistered.Checked && !_familyList.CheckPerson(_personId, _farmId, true))
            {
                MessageBox.Show("Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r\n" +
                                " - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n" +
                                " - Житель должен быть не выбывшим;\r\n" +
                                " - Регистрация по месту пребывания не должна быть истекшей.\r\n", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var titleText = "о составе семьи";
            if (_occupants.rbRegistered.Checked)
            {
                // Doubled braces leave literal {0}, {1} and '{2}' placeholders in the SQL for
                // fmFamilyList to fill; here the last argument becomes "1" because this branch
                // runs only with rbRegistered checked.
                _familyList
                    .EnableHeaderSwitch()
                    .UseTitle($"Справка {titleText}", $"Выписка из похозяйственной книги {titleText}", TypeTitle.Reference)
                    .EnableNote()
                    .DisableRelation()
                    .NeedCheckFallDateHistoryPerson()
                    .UseFamilyMembersSource($"SELECT * FROM GET_FAMILY_LIST_ONDATE({{0}}, {{1}}, '{{2}}', 0, 1, 0, {(_occupants.rbRegistered.Checked ? "1" : "0")});")
                    .Run(this, _farmId, _personId, CreateReport);
            }
            else if (_occupants.rbRegisteredAndLiving.Checked)
            {
                // Registered-and-living mode disables the date choice and uses GET_FAMILY_LIST;
                // its last argument evaluates to "0" since rbRegistered is not checked here, and
                // if neither option is checked nothing runs.
                _familyList
                    .EnableHeaderSwitch()
                    .UseTitle($"Справка {titleText}", $"Выписка из похозяйственной книги {titleText}", TypeTitle.Reference)
                    .DisableOnDate()
                    .EnableNote()
                    .DisableRelation()
                    .UseFamilyMembersSource($"SELECT * FROM GET_FAMILY_LIST({{0}}, {{1}}, '{{2}}', 0, 1, 0, {(_occupants.rbRegistered.Checked ? "1" : "0")});")
                    .Run(this, _farmId, _personId, CreateReport);
            }
        }

        private void CreateReport()
        {
            // The cast assumes the date picker holds a value.
            var date = (DateTime)_familyList.dtpOnDate.Value;

            var dateString = date.ToShortDateString();
            // The history check applies only to past dates in registered mode; on failure the
            // auto-closing box flag is cleared and no report instance is created.
            if (date.Date < DateTime.Now.Date && _occupants.rbRegistered.Checked && !_familyList.CheckPersonHistory(_personId, _farmId, dateString, true))
            {
                MessageBox.Show("Невозможно выдать справку на дату " + dateString + " на данного жителя, так как он не отвечает следующим условиям:\r\n" +
                                " - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n" +
                                " - Житель должен быть не выбывшим;\r\n" +
                                " - Регистрация по месту пребывания не должна быть истекшей.\r\n", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                _familyList._needShowAutoClosingBox = false;
                return;
            }
            // Must run before any DataSet table is touched below.
            InitReportInstance();

            // A past date takes recipient data from GET_REFERENCE_TO as of that date; today or
            // later uses the list's current recipient.
            if (date.Date < DateTime.Now.Date)
            {
                _familyList._needShowAutoClosingBox = true;
                // One row is reused for every record read, so the last record wins, and with no
                // records an empty row is still added.
                var dataRow = DataSet.Tables["TableTo"].NewRow();
                var selectText = "SELECT * FROM GET_REFERENCE_TO(@personId, @onDate, 0, @farmId)";
                FbCommand selectCommand = new FbCommand(selectText, Database.Connection, Database.Transaction);
                selectCommand.Parameters.AddWithValue("@personId", (object)_personId ?? DBNull.Value);
                selectCommand.Parameters.AddWithValue("@onDate", dateString);
                selectCommand.Parameters.AddWithValue("@farmId", (object)_farmId ?? DBNull.Value);
                var fbDataReader = selectCommand.ExecuteReader();
                while (fbDataReader.Read())
                {
                    // Columns 0, 1, 3 and 4 are used; column 2 is not read.
                    dataRow["FIO"] = fbDataReader.GetString(0);
                    // Registered mode strips the word "проживает" from the text, e.g. "проживает
                    // по адресу" becomes " по адресу".
                    dataRow["OTHER"] = !_occupants.rbRegistered.Checked
                        ? $"{fbDataReader.GetString(3)}"
                        : $"{fbDataReader.GetString(3).Replace("проживает", "")}";
                    dataRow["BIRTHDATE"] = fbDataReader.GetString(1);
                    dataRow["TEMPFALL"] = fbDataReader.GetString(4);
                }
                // Reader and command are released by hand because no using block covers them.
                fbDataReader.Close();
                selectCommand.Dispose();
                fbDataReader.Dispose();

                DataSet.Tables["TableTo"].Rows.Add(dataRow);
                var titleText = $"о составе семьи на {dateString}";
                // The title is replaced so it carries the chosen past date.
                _familyList.UseTitle($"Справка {titleText}", $"Выписка из похозяйственной книги {titleText}", TypeTitle.Reference);
            }
            else
            {
                var recipient = _familyList.GetRecipient();

                var dataRow = DataSet.Tables["TableTo"].NewRow();
                dataRow["FIO"] = recipient.FullName;
                // Registered mode strips "проживает" and joins the two texts with a space instead
                // of a comma.
                dataRow["OTHER"] = !_occupants.rbRegistered.Checked
                    ? $"{recipient.LivingPlaceText}, {recipient.RegisterPlaceText}"
                    : $"{recipient.LivingPlaceText.Replace("проживает", "")} {recipient.RegisterPlaceText}";
                // A missing birth date leaves the cell null.
                dataRow["BIRTHDATE"] = recipient.Birthdate?.ToShortDateString();
                dataRow["TEMPFALL"] = recipient.TempFall;

                DataSet.Tables["TableTo"].Rows.Add(dataRow);
            }

            if (IsFall == false)
            {
                foreach (DataRow dr in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    // With relations disabled every member is copied without FAMILYRELATION;
                    // otherwise only members whose FAMILYRELATION converts to a non-empty string
                    // (null gives "") are copied, relation included.
                    if (_familyList.cbDisableRelation.Checked)
                    {
                        var row = DataSet.Tables["Family"].NewRow();
                        row["FIO"] = dr["FIO"];
                        row["OTHER"] = dr["SOCGUARD_OTHER"];
                        row["BIRTHDATE"] = dr["BIRTHDATE"];
                        row["HEADRELATION"] = dr["HEADRELATION"];
                        row["TEMPFALL"] = dr["TEMPFALL"];
                        DataSet.Tables["Family"].Rows.Add(row);
                    }
                    else if (Convert.ToString(dr["FAMILYRELATION"]) != "")
                    {
                        var row = DataSet.Tables["Family"].NewRow();
                        row["FIO"] = dr["FIO"];
                        row["OTHER"] = dr["SOCGUARD_OTHER"];
                        row["BIRTHDATE"] = dr["BIRTHDATE"];
                        row["FAMILYRELATION"] = dr["FAMILYRELATION"];
                        row["HEADRELATION"] = dr["HEADRELATION"];
                        row["TEMPFALL"] = dr["TEMPFALL"];
                        DataSet.Tables["Family"].Rows.Add(row);
                    }
                }

                // An empty Family table after filtering gets a single "lives alone" line instead.
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    var dataRow = DataSet.Tables["IsOne"].NewRow();
                    dataRow["TEXT"] = "Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(dataRow);
                }
            }

            // The remaining tables are filled from the family list before the PDF is shown.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);




            ShowReport(ReportExportFormat.Pdf, true);
        }
    }
}
