/*
 * Builds the family-composition certificate in table form. Run refuses a person whose active
 * registration carries the death reason, asks through the fmLivReg dialog whether to list
 * registered or living occupants, checks the recipient with CheckPerson for the registered option,
 * and sets up the family-list form with a GET_FAMILY_LIST template before passing CreateReport as
 * its callback. CreateReport fills the recipient row and family rows, or a "lives alone" line when
 * no family rows are copied. It then adds house data from GET_REP_SUBSIDY and the basis document
 * from get_base_life before the form fills its own tables. The dialog is kept in a field because
 * CreateReport reads its choice, so it must be shown first.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    /// <summary>
    /// 1.12.1 Справка о составе семьи (таблица).
    /// </summary>
    [Report("ПХК.Справки.Справки.Справка о составе семьи (таблица)", "Справка о составе семьи (таблица)")]
    public class Справка_о_составе_семьи_таблица : Report
    {
        private fmLivReg _occupants;
        private readonly fmFamilyList _familyList;

        private Nullable<Int32> _personId;
        private Nullable<Int32> _farmId;
        private Boolean IsFall;

        /// <summary>
        /// Конструктор отчета <see cref="Справка_о_составе_семьи_таблица"/> (отчет: 1.12.1 Справка о составе семьи (таблица)).
        /// </summary>
        /// <param name="familyList">Форма списка хозяйств.</param>
        public Справка_о_составе_семьи_таблица(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        /// <summary>
        /// Запуск процедуры формирования отчета формы 1.12.1 Справка о составе семьи (таблица).
        /// </summary>
        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            // Dapper binds @pid, and only non-archived registrations count. FirstOrDefault gives
            // null when there is none, and null never equals 3, so the person passes. With several
            // rows, the first decides.
            var reason = Database.Query<Int32?>("SELECT p.FALL_REASON_ID FROM PERSON_REGISTRATION p WHERE p.ARCHIVED = 0 AND p.PERSON_ID = @pid", new { pid = _personId }).FirstOrDefault();

            const Int32 deadPersonReasonId = 3;

            if (reason == deadPersonReasonId)
            {
                MessageBox.Show("Невозможно выдать справку о составе семьи для данного человека\r\nтак как он умер. Выберите справку о проживающих на день смерти.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The birthplace option is hidden for this certificate, and the dialog opens centred
            // on its parent.
            _occupants = new fmLivReg
            {
                cbBirthPlace = { Visible = false },
                StartPosition = FormStartPosition.CenterParent
            };

            // Any result other than OK ends the run without building a report.
            if (_occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The && short-circuit means CheckPerson runs only for the registered option.
            if (_occupants.rbRegistered.Checked && !_familyList.CheckPerson(_personId, _farmId, true))
            {
                MessageBox.Show("Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r\n - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n - Житель должен быть не выбывшим;\r\n - Регистрация по месту пребывания не должна быть истекшей.\r\n", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            const String certificateType = "о составе семьи";

            // The two branches differ only in DisableOnDate, so the registered list keeps the
            // on-date control. The doubled braces leave literal {0}, {1} and '{2}' placeholders in
            // the SQL. The last argument is "1" in this branch and "0" in the other.
            if (_occupants.rbRegistered.Checked)
            {
                _familyList
                    .EnableHeaderSwitch()
                    .UseTitle($"Справка {certificateType}",
                    $"Выписка из похозяйственной книги {certificateType}",
                    TypeTitle.Reference)
                    .EnableNote()
                    .UseFamilyMembersSource($"SELECT * FROM GET_FAMILY_LIST({{0}}, {{1}}, '{{2}}', 0, 1, 0, {(_occupants.rbRegistered.Checked ? "1" : "0")});")
                    .Run(
                    this,
                    _farmId,
                    _personId,
                    CreateReport);
            }
            else
            {
                _familyList
                    .EnableHeaderSwitch()
                    .UseTitle($"Справка {certificateType}",
                    $"Выписка из похозяйственной книги {certificateType}",
                    TypeTitle.Reference)
                    .DisableOnDate()
                    .EnableNote()
                    .UseFamilyMembersSource($"SELECT * FROM GET_FAMILY_LIST({{0}}, {{1}}, '{{2}}', 0, 1, 0, {(_occupants.rbRegistered.Checked ? "1" : "0")});")
                    .Run(
                    this,
                    _farmId,
                    _personId,
                    CreateReport);
            }
        }

        /// <summary>
        /// Выполняет процедуру формирования отчета формы 1.12.1 Справка о составе семьи (таблица).
        /// </summary>
        private void CreateReport()
        {
            InitReportInstance();

            var recipient = _familyList.GetRecipient();
            DataRow rowTo = DataSet.Tables["TableTo"].NewRow();
            rowTo["FIO"] = recipient.FullName;
            // For the registered option "проживает" is stripped from the living text and the parts
            // are joined with a space; otherwise they are joined with ", ".
            rowTo["OTHER"] = !_occupants.rbRegistered.Checked 
                ? $"{recipient.LivingPlaceText}, {recipient.RegisterPlaceText}" 
                : $"{recipient.LivingPlaceText.Replace("проживает", "")} {recipient.RegisterPlaceText}";
            rowTo["BIRTHDATE"] = recipient.Birthdate?.ToShortDateString();
            rowTo["TEMPFALL"] = recipient.TempFall;
            DataSet.Tables["TableTo"].Rows.Add(rowTo);

            if (IsFall == false)
            {
                // Only form rows with a non-empty family relation are copied. When none are, IsOne
                // gets "Проживает один(а)." for the report.
                foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    if (Convert.ToString(row["FAMILYRELATION"]) != "")
                    {
                        DataRow newrow = DataSet.Tables["Family"].NewRow();
                        newrow["FIO"] = row["FIO"];
                        newrow["OTHER"] = row["OTHER"];
                        newrow["BIRTHDATE"] = row["BIRTHDATE"];
                        newrow["FAMILYRELATION"] = row["FAMILYRELATION"];
                        newrow["HEADRELATION"] = row["HEADRELATION"];
                        newrow["TEMPFALL"] = row["TEMPFALL"];
                        newrow["reg_date"] = row["reg_date"];
                        newrow["reg_type"] = row["reg_type"];
                        newrow["reg_date_end"] = row["reg_date_end"];
                        newrow["dr_reg"] = row["dr_reg"];
                        newrow["dr_reg_date"] = row["dr_reg_date"];
                        DataSet.Tables["Family"].Rows.Add(newrow);
                    }
                }

                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    DataRow isOne = DataSet.Tables["IsOne"].NewRow();
                    isOne["TEXT"] = "Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(isOne);
                }
            }

            /* Заполнение таблицы характеристик дома */
            DataRow newrowHD = DataSet.Tables["HouseData"].NewRow();
            // Only the first row of GET_REP_SUBSIDY is read. When it returns none, Square and
            // RoomCount stay unset, but the row is still added below.
            using (FbDataReader reader = Database.ExecuteSQL($"SELECT info, roomcount FROM GET_REP_SUBSIDY({_familyList.FarmId})"))
            {
                if (reader.Read())
                {
                    newrowHD["Square"] = reader.GetString(0);
                    newrowHD["RoomCount"] = reader.GetString(1);
                }
            }

            // Returns the ownership-document text when point1fio is non-blank, otherwise the
            // tenancy-contract text with point2fio. The form's date is passed as a short-date
            // string.
            object ooo = Database.ExecuteSQLScalar($@"select
                                               case
                                                 when coalesce(trim(point1fio),'') <> '' then 'Документ о праве собственности на жилое помещение '||coalesce(point1fio,'')
                                                 else 'Договор найма (социального найма) '||coalesce(point2fio,'')
                                               end
                                             from
                                               get_base_life({_familyList.FarmId}, '{((DateTime)_familyList.dtpOnDate.Value).ToShortDateString()}')");
            if (ooo != null && ooo != DBNull.Value)
            {
                // Adds a line break after each document prefix not followed by ";", then after
                // every ";". For example, "Договор найма (социального найма) N; M" becomes
                // "Договор найма \r\n(социального найма) N;\r\n M".
                var reg = "(Документ о праве собственности на жилое помещение |Договор найма )(?!;)";
                string temp = Regex.Replace(ooo.ToString(), reg, "$1\r\n");
                newrowHD["basedoc"] = temp.Replace(";", ";\r\n");
            }

            DataSet.Tables["HouseData"].Rows.Add(newrowHD);

            // The form's helpers fill the common tables before ShowReport renders the FRX
            // template.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            ShowReport(ReportExportFormat.Frx, true);
        }
    }
}
