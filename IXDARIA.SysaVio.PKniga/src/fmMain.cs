/*
 * Runs a household card as a modal form over a single Firebird transaction that lasts as long as
 * the form is open. Run opens that transaction and either loads the farm row or first creates one
 * through fmNewFarm and the person wizard. It then loads the residents, builds the report menus
 * and the section tree, and shows the dialog. After that the current resident in bsPersons drives
 * the child components through UpdateAll and InitComponent. UpdateData saves the farm row and the
 * components, then commits retaining, and it runs on many actions, not only on Apply. OK runs the
 * error and warning checks and commits; Cancel and closing roll back only what was changed since
 * the last UpdateData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;
using IXDARIA.Core.Reports.ReportWizard;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.PKniga.FormsPerson;
using IXDARIA.SysaVio.PKniga.PersonSelect;
using System.Reflection;
using Dapper;

namespace IXDARIA.SysaVio.PKniga
{
    /// <summary>
    /// Класс главной формы карточки хозяйства
    /// </summary>
    [Module("IXDARIA.PKniga.Main")]
    public partial class fmMain : ComponentContainer
    {   // Кэш для данных книги и лицевого счёта
        /// <summary>
        /// Remembers the book number and page last checked for duplicates, together with the
        /// message that check produced, so CheckDuplicateBookData can skip the query while neither
        /// value has changed. Both caches are structs held in fields, so their members are changed
        /// in place; copying one into a local would change only the copy.
        /// </summary>
        private BookDataCache _bookDataCache;
        /// <summary>
        /// CheckForDuplicateAccount compares the account box against this. SetDefaultCacheValues
        /// fills the number at load, so an unchanged account number returns the cached message
        /// without running the count query.
        /// </summary>
        private AccountDataCache _accountDataCache;

        // Адаптер для обновления, добавления и удаления записей подхозяйств
        private dstMainTableAdapters.tbaPKNIGA_FARMS tba;
        // При появлении этой формы, была ли добавлена новая запись о подхозяйстве
        private bool newFarm = false, newFarmIsEmpty = false;
        /// <summary>
        /// Written by dgvPersons_RowLeave just before the selection moves.
        /// bsPersons_CurrentItemChanged reads it after the move to re-read the names of the
        /// resident who was left, since the person form may have edited them.
        /// </summary>
        private object lastPersonID;
        /// <summary>
        /// Report titles that may run when no resident is selected. MayNoPersons matches them
        /// exactly and case-sensitively, so a title that differs by one character falls under the
        /// person check in ExecuteReport.
        /// </summary>
        private readonly String[] _mayNoPersosnStrings = new string[] {
            "Выписка из финансового лицевого счета",
            "Обходной лист",
            "Обходной лист (Минсельхоз)",
            "Справка о проживающих и зарегистрированных (на определенный момент)",
            "Справка о проживающих и зарегистрированных",
            "Справка о гражданах, зарегистрированных в жилом помещении",
            "Справка о лицах, имеющих право пользования домом (квартирой)" };
        private readonly String[] _noMayPersonsIsDark = new string[] {
            "Справка о погребении" };
        #region Инициализация формы и модуля
        /// <summary>
        /// Конструктор
        /// </summary>
        public fmMain()
        {
            // Creates every control, binding source and grid column, so it must run before any
            // code below touches cp, bs, bsPersons or dst.
            InitializeComponent();
            // Установка имени контрола в компонентной карте
            Name = "IXDARIA.PKniga.Main";
            if (System.DateTime.Now < new DateTime(2014, 1, 1))
            {
                tsmPrintedReports.Enabled = false;
            }
        }
        /// <summary>
        /// Запуск формы
        /// </summary>
        /// <param name="Parameters">Параметры</param>
        public override void Run(params object[] Parameters)
        {
            // The progress window is sized for eight steps. Its increments are spread across Run,
            // InitPKniga and InitControls, so moving a step between those methods shifts the bar.
            WaitFormProgress.Show("Загрузка данных хозяйства...", 0, 8);
            WaitFormProgress.Increment();
            // Загружаем базу данных и статьи
            InitDatabase();
            // Проверка на новое подхозяйство. Инициализация полей адреса, номеров.
            if (!InitPKniga())
            {
                // Reached when the user cancels the new farm dialog or the first person wizard.
                // The Fail flag is left for the caller, and the transaction is rolled back.
                // Because ShowDialog never runs, FormClosing never fires either, so the database
                // is closed and disposed here instead.
                base.Parameters["Fail"] = true;
                RollbackData();
                Database.Close();
                Database.Dispose();
                return;
            }
            WaitFormProgress.Increment();
            // Проверяем, были ли переданы жители. Если нет, то в хозяйстве нет жителей.
            if (!InitPersons())
            {
                MessageBox.Show("Редактирование хозяйства невозможно, так как в нем нет ни одного жителя. " +
                    "Вы можете только удалить данное хозяйство", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Colours are applied before the cache and the menus are built, and again in
            // fmMain_Load once the grid has created its rows.
            SetPersonColors();
            WaitFormProgress.Increment();
            // The caches must exist before ShowDialog raises Load, because fmMain_Load calls
            // SetDefaultCacheValues, which writes into them.
            InitCache();
            InitNotices();
            // Инициализация контролов, заполняются данные
            InitControls();
            WaitFormProgress.Close();
            // Saves and commits retaining everything done during start-up, including a newly
            // inserted farm and any person added by the wizard, so a later Cancel cannot undo it.
            UpdateData();
            // Blocks until DialogResult is set by OK or Cancel. Load fires inside this call.
            ShowDialog();
        }

        private void InitCache()
        {
            _bookDataCache = new BookDataCache();
            _accountDataCache = new AccountDataCache();
        }

        /// <summary>
        /// Called from fmMain_Load, after data binding has filled the boxes, so both caches start
        /// from the values as loaded rather than from empty text.
        /// </summary>
        private void SetDefaultCacheValues()
        {
            _bookDataCache.bookId = cboxBookID.Text;
            _bookDataCache.pageNumber = tbPage.Text;
            _accountDataCache.accountNumber = tbAccountNumber.Text;
        }
        /// <summary>
        /// Инициализация данных БД
        /// </summary>
        private void InitDatabase()
        {   // Создаем экземпляр БД
            // Every table adapter and FbCommand on this form attaches to Database.Connection and
            // Database.Transaction. As a result they all see this form's own uncommitted changes.
            Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            Database.Open();
            Database.BeginTransaction();
        }
        /// <summary>
        /// Проверка на наличие подхозяйства, создание нового или открытие. Инициализация полей.
        /// </summary>
        /// <returns>True, если данные доступны и форму можно открыть</returns>
        private bool InitPKniga()
        {   // Если хозяйство не указано, то создать новое
            // A missing FarmID means a new farm is wanted. The assignment inside the condition
            // records in newFarm whether CreateNew succeeded, and CreateNew also puts the
            // generated ID into Parameters["FarmID"] for the code below.
            if (Parameters["FarmID"] == null)
            {
                if (!(newFarm = CreateNew()))
                    return false;
            }
            WaitFormProgress.Increment();
            // Адрес хозяйства
            atbMainAddress.Database = Database;
            // The address control starts from the address item the caller passed in.
            // Parameters["AddressID"] follows the control through
            // atbMainAddress_AddressTextChanged.
            atbMainAddress.StartID = Parameters["AddressItemID"];
            atbMainAddress.AddressTextChanged += atbMainAddress_AddressTextChanged;
            // Инцициализация книг хозяйств
            IXDARIA.SysaVio.PKniga.dstMainTableAdapters.tbaPKNIGA_BOOKS tbBooks = new SysaVio.PKniga.dstMainTableAdapters.tbaPKNIGA_BOOKS();
            // The books list feeds bsPknigaBooks and the book combo box. It is filled before the
            // farm row so that the combo's SelectedValue binding to BOOK_ID finds a matching item.
            tbBooks.Connection = Database.Connection;
            tbBooks.Transaction = Database.Transaction;
            tbBooks.Fill(dst.PKNIGA_BOOKS);
            tbBooks.Dispose();
            WaitFormProgress.Increment();
            // Открытие хозяйства
            tba = new IXDARIA.SysaVio.PKniga.dstMainTableAdapters.tbaPKNIGA_FARMS();
            tba.Connection = Database.Connection;
            tba.Transaction = Database.Transaction;
            // The FarmID must be integer text; int.Parse throws otherwise. Because this adapter
            // shares the form's transaction, a farm inserted by CreateNew a moment earlier is
            // found here.
            tba.Fill(this.dst.PKNIGA_FARMS, int.Parse(Parameters["FarmID"].ToString()));

            // Each farm row stays in edit mode so that bound edits remain proposed values until
            // SaveData calls EndEdit. SaveData leaves the rows out of edit mode, so its callers
            // open them again.
            foreach (DataRow row in this.dst.PKNIGA_FARMS.Rows)
            {
                row.BeginEdit();
            }
            // Если создано новое хозяйство, то запустить создание неарх. жителя
            if (newFarm && !newFarmIsEmpty)
            {
                // CreateNewPerson works on its own connection and transaction. Committing here
                // makes the inserted farm visible to that other transaction before the wizard
                // runs.
                Database.CommitRetaining();
                // Загрузка формы выбора жителя
                WaitFormProgress.Suspend();
                bool createPersonResult = CreateNewPerson();
                WaitFormProgress.Resume();
                // Если жителя не создали, то удаляем неверное хозяйство
                if (!createPersonResult)
                {
                    // When no person was created, the farm row is deleted and the deletion
                    // committed. Returning false then makes Run roll back and close without
                    // showing the form.
                    Database.ExecuteSQLNonQuery("delete from pkniga_farms where id = " + Parameters["FarmID"].ToString());
                    Database.CommitRetaining();
                    WaitFormProgress.Close();
                }
                return createPersonResult;
            }
            return true;
        }

        private void atbMainAddress_AddressTextChanged(object sender, IXDARIA.Core.Controls.ixdariaAddressTextEventsArgs e)
        {
            // Keeps Parameters["AddressID"] equal to the address control's ID after every text
            // change of the address.
            Parameters["AddressID"] = atbMainAddress.ID;
        }

        /// <summary>
        /// Создание нового пустого хозяйства
        /// </summary>
        /// <returns>True, если создание удачно</returns>
        private bool CreateNew()
        {
            // The progress window is suspended while the modal fmNewFarm dialog is shown. It is
            // resumed only on success, because on cancel it is closed instead.
            WaitFormProgress.Suspend();
            fmNewFarm form = new fmNewFarm(Database, Parameters["AddressItemID"]);
            // The booktype parameter must be integer text within the range of the book type combo;
            // otherwise Parse or SelectedIndex throws.
            form.cboxBookType.SelectedIndex = int.Parse(Parameters["booktype"].ToString());

            WaitForm.Close();

            if (form.ShowDialog() == DialogResult.OK)
            {   // Пробуем его добавить
                // All values are read from the dialog before it is disposed further down.
                string pn = form.tbPageNumber.Text;
                string bi = form.cboxBookNumber.Text;
                string an = form.tbAccount.Text;
                string bt = form.cboxBookType.SelectedIndex.ToString();
                // The next value of the farm ID generator becomes the new farm's primary key.
                string fi = Database.GenID("gen_pkniga_farms_id").ToString();
                string addrid = form.atb.ID.ToString();

                // Создание новой записи в хозяйствах
                Parameters["FarmID"] = fi;
                // Открытие хозяйства
                FbCommand c = new FbCommand();
                c.Connection = Database.Connection;
                c.Transaction = Database.Transaction;
                // The ID, the book type index and the address ID go into the SQL text directly.
                // The account, page and book number go as named parameters. form.atb.ID must not
                // be null, because ToString is called on it above.
                c.CommandText = "insert into pkniga_farms " +
                                "(ID,Account_Number, book_page, book_type, book_id, address_id) values (" +
                                fi + ", @account_number, @book_page, " + bt + ", @book_id, " + addrid + ")";
                c.Parameters.AddWithValue("@account_number", an);
                c.Parameters.AddWithValue("@book_page", pn);
                c.Parameters.AddWithValue("@book_id", bi);
                c.ExecuteNonQuery();
                c.Dispose();
                form.Dispose();
                WaitFormProgress.Resume();
                // For a freshly created farm the Cancel button is disabled, so the card can be
                // left through OK only.
                btCancel.Enabled = false;
                // When the user asked for an empty farm, InitPKniga skips the person wizard
                // entirely.
                newFarmIsEmpty = form.cbCreateEmpty.Checked;
                return true;
            }
            else
            {
                form.Dispose();
                WaitFormProgress.Close();
                return false;
            }
        }
        /// <summary>
        /// Инициализация контролов. Загрузка дерева разделов, создание контроллера.
        /// </summary>
        private void InitControls()
        {
            WaitFormProgress.Increment();

            // The section tree file is chosen by suffix. Example: TreePostfix "PVS" loads
            // "IXDARIA.SysaVio.Cards.PVS" instead of ".PKniga".
            string postfix = ".PKniga";
            // Если передан префикс, то используется он
            if (Parameters["TreePostfix"] != null)
                postfix = "." + Parameters["TreePostfix"].ToString();
            // Добавление компонентов
            List<TreeStorageItem> plainList =
                TreeStorageManager.CreatePlainList(
                    TreeStorageManager.LoadTree(AppData.Constants.Paths.GetTreeFileName("IXDARIA.SysaVio.Cards" + postfix)));

            // Перебор плоского списка
            foreach (TreeStorageItem item in plainList)
            {
                // Items flagged Child become groups with the "/" path argument. Every other item
                // becomes a tab whose two flags both come from item.Enabled.
                if (item.Child)
                {
                    // Добавление группы
                    cp.AddItem(item.Text, item.ID, "/");
                }
                else
                {
                    // Добавление вкладки
                    cp.AddItem(item.Text, item.ID, item.Enabled, item.Enabled);
                }
            }
            WaitFormProgress.Increment();
            // Установка контроллера и вызов обновления формы
            InitController();
            // Person-related sections are available only while the list has at least one resident.
            if (bsPersons.Count == 0)
                cp.SetItemsDisabled("IXDARIA.PKniga.Person");
            else
                cp.SetItemsEnabled("IXDARIA.PKniga.Person");
        }
        /// <summary>
        /// Инициализация контроллера
        /// </summary>
        private void InitController()
        {
            // cp was created with AutoShow off so that nothing is shown before the data is loaded;
            // AutoShow is switched on only here. The ComponentShow handler has to be attached
            // before ShowComponent, so the first component also goes through InitComponent.
            Controller = cp;
            cp.AutoShow = true;
            cp.ComponentContainer = this;
            cp.ComponentShow += InitComponent;
            cp.ShowComponent("IXDARIA.PKniga.Person.Form");
        }
        private bool IsPknigaClose()
        {
            // Asks the stored procedure for the farm's closed flag and treats text "1" as closed.
            // A null scalar would throw on ToString.
            string query = string.Format("select farmclosed from list_farm_first_persons(1, {0})",
                Parameters["FarmID"]);

            if ((Database.ExecuteSQLScalar(query)).ToString() == "1")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Инициализация флага отображения жителей. Перепривязка таблицы к BindingSource
        /// </summary>
        /// <returns></returns>
        public bool InitPersons()
        {   // Запоминаем id данного человека в хозяйстве, чтобы переместиться на него
            // The current resident's ID is saved so that the selection can return to the same
            // person after the table is cleared and refilled.
            object oldSelectedPersonSurvivorId = null;
            if (bsPersons.Current != null)
                oldSelectedPersonSurvivorId = ((bsPersons.Current as DataRowView).Row["ID"]);
            // Отключаем закладку жителей, чтобы не вызывать обновление контролов
            // и перемещение при перепривязки таблицы к BindingSource
            bsPersons.CurrentItemChanged -= new EventHandler(bsPersons_CurrentItemChanged);
            // Перепривязка таблицы
            dst.PERSONS.Clear();
            // This adapter shares the form's transaction, so the list includes this session's
            // uncommitted moves and deletions.
            IXDARIA.SysaVio.PKniga.dstMainTableAdapters.tbaPERSONS pers = new SysaVio.PKniga.dstMainTableAdapters.tbaPERSONS();
            pers.Connection = Database.Connection;
            pers.Transaction = Database.Transaction;
            pers.Fill(dst.PERSONS, int.Parse(Parameters["FarmID"].ToString()));
            // Residents who are only registered are merged in only while the farm is open; a
            // closed farm shows the loaded list alone.
            if (!IsPknigaClose())
            {
                CombineLivingAndRegistered();
            }
            
            // Find returns -1 when the saved ID no longer exists, for example after the person was
            // excluded.
            if (oldSelectedPersonSurvivorId != null)
                NavigateToPerson(oldSelectedPersonSurvivorId);

            pers.Dispose();
            // Закладка снова включина
            bsPersons.CurrentItemChanged += new EventHandler(bsPersons_CurrentItemChanged);
            // Если это просмотр человека, то не показывать закладки для перехода между ними
            if (Parameters["PersonID"] != null)
            {
                // Viewing a single person filters the list down to that ID and hides the list and
                // its add and delete controls, so no other resident can be selected.
                bsPersons.Filter = "id = " + Parameters["PersonID"].ToString();
                btNewPerson.Hide(); btDelPerson.Hide(); vsPersons.Hide(); lblPersons.Hide(); dgvPersons.Hide();
            }

            // Перемещение на последнего добавленного
            if (Parameters["NavigateToPerson"] != null)
            {
                // Applied after the filter and after the restored position, so an explicitly
                // requested person wins.
                NavigateToPerson(Parameters["NavigateToPerson"]);
            }
            SetPersonColors();
            // Если жителей нет, все закладки закрыть. Если они есть - открыть.
            if (bsPersons.Count == 0)
            {
                // With no residents the person form is still shown, so the card has a visible
                // page, but the person sections are disabled.
                cp.ShowComponent("IXDARIA.PKniga.Person.Form");
                cp.SetItemsDisabled("IXDARIA.PKniga.Person");
            }
            else
            {
                cp.SetItemsEnabled("IXDARIA.PKniga.Person");
            }
            return true;
        }

        // Объединяем проживающих и зарегистрированных
        private void CombineLivingAndRegistered()
        {
            try
            {
                // This query is lazy. Each Contains call below scans dst.PERSONS again, including
                // rows added earlier in the same loop. Example: living IDs {5} and registered IDs
                // 5, 7, 7 add ID 7 only once.
                var IDlivingPeople = dst.PERSONS.Select(x => x.ID);

                // If getRegisteredPeople returns null, Where throws. A null id throws on .Value.
                // Both end up in the catch below, and the list then shows only the rows loaded
                // from the table.
                var personForAdd = getRegisteredPeople(int.Parse(Parameters["FarmID"].ToString()))
                    .Where(x => !IDlivingPeople.Contains(x.id.Value));

                foreach(var person in personForAdd)
                {
                    // The array order must match the column order of the PERSONS table: id,
                    // surname, name, patronymic, relation_id, IS_DARK, OVER_FARM, birthdate,
                    // birthplace_id, sex. A change to the table schema must be mirrored here.
                    dst.PERSONS.Rows.Add(new object[] {
                        person.id,
                        person.surname,
                        person.name,
                        person.patronymic,
                        person.relation_id,
                        person.IS_DARK,
                        person.OVER_FARM,
                        person.birthdate,
                        person.birthplace_id,
                        person.sex });
                }
            }
            catch (Exception ex)
            {
                IXDARIA.Core.BugTracker.Logger.AddLog(ex, "Ошибка объединения проживающих и зарегистрированных");
            }
        }

        /// <summary>
        /// Dapper fills these fields from the procedure's columns by name, ignoring case. A column
        /// with no matching field is ignored, and a field with no column keeps its default.
        /// </summary>
        private struct Person
        {
            public int? id;
            public string surname;
            public string name;
            public string patronymic;
            public int? relation_id;
            public string birthdate;
            public string birthplace_id;
            public int? sex;
            public int? OVER_FARM;
            public int? IS_DARK;
        }

        private IEnumerable<Person> getRegisteredPeople(int FarmId)
        {
            // The farm ID is formatted straight into the procedure call, so the empty object
            // passed below carries no parameters.
            string query = string.Format("select * from GET_REGISTRED_PERSONS_NO_ID({0})",
                FarmId.ToString());

            try
            {
                return Database.Query<Person>(query, new object());
            }
            catch (Exception)
            {
                // Any query failure becomes null instead of an exception, and
                // CombineLivingAndRegistered turns that into a logged error.
                return null;
            }
        }

        /// <summary>
        /// Переход на человека со значением поля ID = personId
        /// </summary>
        /// <param name="personId">Значение первичного ключа</param>
        private void NavigateToPerson(object personId)
        {
            // Find searches the ID column and returns -1 when no row matches.
            bsPersons.Position = bsPersons.Find("ID", personId);
        }
        /// <summary>
        /// Подсветка строк
        /// </summary>
        public void SetPersonColors()
        {
            // With exactly one row, that row is always selected, so the selection colour is set as
            // well to keep the status colour visible. With more rows only the normal back colour
            // changes, so the selected row still shows the default highlight. The colours sit on
            // the grid rows rather than the data, so they must be applied again after every
            // refill, rebind or re-sort.
            if (dgvPersons.Rows.Count == 1)
            {
                foreach (DataGridViewRow row in dgvPersons.Rows)
                {
                    // Подсветка выбывшего
                    if (row.Cells["IS_DARK"].Value.ToString() == "1")
                    {
                        row.DefaultCellStyle.SelectionBackColor = Color.Silver;
                        row.DefaultCellStyle.BackColor = Color.Silver;
                        if (row.Cells["OVER_FARM"].Value != DBNull.Value)
                        {
                            row.DefaultCellStyle.SelectionBackColor = Color.SandyBrown;
                            row.DefaultCellStyle.BackColor = Color.SandyBrown;
                        }
                    }
                    else if (row.Cells["IS_DARK"].Value.ToString() == "101")
                    {
                        row.DefaultCellStyle.SelectionBackColor = Color.Green;
                        row.DefaultCellStyle.BackColor = Color.Green;
                    }
                    else row.DefaultCellStyle.BackColor = Color.White;
                }
            }
            else
            {
                foreach (DataGridViewRow row in dgvPersons.Rows)
                {
                    // Подсветка выбывшего
                    if (row.Cells["IS_DARK"].Value.ToString() == "1")
                    {
                        row.DefaultCellStyle.BackColor = Color.Silver;
                        if (row.Cells["OVER_FARM"].Value != DBNull.Value)
                        {
                            row.DefaultCellStyle.BackColor = Color.SandyBrown;
                        }
                    }
                    else if (row.Cells["IS_DARK"].Value.ToString() == "101")
                    {
                        row.DefaultCellStyle.BackColor = Color.Green;
                    }
                    else row.DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Перезагрузка текущего человека
        /// </summary>
        public void ReloadCurrentPerson()
        {
            // With no current resident, null is passed on as the person ID.
            ReloadPersonCard((bsPersons.Current as DataRowView)?.Row["id"]);
        }
        public void ReloadPersonCard(object personId)
        {
            // The extra "JustReload" argument is the only difference from the call made on a
            // selection change. The farm binding source must have a current row.
            UpdateAll(Parameters["FarmID"], personId, ((DataRowView)bs.Current).Row["address_id"], "JustReload");
        }
        /// <summary>
        /// При изменении текущего жителя
        /// </summary>
        private void bsPersons_CurrentItemChanged(object sender, EventArgs e)
        {
            // Order matters here. The components are first moved to the new resident; then the
            // resident just left gets its names re-read from the table; then everything is saved
            // and committed retaining.
            if (bsPersons.Current == null)
                return;
            UpdateAll(Parameters["FarmID"], (bsPersons.Current as DataRowView).Row["id"], ((DataRowView)bs.Current).Row["address_id"]);
            UpdatePersonRow(lastPersonID);
            UpdateData();
        }
        /// <summary>
        /// Блокировка панели
        /// </summary>
        /// <param name="fm"></param>
        public void SetPanelEditingPermissions(Form fm)
        {
            // When the current resident has OVER_FARM filled, the given form is disabled and the
            // overlay panel describes that other farm. Otherwise the form is enabled and the
            // overlay is hidden.
            if (bsPersons.Count == 0)
                return;
            if ((bsPersons.Current as DataRowView).Row["over_farm"] != null &&
                (bsPersons.Current as DataRowView).Row["over_farm"] != DBNull.Value)
            {
                fm.Enabled = false;
                // The query's {0} and {1} are given OVER_FARM and the resident ID, in that order,
                // as ExecuteSQL's arguments. Only the first two of its four columns are displayed,
                // and the newest history row comes first through the descending order.
                string query = @"select
                        first 1
                        coalesce('№ ЛС: '||pf.account_number||' ','')||coalesce('№ Кн.:'||pf.book_id||' ','')||coalesce('№ Стр.: '||pf.book_page,''),
                        (select text from get_address_text(pf.address_id,1)),
                        (select strdate from datetostring(fh.farm_fall_date)),
                        coalesce('Отношение к записанному первым: '||(select title from book_relationship_to_first where id = fh.relation_id),'')
                        from
                        pkniga_farms pf
                        left join person_farm_history fh on (fh.person_id = {1})
                        where pf.id = {0}
                        order by fh.farm_fall_date DESC";
                using (IDataReader reader = Database.ExecuteSQL(query,
                    (bsPersons.Current as DataRowView).Row["over_farm"],
                    (bsPersons.Current as DataRowView).Row["id"]))
                {
                    reader.Read();
                    lblOverFarmInfo.Text =
                        reader.GetString(0) + "\r\nАдрес: " + reader.GetString(1) + "\r\n";
                    // Tells the user that leaving for the other farm saves and closes this card,
                    // which is what llEditOverFarm_LinkClicked does through btOK_Click.
                    lblInfo.Text = "(Карточка хоз-ва с ЛС № " + ((DataRowView)bs.Current).Row["ACCOUNT_NUMBER"].ToString() + " будет закрыта с сохранением изменений)";
                }
                pnOverFarm.Show();
                // The overlay is brought above whichever component is currently docked.
                // cp_AfterShow repeats this after each section switch.
                pnOverFarm.BringToFront();
            }
            else
            {
                fm.Enabled = true;
                pnOverFarm.Hide();
            }
        }

        private string GetOverFarmInfo()
        {
            return string.Empty;
        }

        /// <summary>
        /// При переходе от строки с помощью мыши
        /// </summary>
        private void dgvPersons_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records the resident being left while bsPersons still points at it. The type name
            // check skips a current item that is not a DataRowView.
            if (bsPersons.Current != null)
            {
                if (bsPersons.Current.GetType().Name.ToLower() == "datarowview")
                    lastPersonID = (bsPersons.Current as DataRowView).Row["id"];
            }
        }
        /// <summary>
        /// Редактирование строки на основе информации из БД
        /// </summary>
        /// <param name="pid"></param>
        private void UpdatePersonRow(object pid)
        {
            // Finds the grid row for the given ID and overwrites its three name columns with the
            // values now in the persons table. Only the first matching row is handled, and a
            // missing ID or DBNull does nothing.
            if (pid == null || pid == DBNull.Value) return;
            // Ищем в таблице
            foreach (DataRow row in dst.PERSONS.Rows)
            {
                if (row["id"].ToString() == pid.ToString())
                {
                    // Вывод информации из БД
                    string query = "select surname, name, patronymic from persons where id = " + pid.ToString();
                    FbDataReader r = Database.ExecuteSQL(query);
                    if (r.Read())
                    {
                        row["surname"] = r.GetString(0);
                        row["name"] = r.GetString(1);
                        row["patronymic"] = r.GetString(2);
                        dgvPersons.Update(); dgvPersons.Refresh();
                        r.Close(); r.Dispose();
                    }
                    return;
                }
            }
        }
        #endregion

        #region Работа с контроллером, открытие и инициализация дочерних форм
        /// <summary>
        /// Инициализация компонента
        /// </summary>
        /// <param name="item"></param>
        private void InitComponent(ControllerItem item)
        {   // Обновление данных
            // Saving before the component is built or refreshed means it reads the latest
            // committed-retaining state. This is skipped while the person list is empty.
            if (dst.PERSONS.Count() != 0)
                UpdateData();
            // A component is initialised with the database and IDs the first time it is shown.
            // After that it only gets UpdateComponent with the current farm, resident and address.
            bool builded = IsBuilded(item.Name);
            object personId = null;
            // Получаем id жителя
            if (bsPersons.Current != null)
                personId = (bsPersons.Current as DataRowView).Row["id"];
            // Получаем форму для выбранного компонента
            IFormComponent fm = GetComponent(item.Name);
            if (fm != null)
            {
                if (!builded)
                {
                    fm.Database = Database;
                    fm.InitComponent(
                      Parameters["FarmID"],
                      personId,
                      ((DataRowView)bs.Current).Row["address_id"]
                      );
                }
                else
                {
                    fm.UpdateComponent(
                      Parameters["FarmID"],
                      personId,
                      ((DataRowView)bs.Current).Row["address_id"]
                      );
                }
            }
            UpdateData();
        }
        #endregion

        #region Сохранение, обновление и закрытие формы
        private void SaveData()
        {
            // Завершение всех изменений
            foreach (DataRow row in this.dst.PKNIGA_FARMS.Rows)
            {
                // EndEdit turns the proposed values from the bound controls into current values,
                // so the adapter's Update sees them. Without it, edits to the account number or
                // book fields would not be written.
                row.EndEdit();
            }
            // Writes the farm row inside the form's transaction but does not commit. The commit is
            // left to UpdateData, OK or the database itself.
            tba.Update(dst.PKNIGA_FARMS);
            // Сохранение данных для прочих компонентов
            SaveAll();
        }

        /// <summary>
        /// Сохранение данных, сохраняя возможность вносить еще изменения
        /// </summary>
        public void SaveRetainingData()
        {
            // Saves without committing and reopens the farm rows for editing, so the user can keep
            // typing into the bound boxes.
            SaveData();
            // Возобновить редактирование
            foreach (DataRow row in this.dst.PKNIGA_FARMS.Rows)
            {
                row.BeginEdit();
            }
        }

        /// <summary>
        /// Обновление данных
        /// </summary>
        public void UpdateData()
        {   // Сохранение
            // After this call a later Cancel can no longer undo what was saved. Because it runs on
            // resident changes, section switches, Apply and the checks, Cancel undoes only edits
            // made since the most recent of those.
            SaveData();
            // Обновление БД
            Database.CommitRetaining();
            // Возобновить редактирование
            foreach (DataRow row in this.dst.PKNIGA_FARMS.Rows)
            {
                row.BeginEdit();
            }
        }
        /// <summary>
        /// Откат данных
        /// </summary>
        private void RollbackData()
        {
            Database.Rollback();
        }

        /// <summary>
        /// Закрытие формы по кнопке возврата
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // Changes are refused once the licence stop date has passed, before anything is saved.
            if (Licensing.StopDate < DateTime.Now)
            {
                MessageBox.Show("Вы не можете совершать изменения без активной лицензии.", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reloading the residents after the save makes the checks below count the list as it
            // now stands in the database.
            SaveData();
            // Инициализация людей, проверка на наличие живущих
            InitPersons();
            // Проверка данных на наличие ошибок
            string errorMsg = CheckData();
            if (errorMsg != string.Empty)
            {
                MessageBox.Show(errorMsg, "Ошибки", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Проверка данных на важные отсутствующие данные - предупреждения
            string attenMsg = CheckAttentions();
            if (attenMsg != string.Empty && (MessageBox.Show(attenMsg + "\r\nПродолжить?", "Предупреждения", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No))
                return;
            // Если данные есть, предложить зарегистрировать смерть, нажмут "ОК"
            FillPersonFallByDeath();
            Database.Commit();
            // Clearing the flag stops fmMain_FormClosing from rolling back the transaction just
            // committed.
            needRollback = false;
            // Setting DialogResult on a modal form closes it, and the FormClosing handler then
            // closes the database.
            DialogResult = DialogResult.OK;
        }

        private void CloseForm()
        {   // Закрытие формы
            // Rolls back to the last commit retaining. Setting DialogResult then closes the dialog
            // through FormClosing.
            RollbackData();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Закрытие формы по кнопке Отмена
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Применить внесенные изменения без выхода из модуля
        /// </summary>
        private void btApply_Click(object sender, EventArgs e)
        {   // Сохраняем данные
            // Runs the same licence check, reload, checks and death prompt as OK, but starts with
            // UpdateData and keeps the form and its transaction open without a final commit.
            if (Licensing.StopDate < DateTime.Now)
            {
                MessageBox.Show("Вы не можете совершать изменения без активной лицензии.", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            UpdateData();
            // Инициализация людей, проверка на наличие живущих
            InitPersons();
            // Проверка данных на наличие ошибок
            string errorMsg = CheckData();
            if (errorMsg != string.Empty)
            {
                MessageBox.Show(errorMsg, "Ошибки", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Проверка данных на важные отсутствующие данные - предупреждения
            string attenMsg = CheckAttentions();
            if (attenMsg != string.Empty && (MessageBox.Show(attenMsg + "\r\nПродолжить?", "Предупреждения", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No))
                return;
            // Если данные есть, предложить зарегистрировать смерть, нажмут "ОК"
            FillPersonFallByDeath();
        }

        private void FillPersonFallByDeath()
        {
            FbCommand cmd = new FbCommand();
            cmd.Connection = Database.Connection;
            cmd.Transaction = Database.Transaction;
            // Вывести людей с выставленной датой смерти, но с пустой датой выбытия из хоз-ва
            cmd.CommandText = @"select                     
                                    count(p.id)
                                from
                                     persons p
                                     left join get_person_registration(p.id, 1, 0) pr on (1 = 1)
                                     left join get_person_registration(p.id, 2, 0) tr on (1 = 1)
                                where 
                                     p.farm_id = " + Parameters["FarmID"].ToString() + @"
                                     and p.death_date is not null
                                     and ((pr.id is not null and pr.fall_date is null) or (tr.id is not null and tr.fall_date is null))";
            // On Yes, the stored procedure fills the missing departure dates for the whole farm,
            // and the person form is then told to update.
            if (cmd.ExecuteScalar().ToString() != "0")
            {
                // Спросить, зарегистрировать смерть
                if (MessageBox.Show("В хозяйстве имеются люди с заполненной датой смерти, у которых отсутствует выбытие.\r\n" +
                    "Заполнить регистрационные сведения о выбытии данными о смерти?",
                    "Регистрация",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    WaitForm.Show("Сохранение данных");
                    cmd.CommandText = "execute procedure service_fill_fall_dates(" + Parameters["FarmID"].ToString() + ")";
                    cmd.ExecuteScalar();
                    (GetComponent("IXDARIA.PKniga.Person.Form") as PersonForm).Update();
                    WaitForm.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Stays true unless btOK_Click commits. Every other way of closing therefore rolls back.
        /// </summary>
        private bool needRollback = true;
        #region Actions
        /// <summary>
        /// Метод вызывается при закрытии формы по системной кнопке.
        /// Если транзакция не создана, то выполняется обычная процедура закрытия.
        /// </summary>
        private void fmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The database is closed and disposed here whatever the outcome, so this form instance
            // cannot do any further database work after closing.
            if (needRollback)
            {
                RollbackData();
            }
            Database.Close();
            Database.Dispose();
        }
        #endregion

        #region История ЛС
        private string GetDBValue(object v)
        {
            // Turns a value into SQL literal text. Null and DBNull become NULL, a string is
            // wrapped in single quotes, and anything else uses ToString; for example "12" gives
            // '12' and 5 gives 5.
            if (v == null || v == DBNull.Value)
                return "NULL";
            if (v.GetType() == typeof(String))
                return "'" + v.ToString() + "'";
            else return v.ToString();
        }

        private void btLSHist_Click(object sender, EventArgs e)
        {
            // ArchiveSelect lets the user choose between archiving the current account data and
            // browsing its history. Any other result does nothing.
            ArchiveOperation ao = ArchiveSelect.Run();
            if (ao == ArchiveOperation.CreateNewArchiveValue)
            {   // Архивируем номер ЛС
                // The first farm row's account number, page and book go into the history table
                // with today's date, inside the form's transaction. They become permanent only at
                // the next commit.
                string query = "insert into pkniga_account_history values (gen_id(GEN_PKNIGA_ACCOUNT_HISTORY_ID,1)," +
                ((DataRow)dst.PKNIGA_FARMS.Rows[0])["ID"].ToString() + ", " +
                "@account_number, @book_page, @book_id, " +
                "'" + DateTime.Now.Date.ToShortDateString() + "')";
                FbCommand cmd = new FbCommand(query, Database.Connection, Database.Transaction);
                cmd.Parameters.AddWithValue("@account_number", ((DataRow)dst.PKNIGA_FARMS.Rows[0])["account_number"]);
                cmd.Parameters.AddWithValue("@book_page", ((DataRow)dst.PKNIGA_FARMS.Rows[0])["book_page"]);
                cmd.Parameters.AddWithValue("@book_id", ((DataRow)dst.PKNIGA_FARMS.Rows[0])["book_id"]);
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                // Clearing the row as well as the boxes keeps the two in step. Since the row is in
                // edit mode, the cleared values are written by the next SaveData.
                dst.PKNIGA_FARMS.Rows[0]["account_number"] = DBNull.Value;
                dst.PKNIGA_FARMS.Rows[0]["book_page"] = DBNull.Value;
                dst.PKNIGA_FARMS.Rows[0]["book_id"] = DBNull.Value;
                tbAccountNumber.Clear();
                tbPage.Clear();
                cboxBookID.Clear();
            }
            if (ao == ArchiveOperation.OpenHistoryForm)
            {
                // The history form shares this form's database, so it sees the history row just
                // inserted.
                fmFarmHistory fhf = new fmFarmHistory();
                fhf.Database = Database;
                fhf.Run(dst.PKNIGA_FARMS.Rows[0]["id"]);
                fhf.Dispose();
            }
        }

        #endregion

        #region Excecute report
        /// <summary>
        /// Открытие формы для печати формы одного человека
        /// </summary>
        private void ExecuteReport(object sender, EventArgs e)
        {
            // The clicked item's Name is passed to the report manager as the report key.
            ToolStripItem item = sender as ToolStripItem;

            using (IReport rep = ReportManager.Instance.CreateReport(item.Name, ""))
            {
                // A resident counts as living when IS_DARK is exactly text "0".
                bool existLiveMan = false;
                foreach (DataGridViewRow row in dgvPersons.Rows)
                    if (row.Cells["IS_DARK"].Value.ToString() == "0")
                    {
                        existLiveMan = true;
                        break;
                    }
                if (dgvPersons.SelectedRows.Count != 0)
                    rep.Parameters["PersonID"] = (bsPersons.Current as DataRowView).Row["id"];
                rep.Parameters["FarmID"] = Parameters["FarmID"];
                rep.Parameters["ToWord"] = true;
                // The && binds tighter than ||, so a selection is required when the report is not
                // allowed to run without persons, or whenever any living resident exists. Example:
                // a report from _mayNoPersosnStrings with no living residents and no selected row
                // runs without PersonID. The same report with a living resident but no selection
                // is stopped.
                if (!rep.NoPersonsPerform && !MayNoPersons(rep.ReportTitle, _mayNoPersosnStrings) || existLiveMan)
                    if (dgvPersons.SelectedRows.Count == 0)
                    {
                        MessageBox.Show(rep.ErrorNoPersons(), "Формирование справки", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                // The using block disposes the report once Run returns.
                rep.Run();
            }
        }

        private bool MayNoPersons(string givenTitle, string[] mayNoPersonsReports)
        {
            // Returns true as soon as one title matches exactly; an empty list gives false.
            bool result = false;
            foreach (string str in mayNoPersonsReports)
            {
                if (givenTitle == str)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        #endregion

        #region Opening forms of registration (notifications)
        /// <summary>
        /// Создание выходных форм для хозяйства (извещений, актов, выписок и т.д.)
        /// </summary>
        private void CreatePKnigaNotices()
        {   // Формы выходных бланков
            // Each call adds one submenu for all reports under the given name prefix, and every
            // resulting item runs ExecuteReport.
            cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Акты",
                "ПХК.Справки.Акты.", Properties.Resources.note, ExecuteReport));
            cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Выписки",
                "ПХК.Справки.Выписки.", Properties.Resources.note, ExecuteReport));
            cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Декларации",
                "ПХК.Справки.Декларации.", Properties.Resources.note, ExecuteReport));
            cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Извещения",
                "ПХК.Справки.Извещения.", Properties.Resources.note, ExecuteReport));
            cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Нотариальные формы",
                "ПХК.Справки.Нотариальные формы.", Properties.Resources.note, ExecuteReport));
            cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Обходные листы",
                "ПХК.Справки.Обходные листы.", Properties.Resources.note, ExecuteReport));
            cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Справки",
                "ПХК.Справки.Справки.", Properties.Resources.note, ExecuteReport));
            cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Персональные данные",
                "ПХК.Справки.Персональные данные", Properties.Resources.note, ExecuteReport));
            // The passport office forms are added only when a licence exists and its module list
            // contains the given code.
            if (Licensing.LicenseExists && Licensing.Modules.IndexOf("40") != -1)
            {
                cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Формы паспортного стола",
                    "ПХК.Справки.Формы паспортного стола.", Properties.Resources.note, ExecuteReport));
            }
            cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Ходатайства",
                "ПХК.Справки.Ходатайства.", Properties.Resources.note, ExecuteReport));

            // The extra submenu depends on the region setting equalling this exact code.
            if (AppData.Settings.Region.Region == "5000000")
            {
                cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("СМЭВ",
                    "ПХК.Справки.СМЭВ.Алтайский край.", Properties.Resources.note, ExecuteReport));
            }
        }
        #endregion

        #region CalcReport
        /// <summary>
        /// Подгрузка пользовательских шаблонов
        /// </summary>
        public void LoadCRList()
        {   // Очистка, кроме первых 2х
            // The first two items, the template manager entry and its separator, are kept.
            // Everything after them is removed before the list is rebuilt.
            while (tsmiCustomsList.DropDownItems.Count > 2)
                tsmiCustomsList.DropDownItems.RemoveAt(tsmiCustomsList.DropDownItems.Count - 1);
            FbCommand c = new FbCommand("select id, title from customreports where category = 'IXDARIA.PKniga'",
              Database.Connection, Database.Transaction);
            FbDataReader r = c.ExecuteReader();
            while (r.Read())
            {
                // Each template item's Name holds its table ID as text, which PrintSelectedCR puts
                // into its query.
                ToolStripItem tsmi = tsmiCustomsList.DropDownItems.Add(r.GetString(1));
                tsmi.Name = r.GetString(0);
                tsmi.Click += PrintSelectedCR;
            }
            r.Close();
            r.Dispose();
            c.Dispose();
        }
        /// <summary>
        /// Запуск формы выбора/редактирования шаблонов
        /// </summary>
        private void CustomReports(object sender, EventArgs e)
        {   // Запуск формы с редактором шаблонов
            IModule m = SystemManager.Instance.GetModule("IXDARIA.Core.Reports.Wizard");
            // The wizard receives the farm ID and the account number as currently typed, even if
            // that number is not yet saved.
            m.Parameters["Invoker"] = new PKnigaParams(Parameters["FarmID"].ToString(), tbAccountNumber.Text);
            m.Parameters["category"] = "IXDARIA.PKniga";
            m.Run(Database.Connection.ConnectionString, Path.Combine(AppData.Constants.Paths.ReportsFolder, "CRMetadata.xml"));
            // Обновление списка
            LoadCRList();
        }
        /// <summary>
        /// Печать выбранного шаблона
        /// </summary>
        private void PrintSelectedCR(object sender, EventArgs e)
        {
            ToolStripItem tsi = sender as ToolStripItem;
            // Этот метод только для подгруженных шаблонов, необходимо загрузить из БД и запустить Preview
            FbCommand c = new FbCommand("select " +
              "c.data, " +
              "c.title, " +
              "c.metadata " +
              "from " +
              "customreports c " +
              "where c.id = " + tsi.Name, Database.Connection, Database.Transaction);
            FbDataReader r = c.ExecuteReader();
            if (r.Read())
            {
                // The preview gets its own connection and transaction, committed and closed after
                // Run returns. The reader on the form's transaction stays open during the preview
                // and is closed below.
                FbDatabase fd = new FbDatabase(Database.Connection.ConnectionString);
                fd.Open();
                fd.BeginTransaction();
                fmReportPreview fmp = new fmReportPreview();
                fmp.Database = fd;
                // Пути во время выполнения к файлу метаданных
                fmp.MetadataFile = Path.Combine(AppData.Constants.Paths.ReportsFolder, "CRMetadata.xml");
                // Подключение родных данных
                fmp.ReportData = r.GetString(0);
                fmp.Title = r.GetString(1);
                fmp.Metadata = r.GetString(2);
                // The template data is applied on top of this base report file.
                fmp.ReportFile = "ПустойЛист.mrt";
                fmp.ParamInvoker = new PKnigaParams(dst.PKNIGA_FARMS.Rows[0]["ID"].ToString(), tbAccountNumber.Text);
                // PersonID is passed only when a resident is current; otherwise the preview gets
                // only the farm.
                if (bsPersons.Count > 0 && bsPersons.Current != null)
                    fmp.PersonID = (bsPersons.Current as DataRowView).Row["Id"];
                fmp.FarmID = Parameters["FarmID"];
                fmp.Run();
                // Удаление клиентского БД
                fd.Commit();
                fd.Close();
                fd.Dispose();
            }
            r.Close();
            r.Dispose();
            c.Dispose();
        }
        #endregion

        private void InitNotices()
        {
            // The template list is loaded for every user type. The standard form groups that
            // follow depend on the user type, and each type is checked separately.
            LoadCRList();
            #region Notification items of manager casheir
            if (AppData.Service.AuthType == AuthTypes.PKniga)
            {
                CreatePKnigaNotices();
            }
            // Для паспортного стола
            if (AppData.Service.AuthType == AuthTypes.Passport)
            {
                cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Нотариальные формы",
                    "ПХК.Справки.Нотариальные формы.", Properties.Resources.note, ExecuteReport));
                cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Формы паспортного стола",
                    "ПХК.Справки.Формы паспортного стола.", Properties.Resources.note, ExecuteReport));
            }
            if (AppData.Service.AuthType == AuthTypes.Draft)
            {
                cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Формы воинского учета",
                    "ВУ.Справки", Properties.Resources.note, ExecuteReport));
            }
            #endregion
        }
        private void btNotices_Click(object sender, EventArgs e)
        {
            // Opens the reports menu above the button, anchored at its top-left corner.
            cmsN.Show(btNotices, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }
        #region Управление жителями
        /// <summary>
        /// Добавление нового жителя
        /// </summary>
        private void btNewPerson_Click(object sender, EventArgs e)
        {
            CreateNewPerson();
        }

        private bool CreateNewPerson()
        {
            bool result = false;
            // Выбор жителя, его редактирование и сохранение если потребуется
            FbDatabase fd = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            fd.Open();
            fd.BeginTransaction();
            PersonMovementWizard form = new PersonMovementWizard();
            form.Database = fd;
            form.CurrentFarmId = Parameters["FARMID"].ToNullableInt();
            if (form.Select())
            {
                WaitForm.Show("Обновление списка жителей...");
                fd.Commit();
                // Обновление, если данный человек уже открыт
                DataRowView v = bsPersons.Current as DataRowView;
                // When the moved person is the one already on screen, the person form reloads it
                // from the now committed data.
                if (v != null && v.Row["ID"].ToString() == form.MoveProps.PersonId.ToString())
                {
                    // Поиск звкладки жителя в компоненте
                    PersonForm pf = GetComponent("IXDARIA.PKniga.Person.Form") as PersonForm;
                    if (pf != null)
                    {
                        pf.LoadPerson(form.MoveProps.PersonId);
                    }
                }
                SaveAll();
                // The grid is detached while InitPersons clears and refills the table, then
                // attached again once the position is on the new person. Rebinding resets the row
                // styles, so the colours are applied again.
                dgvPersons.DataSource = null;
                InitPersons();
                // Перемещение к новому человеку
                bsPersons.Position = bsPersons.Find("ID", form.MoveProps.PersonId);
                dgvPersons.DataSource = bsPersons;
                dgvPersons.Update(); dgvPersons.Refresh();
                SetPersonColors();
                WaitForm.Close();
                // Открытие формы жителя
                cp.ShowComponent("IXDARIA.PKniga.Person.Form");
                result = true;
            }
            else
                fd.Rollback();
            fd.Close();
            return result;
        }
        // Загрузка контекстного меню
        private void btDelPerson_Click(object sender, EventArgs e)
        {
            // Opens the menu with the delete and exclude choices above the button.
            cmsDel.Show(btDelPerson, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        private void ExcludePerson(object sender, EventArgs e)
        {
            if (bsPersons.Current == null)
                return;
            DataRow dr = (bsPersons.Current as DataRowView).Row;
            // Нельзя исключать человека, если есть человек в архиве с таким id
            if (dr["IS_DARK"].ToString() == "1" && dr["OVER_FARM"] != DBNull.Value)
            {
                CheckIfOverFarmForDeletion();
            }
            else
            {
                string ed = string.Empty;
                if (bsPersons.Count == 1)
                    ed = "\r\n\r\nВнимание!!! После исключения в хозяйстве не останется ни одного человека.";
                if (MessageBox.Show("Исключить жителя " + dr["surname"].ToString() + " " +
                    dr["name"].ToString() + " " + dr["patronymic"].ToString() + " из хозяйства?\r\nПримечение: " +
                    "после исключения житель останется в базе данных, открыть карточку жителя можно будет " +
                    "через справочник физических и юридических лиц. " + ed,
                    "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Moving the selection away first makes bsPersons_CurrentItemChanged save and
                    // switch components to another resident before the excluded row disappears
                    // from the list.
                    if (bsPersons.Position == 0) bsPersons.Position = 1;
                    else
                        bsPersons.Position = 0;
                    // Only the link to the farm is cleared; the resident stays in the persons
                    // table. The change lives in the form's transaction until the next commit.
                    FbCommand c = new FbCommand("update persons set farm_id = null where id = " + dr["id"].ToString(),
                      Database.Connection, Database.Transaction);
                    c.ExecuteNonQuery();
                    InitPersons();
                    SetPersonColors();
                }
            }
        }

        private void DeletePerson(object sender, EventArgs e)
        {
            if (bsPersons.Current == null)
                return;
            DataRow dr = (bsPersons.Current as DataRowView).Row;
            // Нельзя удалять человека, если есть человек в архиве с таким id
            if (dr["IS_DARK"].ToString() == "1" && dr["OVER_FARM"] != DBNull.Value)
            {
                CheckIfOverFarmForDeletion();
            }
            else
            {
                string ed = string.Empty;
                if (bsPersons.Count == 1)
                    ed = "\r\n\r\nВнимание!!! После удаления в хозяйстве не останется ни одного человека.";
                // Проверка обращений жителя
                string query = string.Format("select count(dd.id)  from d_docs dd where dd.cor_id = {0}", dr["id"].ToString());
                // When the count comes back null, the comparison below is false, so no extra
                // warning is added.
                var cntres = Database.ExecuteSQLScalar(query).ToNullableInt(null);
                string msg = "Удалить жителя " + dr["surname"].ToString() + " " +
                    dr["name"].ToString() + " " + dr["patronymic"].ToString() + " из базы данных?\r\n" +
                    "Внимание! Восстановление жителя будет невозможно!" + ed;
                if (cntres > 0)
                    msg = "У жителя имеются обращения в модуле 'Документооборот - ВИР'\r\n" + msg;
                if (MessageBox.Show(msg, "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Same selection move as in ExcludePerson, so the components leave the
                    // resident before its row is deleted.
                    if (bsPersons.Position == 0) bsPersons.Position = 1;
                    else
                        bsPersons.Position = 0;
                    string delId = dr["id"].ToString();
                    // Deletes the resident inside the form's transaction, so a Cancel before the
                    // next commit brings it back.
                    FbCommand c = new FbCommand(string.Format("delete from persons where id = {0}", delId),
                      Database.Connection, Database.Transaction);
                    c.ExecuteNonQuery();
                    InitPersons();
                }
            }
        }

        private void CheckIfOverFarmForDeletion()
        {
            DataRow dr = (bsPersons.Current as DataRowView).Row;

            // Looks up the account number and address of the farm in OVER_FARM to tell the user
            // where the resident can be removed. If no farm is found, both stay empty in the
            // message.
            string query = string.Format(
                @"select f.account_number, (select text from GET_ADDRESS_TEXT(f.address_id)) from pkniga_farms f 
                where f.id = {0}",
                dr["OVER_FARM"]);
            FbDataReader r = Database.ExecuteSQL(query);
            string np = string.Empty, addr = string.Empty;
            string fNP = dr["SURNAME"].ToString() + " " + dr["NAME"].ToString() + " " + dr["PATRONYMIC"].ToString();
            if (r.Read())
            {
                np = r.GetString(0);
                addr = r.GetString(1);
            }
            MessageBox.Show(string.Format("Удаление {0} возможно из ЛС №{1} по адресу {2}", fNP, np, addr),
                "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion
        #region Инициализация, проверка и сохранение данных в БД
        /// <summary>
        /// Автоматическая проверка и предупреждение, разрешение сохранения
        /// </summary>
        private string CheckAttentions()
        {
            // Sections with the WAR tree postfix skip every warning.
            if (object.Equals(Parameters["TreePostfix"], "WAR"))
                return string.Empty;
            string result = string.Empty;
            // Обновление текущих данных
            UpdateData();
            // Вывод списка возможных ошибок из различных расположений
            result += CheckEmptyAddress() + CheckForDuplicateAccount() + CheckPersonAttentions();
            return result;
        }

        /// <summary>
        /// Проверка на наличие в базе счета с заданным номером 
        /// </summary>
        /// <returns>Сообщение об ошибке</returns>
        private string CheckForDuplicateAccount()
        {
            // With any of the three fields empty, this check is skipped; CheckBookData reports
            // those fields as errors.
            if (tbPage.Text == "" || tbAccountNumber.Text == "" || cboxBookID.Text == "")
                return string.Empty;

            if (_accountDataCache.accountNumber == tbAccountNumber.Text)
                return _accountDataCache.errorMessage;

            FbCommand c = new FbCommand();
            c.Connection = Database.Connection;
            c.Transaction = Database.Transaction;
            string book_id = string.Empty;
            // With numbering by book switched on, only farms in the same book count as duplicates;
            // otherwise any open farm with the same account number does. Example: account 15 used
            // by another open farm makes cnt 1 and returns the message.
            if (AppData.Settings.PKniga.UseAccountNumerationByBook)
            {
                book_id = " and book_id = @book_id";
                c.Parameters.AddWithValue("@book_id", cboxBookID.Text);
            }
            c.CommandText = "select count(id) from list_opened_farms(current_date) where ACCOUNT_NUMBER = @account_number" +
                " and id <> " + Parameters["FarmID"] + book_id;
            c.Parameters.AddWithValue("@account_number", tbAccountNumber.Text);
            int cnt = Convert.ToInt32(c.ExecuteScalar());
            c.Dispose();

            if (cnt > 0)
                return " - Хозяйство с номером лицевого счёта " + tbAccountNumber.Text + " уже существует.\r\n";
            return string.Empty;
        }
        /// <summary>
        /// Проверка на пустой адрес в хозяйстве
        /// </summary>
        /// <returns>Сообщение об ошибке</returns>
        private string CheckEmptyAddress()
        {
            // Reads the address control's inner text box, so an address ID whose text came out
            // empty is also reported.
            if (StringUtils.IsNullOrEmpty(atbMainAddress.tbAddr.Text))
                return "- Отсутствует адрес хозяйства, лицевые счета без адреса\r\n" +
                    " отображается на закладке (сервис - поиск неверно\r\nвведённых данных - без адреса)\r\n ";
            return string.Empty;
        }

        private string CheckPersonAttentions()
        {
            if (object.Equals(Parameters["TreePostfix"], "WAR"))
                return string.Empty;
            List<string> result = new List<string>();
            FbCommand cmd = new FbCommand();
            cmd.Connection = Database.Connection;
            cmd.Transaction = Database.Transaction;
            // Кто записан первым

            result.Add(checksRecordedFirstIsEmpty());
            // Кто записан первым - для хозяйства без записанного

            result.Add(checksFarmWithoutFirstRecorded());
            //Временная регистрация

            result.Add(сhecksTemporaryRegistration(ref cmd));
            // Прописка/регистрация не заполнена

            result.Add(checksRegistrations(ref cmd));

            cmd.Dispose();

            // Drops empty and whitespace-only results and ends each remaining one with a line
            // break. Example: "", "A" and " " give "A\r\n".
            return string.Concat(result
                 .Where(x => !StringUtils.IsNullOrWhiteSpace(x))
                 .Select(x => string.Format("{0}\r\n", x)));
        }

        private string checksFarmWithoutFirstRecorded()
        {
            // Looks for a current resident whose relation ID is text "0", the value CheckPersons
            // counts as recorded first. Rows with IS_DARK 1 or 101 are not counted, so a farm
            // whose only first-recorded person has departed gets the warning.
            bool checksFarmWithoutFirstRecorded = false;
            foreach (DataRow row in dst.PERSONS.Rows)
            {
                string relationToFirst = row["relation_id"].ToString();
                string isDark = row["IS_DARK"].ToString();
                bool isnotDark = isDark != "101" && isDark != "1";
                if ((relationToFirst == "0") && isnotDark)
                {
                    checksFarmWithoutFirstRecorded = true;
                    break;
                }
            }
            string result = string.Empty;
            if (!checksFarmWithoutFirstRecorded)
                result += "Не указано, кто 'записан первым'.\r\n";

            return result;
        }

        private string сhecksTemporaryRegistration(ref FbCommand cmd)
        {
            // Counts residents whose temporary registration is not archived, has started and has
            // ended before today, while the actual departure is missing or still in the future.
            string query = @"select count(p.id) 
								  from 
								     persons p 
								     inner join person_temp_registrations ptr on (ptr.person_id = p.id)
								  where 
									p.farm_id = @fid and ptr.archived <> 1 and 
									ptr.date_from <= current_date and ptr.date_to < current_date and 
									(ptr.fact_dept_date is null or ptr.fact_dept_date > current_date)";
            // Параметры
            var param = new
            {
                fid = Parameters["FarmId"]
            };

            if (Database.Connection.Query<int>(query, param, Database.Transaction).FirstOrDefault() > 0)
                return" - В хозяйстве имеются люди с истекшей временной регистрацией;";
            else
                return String.Empty;
        }

        private string checksRegistrations(ref FbCommand cmd)
        {
            // Selects residents with an active permanent registration and a temporary registration
            // that already has an actual departure date. Firebird returns the unquoted aliases
            // upper-cased, which is why the rows are read as FIO and ADDRESS below.
            string query = @"select
										p.surname||' '||p.name||' '||p.patronymic as fio,
										(select text from get_address_text(pr.address_id)) as address
									 from
										persons p
										join person_registration pr on (p.id = pr.person_id)
										join person_temp_registrations ptr on (p.id = ptr.person_id)
									 where
										p.farm_id = @fid
										and (pr.date_from is not null and pr.address_id is not null and coalesce(pr.archived, 0) = 0 and pr.fall_date is null)
										and (ptr.date_from is not null and ptr.date_to is not null and ptr.address_id is not null and coalesce(ptr.archived, 0) = 0
										and ptr.fact_dept_date is not null)";

            var param = new
            {
                fid = Parameters["FarmId"]
            };

            var personsForUpdateReg = Database.Connection.Query<dynamic>(query, param, Database.Transaction).ToList();

            var result = string.Empty;
            // Each matching resident adds a line with full name and address, followed by the two
            // suggested ways to resolve it.
            if (personsForUpdateReg.Count > 0)
            {
                result += " - Следует вернуть на место постоянной регистрации следующих жителей:";
                foreach (var person in personsForUpdateReg)
                {
                    result += "\n\r   " + person.FIO + ", " + person.ADDRESS;
                }
                result += "\n\r -   либо поставить дату окончания постоянной регистрации;";
                result += "\n\r -   либо отправить временную регистрацию в архив;";
            }

            return result;
        }

        private string checksCorrectnessDeath(ref FbCommand cmd)
        {
            string result = string.Empty;
            // Вывести людей с выставленной датой смерти, но с пустой датой выбытия из хоз-ва
            cmd.CommandText = @"select                     
                                    count(p.id)
                                from
                                     persons p
                                     left join get_person_registration(p.id, 1, 0) pr on (1 = 1)
                                     left join get_person_registration(p.id, 2, 0) tr on (1 = 1)
                                where 
                                     p.farm_id = " + Parameters["FarmID"].ToString() + @"
                                     and p.death_date is not null
                                     and ((pr.id is not null and pr.fall_date is null) or (tr.id is not null and tr.fall_date is null))";
            if (cmd.ExecuteScalar().ToString() != "0")
                result += " - В хозяйстве имеются люди с заполненной датой смерти, у которых отсутствует дата выбытия.";

            return result;
        }

        private string checksRecordedFirstIsEmpty()
        {
            // A DBNull relation ID turns into empty text, so this finds current residents with no
            // relation set at all. Departed rows are skipped.
            bool checkRelationship = false;
            foreach (DataRow row in dst.PERSONS.Rows)
            {
                string relationToFirst = row["relation_id"].ToString();
                string isDark = row["IS_DARK"].ToString();
                bool isnotDark = isDark != "101" && isDark != "1";
                if ((relationToFirst == string.Empty) && isnotDark)
                {
                    checkRelationship = true;
                    break;
                }
            }
            string result = string.Empty;
            if (checkRelationship)
                result += " - В хозяйстве имеются люди, у которых поле \"родственное отношение\" не заполненно;";

            return result;
        }

        private string CheckDuplicateBookData()
        {

            // When the book number and page equal the last checked pair, the stored message is
            // returned without a query. Example: book 3, page 12 checked once is answered from the
            // cache the second time.
            if (_bookDataCache.bookId == cboxBookID.Text && _bookDataCache.pageNumber == tbPage.Text)
                return _bookDataCache.errorMessage;


            // Проверка данных книги на дубликаты
            string query = "select count(id) from list_opened_farms(null) where  book_page = @book_page" +
              " and book_id = @book_id and id <> " + Parameters["FarmID"].ToString();
            FbCommand c = new FbCommand();
            c.Connection = Database.Connection;
            c.Transaction = Database.Transaction;
            c.CommandText = query;
            c.Parameters.AddWithValue("@book_page", tbPage.Text);
            c.Parameters.AddWithValue("@book_id", cboxBookID.Text);
            int dup = Convert.ToInt32(c.ExecuteScalar());
            c.Dispose();
            string result = string.Empty;
            if (dup > 0)
                result += " - Хозяйство с номером книги " + cboxBookID.Text + " и номером страницы " + tbPage.Text + " уже существует.\r\n";


            // The pair and its message are stored even when the message is empty, so a clean
            // result is cached too.
            _bookDataCache.bookId = cboxBookID.Text;
            _bookDataCache.pageNumber = tbPage.Text;
            _bookDataCache.errorMessage = result;
            return result;
        }

        private string CheckBookData()
        {
            string result = string.Empty;
            // Проверка на наличие данных в номере ЛС, книге и странице

            if (tbAccountNumber.Text == string.Empty)
                result += " - Не указан номер лицевого счёта.\r\n";
            if (tbPage.Text == string.Empty)
                result += " - Не указан номер страницы.\r\n";
            if (cboxBookID.Text == string.Empty)
                result += " - Не указан номер книги.\r\n";

            if (result != string.Empty)
                return result;

            // The duplicate book and page check runs only when the farm has no shift records of
            // the listed types.
            if ((int)Database.ExecuteSQLScalar(@"select count(id) from pkniga_farm_shifts where farm_id = {0} and shift_type_id in (2,5,6,7)",
                Parameters["FarmId"].ToString()) == 0)
              result = CheckDuplicateBookData();

            return result;
        }
        /// <summary>
        /// Проверка данных на ошибки. Обновление данных
        /// </summary>
        /// <returns>Сообщения об ошибках</returns>
        private string CheckData()
        {
            // Sections with the WAR tree postfix skip every error. Otherwise the data is saved and
            // committed retaining before the book and person checks run.
            if (object.Equals(Parameters["TreePostfix"], "WAR"))
                return string.Empty;
            // Обновление всего с данными
            UpdateData();
            return CheckBookData() + CheckPersons();
        }
        /// <summary>
        /// Проверка данных о жителях на ошибки
        /// </summary>
        /// <returns></returns>
        private string CheckPersons()
        {
            if (object.Equals(Parameters["TreePostfix"], "WAR"))
                return string.Empty;
            #region cheking people
            bool checkNames = false;
            int notPoPNotices = 0;
            foreach (DataRow row in dst.PERSONS.Rows)
            {
                string p_id = row["name"].ToString();
                string p_surname = row["surname"].ToString();
                // Every row is checked for a missing first name or surname, departed residents
                // included.
                if (p_id == string.Empty || p_surname == string.Empty)
                {
                    checkNames = true;
                }
                string relationToFirst = row["relation_id"].ToString();
                string isDark = row["IS_DARK"].ToString();
                bool isnotDark = isDark != "101" && isDark != "1";
                // Only current residents count here. Example: two current rows with relation 0
                // make the count 2, and the error is added.
                if (relationToFirst == "0" && isnotDark)
                {
                    notPoPNotices++;
                }
            }
            string result = string.Empty;
            if (checkNames)
                result += " - В хозяйстве имеются люди с незаполненными ФИО.\r\n";
            if (notPoPNotices > 1)
                result += " - В хозяйстве может быть только один записанный первым.\r\n";
            #endregion
            return result;
        }

        #endregion
        #region Форма loaded - подсветка
        private void fmMain_Load(object sender, EventArgs e)
        {
            // Runs inside ShowDialog after the grid has made its rows, so the colours can be set.
            // The caches are seeded here from the values as loaded.
            SetPersonColors();
            SetDefaultCacheValues();
        }

        #endregion

        #region Нажатие ссылки закрытия панели с сообщением о неверном хозяйстве

        private void llCloseMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only hides the overlay. A form that SetPanelEditingPermissions disabled stays
            // disabled.
            pnOverFarm.Hide();
        }

        private void llEditOverFarm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if ((bsPersons.Current as DataRowView).Row["over_farm"] != null &&
                (bsPersons.Current as DataRowView).Row["over_farm"] != DBNull.Value)
            {
                // Leaving for the other farm goes through the full OK path, with licence, checks,
                // warnings and commit. If any of those stops it, DialogResult is not OK and
                // nothing more happens.
                btOK_Click(sender, e);
                if (DialogResult == DialogResult.OK)
                {
                    Close();
                }
                else
                {
                    return;
                }
                IModule m = SystemManager.Instance.GetModule("IXDARIA.PKniga.Main");
                // The other farm opens as a new module run whose FarmID is this resident's
                // OVER_FARM. Passport users get the PVS section tree, and the address item is
                // carried over.
                m.Parameters["FarmID"] = (bsPersons.Current as DataRowView).Row["over_farm"].ToString();

                if (AppData.Service.AuthType == AuthTypes.Passport)
                {
                    m.Parameters["TreePostfix"] = "PVS";
                }
                m.Parameters["AddressItemID"] = Parameters["AddressItemID"];
                m.Run();
            }
        }
        #endregion

        private void cp_AfterShow(object sender, EventArgs e)
        {
            // Отображение сообщения об архивном жителе
            if (pnOverFarm.Visible)
            {
                // A section switch can dock a component over the overlay, so it is raised again
                // after each show.
                pnOverFarm.BringToFront();
            }
        }

        private void btPersonHistory_Click(object sender, EventArgs e)
        {
            fmPrevFarms fmpf = new fmPrevFarms();
            fmpf.Database = Database;
            var personId = (bsPersons.Current as DataRowView)?.Row["id"];
            // Nothing happens when no resident is current.
            if (personId == null || personId == DBNull.Value)
            {
                return;
            }
            var isDark = (bsPersons.Current as DataRowView)?.Row["IS_DARK"];
            fmpf.Run(personId, tbAccountNumber.Text, Parameters["AddressItemID"], isDark);
            object bn = fmpf.Parameters["WasComeback"];
            // The history form sets WasComeback when a resident was returned, and the list is then
            // reloaded. If the same resident is still listed, its card is reloaded. Otherwise the
            // first resident's card is, or a null ID when the list is empty.
            if (bn != null)
            {
                InitPersons();
                if (bsPersons.Find("id", personId) >= 0)
                {
                    ReloadPersonCard(personId);
                }
                else
                {
                    personId = bsPersons.Count > 0 ? (bsPersons[0] as DataRowView)?.Row["id"] : null;
                    ReloadPersonCard(personId);
                }
                dgvPersons.Update(); dgvPersons.Refresh();
            }
            fmpf.Dispose();
        }

        private void cbSortPersonsAlf_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between alphabetical order and the default order by relation ID reorders
            // the grid rows, so the colours are applied again.
            if (cbSortPersonsAlf.Checked)
            {
                bsPersons.Sort = "SURNAME, NAME, PATRONYMIC";
            }
            else
            {
                bsPersons.Sort = "RELATION_ID";
            }
            SetPersonColors();
        }

        private void ShowPrintedReports(object sender, EventArgs e)
        {
            IModule m = SystemManager.Instance.GetModule("IXDARIA.References.Books");
            m.Parameters["FarmID"] = Parameters["FarmID"];
            // The journal title includes the account number only when the farm row has one.
            if (dst.PKNIGA_FARMS.Rows[0]["ACCOUNT_NUMBER"] != null &&
                dst.PKNIGA_FARMS.Rows[0]["ACCOUNT_NUMBER"] != DBNull.Value)
            {
                m.Parameters["Title"] = "Журнал регистрации справок для ЛС №" +
                    dst.PKNIGA_FARMS.Rows[0]["ACCOUNT_NUMBER"].ToString();
            }
            m.Run(Database, "PKniga.RegJournal");
        }

        private void dgvPersons_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void ToBan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows typed whitespace in the account, page, district and house book boxes. Text
            // that arrives through binding or paste does not pass through KeyPress.
            if (Char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;
        }

        private void tbPage_TextChanged(object sender, EventArgs e)
        {
            // Allows digits and spaces only. Example: "12a" shows the warning and "12 3" passes.
            // An empty box passes, and the text itself is left unchanged.
            if (!System.Text.RegularExpressions.Regex.IsMatch(tbPage.Text, "^[0-9 ]+$") && !StringUtils.IsNullOrEmpty(tbPage.Text))
            {
                MessageBox.Show("Номер страницы не может содержать буквы.", "Внимание!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Holds the book number and page of the last duplicate check with its message;
        /// CheckDuplicateBookData both reads and writes it.
        /// </summary>
        private struct BookDataCache
        {
            public string bookId;
            public string pageNumber;
            public string errorMessage;
        }

        /// <summary>
        /// Holds an account number and the message to return for it; CheckForDuplicateAccount reads
        /// it.
        /// </summary>
        private struct AccountDataCache
        {
            public string accountNumber;
            public string errorMessage;
        }
    }
}
