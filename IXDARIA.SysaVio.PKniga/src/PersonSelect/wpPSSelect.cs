using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.PKniga.PersonSelect
{
    public partial class wpPSSelect : WizardPage
    {
        /// <summary>
        /// Реквизиты передачи жителя из/в хозяйство #2437
        /// </summary>
        private PersonMovementData Props;

        /// <summary>
        /// Признак создания жителя (страница "Житель уже числится в...")
        /// </summary>
        private bool isCreating;

        /// <summary>
        /// Next leads to the registration page by default, and AddNew switches it to the finish
        /// page. The WaitForm opened in BeforeShow is closed once the page is shown.
        /// </summary>
        public wpPSSelect()
            : base()
        {
            InitializeComponent();

            _PageName = "PKniga.PersonSelect.Select";
            this.HeaderComment = "";
            this.IsLastPage = false;
            this.NextPageName = "PKniga.PersonSelect.Registration";
            this.Shown += new EventHandler(wpPSSelect_Shown);
        }

        /// <summary>
        /// Получение реквизитов из мастера
        /// </summary>
        private void GetMoveProps()
        {
            // Если нет, то создаем новые
            Props = (PersonMovementData)this.Engine.Parameters["MoveProps"];
            if (Props == null)
            {
                Props = new PersonMovementData();
            }
        }

        private void wpPSSelect_Shown(object sender, EventArgs e)
        {
            WaitForm.Close();
        }

        /// <summary>
        /// Перед отображением формы
        /// </summary>
        public override void BeforeShow()
        {
            // Загружаем реквизиты
            GetMoveProps();

            // The list is loaded only when the page is reached by Next. Any other action keeps the
            // loaded list and the typed filter.
            if (this.Engine.Action == WizardEngineActionType.Next)
            {
                WaitForm.Show("Загрузка списка жителей...");

                // Подключаем виртуальную загрузку
                fbvlData.ConnectToDatabase(Database.Connection, Database.Transaction);
                // Исключаем жителей текущего хозяйства
                fbvlData.Filter = "FARM_ID <> " + this.Engine.Parameters["CurrentFarmID"].ToString();
                fbvlData.LoadData();
                // dtpBirth.ValueChanged is wired to tbSurname_TextChanged. If this assignment
                // raises it, SetFilter replaces the farm-only filter above with the full base
                // filter.
                dtpBirth.Value = null;
            }
            tbSurname.Select();
            tbSurname.Focus();
        }

        // Событие изменения текстовых полей для организации фильтрации
        private void tbSurname_TextChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Adds one prefix match per filled field, made case-insensitive through upper, with quotes
        /// doubled. For example, the surname O'Ne gives upper(surname) like 'O''NE%'. The birth
        /// date is compared exactly, as ToShortDateString text in the current culture.
        /// </summary>
        private void SetFilter()
        {
            // Базовый фильтр для отсева мигрантов
            // Исключаем житиеля из текущего хозяйства
            string Filter = string.Format("(fall_reason_id <> 3 or fall_reason_id is null) and (FARM_ID <> {0} or FARM_ID is null) and IS_DEAD = 'FALSE'", this.Engine.Parameters["CurrentFarmID"]);

            if (tbSurname.Text.Trim() != string.Empty)
                Filter += " and upper(surname) like '" + tbSurname.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            if (tbName.Text.Trim() != string.Empty)
                Filter += " and upper(name) like '" + tbName.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            if (tbPatr.Text.Trim() != string.Empty)
                Filter += " and upper(patronymic) like '" + tbPatr.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            if(dtpBirth.Value != null)
            {
                Filter += " and birthdate = '" + ((DateTime)dtpBirth.Value).ToShortDateString() + "'";
            }
            fbvlData.Filter = Filter;

            // An empty result is the only way to show the create button. Next stays disabled until
            // some row matches.
            if (fbvlData.GetRowCount() == 0)
            {
                btCreateNew.Show();
                lblNew.Show();
                this.Engine.DisableButton(WizardEngineActionType.Next);
            }
            else
            {
                lblNew.Hide();
                btCreateNew.Hide();
                this.Engine.EnableButton(WizardEngineActionType.Next);
            }
        }

        public override bool BeforeNext()
        {
            // Если поиск из текущей страницы то сбрасываем признак "Житель выбыл" 
            this.Engine.Parameters["IsFalled"] = null;

            // Если создаем жителя то никаких проверок не делаем, а просто уходим на страницу "Регистрация..." или "Завершение просмотра"
            if (isCreating)
            {
                // isCreating is a one-shot flag set by AddNew. Clearing it makes the following
                // Next run the full checks again.
                isCreating = false;
                return true;
            }

            string msg = string.Empty;

            // Если жителей нет то выводим предупреждение и оставляем пользователя на текущей странице
            if (fbvlData.GetRowCount() == 0)
            {
                MessageBox.Show("Нет ни одного выбранного жителя. Для создания нового жителя, нажмите кнопку \"Создать жителя\".", "Добавление жителя", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Ссылки на жителей, котроые потом пригодятся для предупреждения
            // пользователя о том, что он хочет добавить уже существующего жителя
            msg = CheckPersonInDb();
            
            // Если мигранты найдены то выводим предупреждение и оставляем пользователя на текущей странице
            if (msg != string.Empty)
            {
                // Continue only on Yes and with a selected row. CheckPersonInDb returns a
                // non-empty message when no row is selected, so that case also ends here with
                // false.
                if (MessageBox.Show(msg + "Подолжить добавление жителя?", "Добавление жителя", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No || GetCurrentRow() == null)
                    return false;
            }
            
 
            // Если житель не записан ни в одно хозяйство то, не задавая вопросов о его новом месте жительства (хозяйстве), переходим, после чего проверяется возможность регистрации по месту или временной регистрации
            if (!IsPersonPresent())
            {
                this.Engine.Parameters["IsFalled"] = true;
                // For a person with a fall date the next page is set back to Registration. For
                // anyone else NextPageName keeps its current value.
                this.NextPageName = "PKniga.PersonSelect.Registration";
            }

            // Выбранный житель
            this.Engine.Parameters["PersonID"] = GetCurrentRow().Cells["idcol"].Value.ToString();
            // Cells is looked up by column name ignoring case, so fiocol finds FIOcol.
            this.Engine.Parameters["PersonFIO"] = GetCurrentRow().Cells["fiocol"].Value.ToString();

            FillMoveProperties();

            return true;
        }

        /// <summary>
        /// Заполнение реквизитов передачи
        /// </summary>
        private void FillMoveProperties()
        {
            // Если нет жителя то Id = null будет
            if (dgv.Rows.Count != 0)
            {
                // When the grid is empty, PersonId and OldFarmId keep whatever Props already held.
                // The name fields are stored as typed, without Trim.
                Props.PersonId = GetCurrentRow().Cells["idcol"].Value.ToNullableInt();
                Props.OldFarmId = GetCurrentRow().Cells["farmidcol"].Value.ToNullableInt();
            }

            Props.Surname = tbSurname.Text;
            Props.Name = tbName.Text;
            Props.Patronymic = tbPatr.Text;
            Props.Birthdate = (DateTime?)dtpBirth.Value;

            this.Engine.Parameters["MoveProps"] = Props;
        }

        /// <summary>
        /// Looks for other persons with the same full name, and the same birth date when one is
        /// known, using exact case-insensitive matches rather than prefixes. With rows in the list,
        /// the selected row is the source and is itself excluded; otherwise the typed values are
        /// used. Returns an empty string when nothing else matches.
        /// </summary>
        private string CheckPersonInDb()
        {
            string msg = string.Empty;
            string surname, name, patr, birthdate, birthdateCorrection;
            string personIdCondition = string.Empty;

            // Проверяем есть ли этот житель в базе. Если есть то выдаем предупреждение

            // Формируем строку для поиска в базе. выбираем один из трех вариантов  
            if (fbvlData.GetRowCount() > 0)
            {
                DataGridViewRow gr = GetCurrentRow();

                if (gr == null)
                {
                    return "Не выбран ни один житель.";
                }

                surname = gr.Cells["surnamecol"].Value.ToString();
                name = gr.Cells["namecol"].Value.ToString();
                patr = gr.Cells["patrcol"].Value.ToString();
                birthdate = gr.Cells["birthdatecol"].FormattedValue.ToString();
                personIdCondition = " and p.id <> " + gr.Cells["idcol"].Value.ToString(); ;
            }
            else
            {
                surname = tbSurname.Text.Trim();
                name = tbName.Text.Trim();
                patr = tbPatr.Text.Trim();
                birthdate = dtpBirth.FormattedValue;
            }

            if (birthdate == string.Empty)
            {
                birthdateCorrection = "";
            }
            else
            {
                birthdateCorrection = "and p.birthdate = '" + birthdate.Replace("'", "''") + "'"; ;
            }

            string select =
                @"select p.address_text, p.account, p.birthplace, p.fall_date_str from vw_persons p 
                    where upper(p.surname) = '{0}' and upper(p.name) = '{1}' 
                    and upper(p.patronymic) = '{2}' {3} {4}";

            using (IDataReader dr = Database.ExecuteSQL(select, surname.ToUpper().Replace("'", "''"), name.ToUpper().Replace("'", "''"), patr.ToUpper().Replace("'", "''"), birthdateCorrection, personIdCondition))
            {
                while (dr.Read())
                {
                    msg += "   № ЛС: " + dr.GetString(1) + "; Дата выбытия: " + dr.GetString(3) + "; Адрес регистрации: " + dr.GetString(0) + "; Место рождения: " + dr.GetString(2) + "\r\n";
                }
            }

            if (msg != string.Empty)
            {
                msg = "В базе данных уже имеются жители с указанными ФИО и датой рождения:\r\n" + surname + " " + name + " " + patr + " " + birthdate + "\r\n" + msg;
            }

            return msg;
        }

        /// <summary>
        /// Проверка нахождения жителя в хозяйстве (php == null)
        /// </summary>
        /// <returns>Если значение не пустое (доехал) возвращает фалс</returns>
        private bool IsPersonPresent()
        {
            // A fall date that is null, DBNull or empty text means the person is present. A
            // selected row is required, since row is used without a null check.
            DataGridViewRow row = GetCurrentRow();
            if (row.Cells["falldatecol"].Value == null || row.Cells["falldatecol"].Value == DBNull.Value || row.Cells["falldatecol"].Value.ToString() == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private DataGridViewRow GetCurrentRow()
        {
            DataGridViewRow row = null;
            try
            {
                // MultiSelect is off, so at most one row is selected. With none selected the
                // indexer throws and null is returned.
                row = dgv.SelectedRows[0];
            }
            catch
            {
            }
            return row;
        }

        // Обработчик на создания жителя
        private void AddNew(object sender, EventArgs e)
        {
            // Surname, name and birth date are required, and the patronymic is optional. The
            // button appears only when the list is empty, so the typed values are checked and any
            // match blocks creation.
            string msg = string.Empty;

            msg += tbSurname.Text.Trim() == string.Empty ? "Введите фамилию.\r\n" : string.Empty;
            msg += tbName.Text.Trim() == string.Empty ? "Введите имя.\r\n" : string.Empty;
            msg += dtpBirth.Value == null ? "Введите дата рождения.\r\n" : string.Empty;

            if (msg != string.Empty)
            {
                MessageBox.Show(msg, "Создание жителя", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if ((msg = CheckPersonInDb()) != string.Empty)
            {
                MessageBox.Show(msg, "Добавление жителя", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FillMoveProperties();

            // With isCreating set, BeforeNext skips its checks and Next leads to the finish page.
            isCreating = true;
            this.NextPageName = "PKniga.PersonSelect.Finish";
            this.Engine.Next();
        }
    }

    /// <summary>
    /// Runs the three-page wizard. MoveProps is filled only when the dialog ends with OK, and
    /// CurrentFarmId is used by the select page to exclude that farm's residents.
    /// </summary>
    public class PersonMovementWizard
    {
        /// <summary>
        /// База данных
        /// </summary>
        public FbDatabase Database { get; set; }

        /// <summary>
        /// Id текущего хозяйства
        /// </summary>
        public int? CurrentFarmId { get; set; }

        /// <summary>
        /// Реквизиты передачи
        /// </summary>
        public PersonMovementData MoveProps;

        public bool isNew = false;

        public PersonMovementWizard()
        {
        }

        /// <summary>
        /// Выбор жителя из списка с помощю мастера
        /// </summary>
        /// <returns>true - выбор удачен, false - выбор не удачен</returns>
        public bool Select()
        {
            // Создаем мастер
            WizardEngine wizardEngine = new WizardEngine("Добавление жителя в хозяйство");

            wizardEngine.Database = this.Database;
            wizardEngine.Parameters["CurrentFarmID"] = CurrentFarmId;

            PersonMovementData props = new PersonMovementData();
            props.NewFarmId = CurrentFarmId;

            wizardEngine.Parameters["MoveProps"] = props;

            // Добавляем страницы
            wizardEngine.AddPage(new wpPSSelect());
            wizardEngine.AddPage(new wpPSRegistration());
            wizardEngine.AddPage(new wpPSFinish());

            wizardEngine.ShowNavigation = false;

            if (wizardEngine.ShowDialog() == DialogResult.OK)
            {
                this.MoveProps = (PersonMovementData)wizardEngine.Parameters["MoveProps"];
                return true;
            }
            else
            {
                return false;
            }

        }
    }
}
