/*
 * Lets the user pick the year, charge scheme, tenant kind, land use and settlement for creating or
 * deleting payment dates, then hands them to the next wizard page through Engine.Parameters.
 * BeforeShow sets up the create or delete screen and fills the year list, and showing the page
 * loads the lookup lists and applies defaults. Changing the year or the scheme rebuilds the Dates
 * list through ArendPeriod, and the pencil button lets the user edit it by hand. BeforeNext checks
 * every choice and stops navigation if any is missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.WizardEngine;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;
using IXDARIA.Core.Forms;


namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    public partial class wpArendParameters : IXDARIA.Core.WizardEngine.WizardPage
    {
        /// <summary>
        /// Payment dates that are shown in tbDates and passed on as "Dates". The scheme handler and
        /// the edit dialog replace this list rather than changing it.
        /// </summary>
        List<DateTime> Dates = new List<DateTime>();

        public wpArendParameters()
        {
            InitializeComponent();
            _PageName = "MP.Operations.Service.ArendWizard.Parameters";
            Text = "Праметры расчетов";
            HeaderComment = "";
            IsLastPage = false;
            NextPageName = "MP.Operations.Service.BookCadatreZones";

            // Обрабочик отображения страницы.
            Shown += new System.EventHandler(wpLCParameters_Shown);
        }

        /// <summary>
        /// LoadBooks must run before the defaults are applied, because the "" value chosen for
        /// cboxFunction only exists once LoadBooks has added the "Все" row.
        /// </summary>
        void wpLCParameters_Shown(object sender, System.EventArgs e)
        {
            LoadBooks();
            SetDefaultsValues();
        }

        // Установка значений по умолчанию.
        private void SetDefaultsValues()
        {
            // Setting the scheme index raises SetDatesByScheme, which fills Dates only if a year
            // is already selected.
            cboxScheme.SelectedIndex = 1; //Поквартально
            cboxOwner.SelectedIndex = 1; //Физические лица
            cboxFunction.SelectedValue = ""; //Все
        }

        // Загрузка возможных годов.
        private void LoadYears()
        {
            // In create mode, the years start at the earliest begin_date of operations whose type
            // has category 3.
            string sSQL =
                    "select first 1 " +
                    "min (o.begin_date) " +
                    "from mp_operation o inner join mp_book_operation bo on bo.id = o.oper_type where bo.category_id = 3";
            cboxYears.Items.Clear();
            if (Engine.Parameters["Action"].ToString().ToUpper() == "DELETE")
            {
                // In delete mode, only years that already have pay periods are offered.
                sSQL= "select distinct \"YEAR\" from mp_operation_pay_periods";
                using (IDataReader reader = Database.ExecuteSQL(sSQL))
                {
                    while (reader.Read())
                    {
                        if (!reader.IsDBNull(0))
                        {
                            cboxYears.Items.Add(reader.GetInt32(0));
                        }
                    }
                }  
                // If no year is found, this sets the index to -1, which leaves nothing selected
                // and makes BeforeNext report a missing year.
                cboxYears.SelectedIndex = cboxYears.Items.Count-1; //Последний год.
            }
            else
            {
                object dt = Database.ExecuteSQLScalar(sSQL);
                // With no operations, the list starts at the current year.
                if (dt == null || dt == DBNull.Value) dt = DateTime.Now;
                int year = ((DateTime)dt).Year;
                // If the earliest year is Y-2, where Y is the current year, the loop adds Y-2, Y-1
                // and Y, and the next line adds Y+1. An earliest year of Y+1 or later skips the
                // loop and leaves only Y+1.
                while (year < DateTime.Now.Year + 1)
                {
                    cboxYears.Items.Add(year);
                    year++;
                }
                cboxYears.Items.Add(DateTime.Now.Year + 1);
                cboxYears.SelectedIndex = cboxYears.Items.Count - 1; //Следующий год.
            }
        }

        // Загрузка справочников.
        private void LoadBooks()
        {
            // Сброс выбранных значений.
            cboxOwner.SelectedIndex = 0;
            WaitForm.Show("Загрузка справочников...");

            // Загружаем таблицу видов разрешенного использования.
            DataTable dtFunction = new DataTable();
            // The columns are declared first so that the placeholder row can be added before Load
            // appends the query rows after it.
            dtFunction.Columns.Add(new DataColumn("id_code", typeof(string)));
            dtFunction.Columns.Add(new DataColumn("title", typeof(string)));
            dtFunction.Rows.Add(new object[] { "", "Все" });
            // Only codes ending in 000 are loaded.
            dtFunction.Load(Database.ExecuteSQL("select id_code, title from book_lands_functions where id_code like '%000' order by title"));
            cboxFunction.DataSource = dtFunction;
            cboxFunction.DisplayMember = "title";
            cboxFunction.ValueMember = "id_code";
            cboxFunction.Clear();
            cboxFunction.SelectedValue = "";




            // Загружаем таблицу населенных пунктов.
            AddressItem adrRegion = (AddressItem)Engine.Parameters["AddressItem"];

            string sSQL = @"select
                      ai.address_item_id as ID,                      
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait on (ait.address_item_type_id = ai.address_item_type_id)
                     where ";


            // Для района отбираем все населенные пункты, в т.ч. и сам район.
            sSQL += "(ai.address_item_parent_id = "+ adrRegion.ID.ToString() +" or ai.address_item_id = "+ adrRegion.ID.ToString()+"" +
                ") " +
                    " and ai.address_item_street_flag <> 1" +
                    " order by title";

            DataTable dtTown = new DataTable();
            dtTown.Columns.Add(new DataColumn("id", typeof(string)));
            dtTown.Columns.Add(new DataColumn("title", typeof(string)));
            dtTown.Load(Database.ExecuteSQL(sSQL));
            cboxTown.DataSource = dtTown;
            cboxTown.DisplayMember = "title";
            cboxTown.ValueMember = "id";
            // When the region has just one entry, it is selected and the combo is locked.
            // Otherwise the region itself is the default, so the whole region is covered.
            if (dtTown.Rows.Count == 1)
            {
                cboxTown.SelectedIndex = 0;
                cboxTown.Enabled = false;
            }
            else
            {
                cboxTown.Clear();
                cboxTown.SelectedValue = adrRegion.ID.ToString();
            }

            WaitForm.Close();
        }

        // Показ формы перед операцией.
        public override void BeforeShow()
        {
            // Создание.
            if (Engine.Parameters["Action"].ToString() == "CREATE")
            {
                // Both branches compare the exact upper-case text, whereas LoadYears upper-cases
                // it first.
                SetCreateScreen();
                NextPageName = "MP.Operations.Service.BookCadatreZones";
            }
            if (Engine.Parameters["Action"].ToString() == "DELETE")
            {
                SetDeleteScreen();
                NextPageName = "MP.Operations.Service.ArendWizard.Calc";
            }
            // The year list is filled only when the engine action is New, so on other actions the
            // earlier years and selection stay.
            if (Engine.Action == WizardEngineActionType.New)
            {
                LoadYears();
            }
        }

        /// <summary>
        /// The hidden scheme and date controls keep their values, and BeforeNext still checks them
        /// and passes them on.
        /// </summary>
        private void SetDeleteScreen()
        {
            lblTitle.Text = "Укажите параметры удаления";
            lblChecks.Hide();
            lblScheme.Hide();
            cboxScheme.Hide();
            tbDates.Hide();
            btEditMonth.Hide();
        }


        // Установка интерфейса создания/редактирования.
        private void SetCreateScreen()
        {
            lblTitle.Text = "Укажите параметры создания сроков оплаты";
            lblChecks.Show();
            lblScheme.Show();
            cboxScheme.Show();
            tbDates.Show();
            btEditMonth.Show();
        }

        // Редактирование дат начислений.
        private void EditCheckDates(object sender, EventArgs e)
        {
            // The dialog gets the current list, and Dates is replaced only when Run returns true,
            // so cancelling keeps the old dates.
            fmEditDatesList frmSchemeDates = new fmEditDatesList();
            frmSchemeDates.Dates = Dates;
            if (frmSchemeDates.Run())
            {
                Dates = frmSchemeDates.Dates;
                tbDates.Text = GetDatesString(Dates);
            }
        }

        // Формирование строки из дат.
        private string GetDatesString(List<DateTime> dates)
        {
            string result = string.Empty;
            if (dates != null)
            {
                foreach (DateTime dt in dates)
                {
                    // Each date gets a "; " prefix, and the first two characters are then cut off.
                    // For two dates, "; d1; d2" becomes "d1; d2". An empty or null list gives an
                    // empty string.
                    result += "; " + dt.ToShortDateString();
                }
                if (result.Length > 0) result = result.Substring(2);
            }
            return result;
        }

        // Задание дат начислений по выбору схемы.
        private void SetDatesByScheme(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboxYears.Text))
            {
                // The period runs from 1 February of the chosen year to 1 January of the following
                // year.
                DateTime startDate = new DateTime(int.Parse(cboxYears.Text), 2, 1);
                DateTime endDate = new DateTime(int.Parse(cboxYears.Text) + 1, 1, 1);
                // Scheme combo index 0..3 maps to ArendSchemeType values 1..4 in the item order:
                // monthly, quarterly, yearly, half-year.
                Dates = ArendPeriod.GetArendChecks(startDate, endDate, (ArendSchemeType)(cboxScheme.SelectedIndex + 1));
                tbDates.Text = GetDatesString(Dates);
            }
        }

       

        // Действия перед переходом на следующую страницу.
        public override bool BeforeNext()
        {
            string err = string.Empty;
            // All missing fields are gathered into one message, so the user sees every problem at
            // once before navigation is blocked.
            if (cboxYears.SelectedIndex == -1) err += " - Не указан год;\r\n";
            if (cboxScheme.SelectedIndex == -1) err += " - Не указана схема начислений;\r\n";
            if (cboxOwner.SelectedIndex == -1) err += " - Не указан вид правообладателя;\r\n";
            if (cboxFunction.SelectedIndex == -1) err += " - Не указано разрешенное использование;\r\n";
            if (cboxTown.SelectedIndex == -1) err += " - Не указан населенный пункт;\r\n";
            if (Dates.Count == 0) err += " - Не указаны даты начислений;\r\n";
            if (err != string.Empty)
            {
                MessageBox.Show(err, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Scheme is stored 1-based, like the enum. Owner keeps the 0-based index: 0 both
            // kinds, 1 individuals, 2 legal entities.
            Engine.Parameters["Scheme"] = cboxScheme.SelectedIndex + 1;
            Engine.Parameters["Owner"] = cboxOwner.SelectedIndex;
            // An empty Function value means all land uses, taken from the placeholder row.
            Engine.Parameters["Function"] = cboxFunction.SelectedValue.ToString();
            Engine.Parameters["Town"] = cboxTown.SelectedValue.ToString();
            Engine.Parameters["Year"] = cboxYears.Text;
            // The list object itself is stored, not a copy.
            Engine.Parameters["Dates"] = Dates;
            return true;
        }
    }
}
