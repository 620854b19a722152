/*
 * Edits one person record in a modal window that hosts input panels listed in a tree file, with
 * navPanel switching between them. Run takes positional parameters (edit flag, person id,
 * database), gets a connection and transaction through Init, then deletes, creates or loads the
 * person and shows the dialog. Panels are built lazily when first shown and share the form's
 * Database and person id. OK and Apply check, then save, every panel; FormClosing commits or rolls
 * back based on the ACCEPT flag and on whether the connection came from a parent. The header shows
 * the person's name and farm, and btOpenFarm.Tag holds that farm's id.
 */
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using static IXDARIA.Data.AppData;
using IXDARIA.SysaVio.PKniga.Books.PhisJur;
using IXDARIA.SysaVio.PKniga.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    [Module("IXDARIA.PKniga.Person.Main")]
    public partial class fmSinglePersonEdit : ComponentContainer
    {
        //Состояние формы. Произошла инициализация или нет
        private bool _Inited = false;
        /// <summary>
        /// Holds the mode for this run; Run overwrites it from Parameters["EDIT_FLAG"] before any
        /// branch reads it.
        /// </summary>
        private EditFlag editFlag = EditFlag.Open;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public fmSinglePersonEdit()
        {
            InitializeComponent();
            // InitializeComponent has already set Name, so it is overwritten here with the module
            // id; Run may append a postfix, and the tree file is found by this final Name.
            Name = "IXDARIA.PKniga.Person.Main";
        }

        //Инициализация модуля и запуск

        /// <summary>
        /// Метод запуска компонента.
        /// </summary>
        /// <param name="Parameters"></param>
        public override void Run(params object[] Parameters)
        {
            WaitForm.Show("Загрузка информации о физическом лице...");
            // Parameter 2 is an existing database and must be in Parameters before Init, which
            // reads it to choose between borrowing that connection and opening its own.
            if (Parameters.Length > 2) base.Parameters["DATABASE"] = Parameters[2];
            Init();
            if (Parameters.Length > 0)
                base.Parameters["EDIT_FLAG"] = Parameters[0];
            // The cast needs EDIT_FLAG to hold an EditFlag, either passed now as parameter 0 or
            // set earlier by the caller.
            editFlag = (EditFlag)base.Parameters["EDIT_FLAG"];

            if (Parameters.Length > 1) base.Parameters["PERSON_ID"] = Parameters[1];

            // Delete mode removes the person, commits at once and returns without showing the
            // form.
            if (editFlag == EditFlag.Delete)
            {
                Delete();

                Database.Commit();
                WaitForm.Close();
                return;
            }
            if (editFlag == EditFlag.Append) //Из листа жителей - добавить нового
            {
                // The wait window is closed because Create shows its own input dialog.
                WaitForm.Close();
                base.Parameters["PERSON_ID"] = Create();
                // A null id means the quick-create dialog was cancelled; an own connection is
                // rolled back and closed, while a borrowed parent connection is left for the
                // parent to finish.
                if (base.Parameters["PERSON_ID"] == null)
                {
                    if (!true.Equals(base.Parameters["PARENT_DATABASE"]))
                    {
                        Database.Rollback();
                        Database.Close();
                    }
                    return;
                }

                WaitForm.Show("Загрузка информации о физическом лице...");
            }

            // The postfix must be added to Name before InitPanels, because AddAllPanelsToNav loads
            // the tree file by this.Name. For example, "IXDARIA.PKniga.Person.Main" becomes
            // "IXDARIA.PKniga.Person.Main.PVS".
            if (base.Parameters["TreePostfix"] != null) {
            Name += ("." + base.Parameters["TreePostfix"].ToString());
            }
                
            InitPanels();

            GetPersonInformation(base.Parameters["PERSON_ID"]);

            // The Tag is set by GetPersonInformation only when the person belongs to a farm, so
            // farmid is stored only in that case.
            if (btOpenFarm.Tag != null)
            {
                base.Parameters["farmid"] = btOpenFarm.Tag;
            }

            InitNotices();
            WaitForm.Close();

            // Blocks until the dialog closes; FormClosing then ends the transaction.
            this.ShowDialog();
        }

        /// <summary>
        /// Инициализация панелей ввода данных
        /// </summary>
        private void InitPanels()
        {
            // The ComponentShow handler is attached before AddAllPanelsToNav, so it is in place
            // when that method ends by showing a component.
            Controller = navPanel;
            navPanel.AutoShow = true;
            
            navPanel.ComponentContainer = this;
            navPanel.ComponentShow += new EventComponentShow(InitComponent);
            AddAllPanelsToNav();
        }

        /// <summary>
        /// Метод строит общий список компонент.
        /// </summary>
        private void AddAllPanelsToNav()
        {
            //открывает файл дерева
            System.Xml.XmlDocument xm = TreeStorageManager.LoadTree(AppData.Constants.Paths.GetTreeFileName(this.Name));
            
            //список всех элементов дерева
            List<TreeStorageItem> items = TreeStorageManager.CreatePlainList(xm);

            //проходим по всем элеентам дерева
            foreach (TreeStorageItem it in items)
            {
                //если это группа, где будут находиться панели
                if (it.Child)//группа с детьми
                    navPanel.AddItem(it.Text, it.ID, "/");//добавляем в панельку панель
                else                
                    navPanel.AddItem(it.Text, it.ID, it.Enabled, it.Enabled);//добавляем вкладку
                
            }
            // Opens this fixed panel id first, whatever the order of items in the tree.
            navPanel.ShowComponent("IXDARIA.PKniga.Person.Form");
        }


        /// <summary>
        /// Инициализация панелей.
        /// </summary>
        /// <param name="item"></param>
        private void InitComponent(ControllerItem item)
        {
            // The check runs before GetComponent so the first show of a panel can be told apart
            // from later ones.
            bool _founded = IsBuilded(item.Name);

            IFormComponent comp = GetComponent(item.Name);
            if (comp != null)
            {
                if (!_founded)
                {
                    // On first show the panel gets the form's Database, so all panels work in one
                    // transaction; later shows only refresh it for the current person.
                    comp.Database = Database;
                    comp.InitComponent(null, Parameters["PERSON_ID"]);
                }
                else
                {
                    comp.UpdateComponent(null, Parameters["PERSON_ID"]);
                }

            }
        }
        /// <summary>
        /// Инициализация новой формы. Если это компонент, режим открытия устанавливается в значение "Открыть".
        /// </summary>
        private void Init()
        {
            // Инициализировали форму?
            if (!_Inited)
            {
                // Инициализации не было. Требуется инициализация формы
                // База данных передана?
                if (Parameters["DATABASE"] != null) // Уже создана типизированная база
                {
                    // A borrowed connection is used as is, with no Open or BeginTransaction, and
                    // PARENT_DATABASE makes closing use retaining commit or rollback and leave it
                    // open.
                    Database = Parameters["DATABASE"] as FbDatabase;
                    // Выставать признак того, что форма открывается в родительской базе. Для отката транзакции только родительской
                    Parameters["PARENT_DATABASE"] = true;
                    _Inited = true;
                    return;
                }
                // An own connection starts its transaction only if it was closed; _Inited stops a
                // second call from opening another one.
                Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
                if (Database.ConnectionState == System.Data.ConnectionState.Closed)
                {
                    Database.Open();
                    Database.BeginTransaction();
                }
                _Inited = true;
            }
        }
        /// <summary>
        /// Функция проверки на NULL
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private bool NullOrEmpty(object p)
        {
            // Treats null, DBNull and any value whose text is empty as empty; for example "" gives
            // true and 0 gives false.
            if (p == null) return true;
            if (DBNull.Value.Equals(p)) return true;
            return string.Empty.Equals(p.ToString());
        }
        /// <summary>
        /// Функция проверки данных на форме. 
        /// </summary>
        /// <returns>True: если все уровни пройдены успешно. False - есть ошибки. Информация в сообщении.</returns>
        private bool CheckThis(bool checkAttentions = true, string beforeMessage = "")
        {
            // Errors from CheckAll always block, with beforeMessage put before the text; warnings
            // block only if the user answers No, and checkAttentions false skips them.
            string msg = string.Empty;
            // мы проверяем общую информацию
            // панель проверяем?
            msg = CheckAll();
            if (msg != string.Empty)
            {
                MessageBox.Show(beforeMessage + msg, "Сохранение карточки", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (checkAttentions)
            {
                msg = CheckAttentionsAll();
                if (msg != string.Empty)
                    if (MessageBox.Show(msg + "\r\nПродолжить?", "Предупреждения", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return false;
            }
            return true;
        }

        /// <summary>
        /// Сохраняет общую информацию
        /// </summary>
        private void SaveGeneral()
        {
        }

        /// <summary>
        /// Проверяет наличие лицевых счетов по жителю, переделывает информацию о текущем хозяйстве для дальнейших операций с ним.
        /// </summary>
        /// <param name="personId"></param>
        private void GetPersonInformation(object personId)
        {
            // Each optional part is joined as ' '||part inside coalesce, so a missing part adds no
            // space: surname "A", name null, patronymic "B" gives "A B".
            lblPersonTitle.Text = Database.ExecuteSQLScalar("select coalesce(surname,'')||coalesce(' '||name,'')||coalesce(' '||patronymic,'') from persons where id = {0}", personId).ToString();
            this.Text = lblPersonTitle.Text;
            string sql = @"select
                       pf.id,
                       pf.account_number,
                       pf.book_id,
                       pf.book_page,
                       (select text from get_address_text(pf.address_id,1))
                     from
                       pkniga_farms pf
                     where
                       pf.id = (select first 1 p.farm_id from persons p where p.id = {0} )";
            // The farm is the one in the person's farm_id; column 0 is its id and columns 1 to 4
            // form the label text (account, book, page, address).
            using (IDataReader dr = Database.ExecuteSQL(sql, personId))
                if (dr.Read())
                {
                    // Only a found farm changes the label and the Tag; with no row the designer
                    // text about living in no farm stays.
                    lblPersonFarm.Text = dr.GetString(1) + ", Кн.: " + dr.GetString(2) + ", Стр.: " + dr.GetString(3) + ". Адрес: " + dr.GetString(4);
                    btOpenFarm.Enabled = true;
                    btOpenFarm.Tag = dr.GetValue(0);
                    btOpenFarm.Text = "Открыть ЛС";
                }
            // In this code the Tag is only ever set, never cleared, so once a farm has been found
            // the button stays in open mode.
            if (btOpenFarm.Tag == null) btOpenFarm.Text = "Переместить в ЛС";
        }

        /// <summary>
        /// Сохранение информации
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // Save does not commit; Apply commits at once, while OK leaves the commit to
            // FormClosing.
            if (!CheckThis()) return false;
            // сохраняем звенья общей информации
            SaveGeneral();
            
            // вызывает сохранение всех панельных модулей
            SaveAll();
            // по умолчанию редактирование - обеспечиваем, что режим выставится в соответствии с тем, кто вызвал сохранение
            Parameters["mode"] = EditFlag.Open;
            return true;
        }

        /// <summary>
        /// Удаление записи о жителе
        /// </summary>
        private void Delete()
        {
            // ACCEPT is set so the deletion counts as an accepted change.
            Database.ExecuteSQLNonQuery(string.Format(@"DELETE FROM PERSONS WHERE ID = {0}", Parameters["PERSON_ID"]));
            Parameters["ACCEPT"] = true;
        }
        /// <summary>
        /// Создание новой записи о жителе на основе ввода данных в форме быстрого создания
        /// </summary>
        /// <returns></returns>
        private object Create()
        {
            // Stays null unless the quick-create dialog succeeds, which Run uses to detect a
            // cancel.
            object personID = null;
            fmSinglePersonCreate fmPersonAdd = new fmSinglePersonCreate();
            fmPersonAdd.Database = Database;
            
            if (fmPersonAdd.Run())
            {
                // The new id is taken from the generator before the insert, so it can be returned
                // and then loaded as PERSON_ID.
                personID = Database.GenID("GEN_PERSONS_ID");
                Database.ExecuteSQLNonQuery("insert into persons (id, surname, name, patronymic, birthdate) values ({0}, {1}, {2}, {3}, {4})",
                                           FbDatabase.GetSQLValue(personID),                                            
                                            FbDatabase.GetSQLValue(fmPersonAdd.Surname),
                                            FbDatabase.GetSQLValue(fmPersonAdd.Name),
                                            FbDatabase.GetSQLValue(fmPersonAdd.Patronymic),
                                            FbDatabase.GetSQLValue(fmPersonAdd.Birthdate)                                            
                                            );
            }
            return personID;
        }

        #region Обработчики

        /// <summary>
        /// Нажатие на кнопку ОК.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Once the licence stop date has passed nothing is saved.
            if (Licensing.StopDate < DateTime.Now)
            {
                MessageBox.Show("Вы не можете совершать изменения без активной лицензии.", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Save())
            {
                Parameters["ACCEPT"] = true;
                // ACCEPT true makes FormClosing commit, and setting DialogResult ends the modal
                // dialog.
                DialogResult = DialogResult.OK;

            }
        }

        /// <summary>
        /// Нажатие на кнопку Отмена.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // ACCEPT stays true if an earlier Apply already saved, so closing still commits rather
            // than rolls back.
            if (true.Equals(Parameters["ACCEPT"]) == false) Parameters["ACCEPT"] = false;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Нажатие на кнопку Применить.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (Licensing.StopDate < DateTime.Now)
            {
                MessageBox.Show("Вы не можете совершать изменения без активной лицензии.", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Save())
            {
                // CommitRetaining keeps the transaction context open, so the form can go on
                // editing after Apply.
                Database.CommitRetaining();
                Parameters["ACCEPT"] = true;
            }
        }

        #endregion

        #region Стандартные методы модуля
        /// <summary>
        /// Обработчик закрытия формы.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fmContainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A parent connection gets only a retaining commit or rollback and stays open; an own
            // connection is committed or rolled back and then closed.
            if (true.Equals(Parameters["PARENT_DATABASE"]))
            {
                if (true.Equals(Parameters["ACCEPT"]))
                    Database.CommitRetaining();
                else
                    Database.RollbackRetaining();
            }
            else
            {
                if (true.Equals(Parameters["ACCEPT"]))
                    Database.Commit();
                else
                    Database.Rollback();
                Database.Close();
            }
        }

        public void SetPanelEditingPermissions(Form fm)
        {
        }
        #endregion

        #region Определение и перемещение по лицевым счетам

        private void btOpenFarm_Click(object sender, EventArgs e)
        {
            // The Tag decides the button's role: with a farm id it opens that farm, otherwise it
            // moves the person into a chosen farm.
            if (btOpenFarm.Tag != null)
            {
                OpenFarm(btOpenFarm.Tag);
            }
            else
            {
                SetNewFarm();
            }

        }

        private void OpenFarm(object farmId)
        {
            // Only errors are checked here; warnings are left to the OK handler that runs next.
            if (!CheckThis(false, "Перед открытием хозяйства необходимо исправить ошибки:\r\n")) return;
            btnOk_Click(this, EventArgs.Empty);
            // Stops if OK did not finish, for example because the licence expired or a warning was
            // declined.
            if (DialogResult != DialogResult.OK) return;

            Database.CommitRetaining();

            this.Visible = false;
            // The farm module is run with the farm id, a tree postfix chosen by authorisation
            // type, and the person to select there.
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Main");
            module.Parameters["FarmID"] = farmId;
            if (AppData.Service.AuthType == AuthTypes.PVSMO) module.Parameters["TreePostfix"] = "PVS";
            if (AppData.Service.AuthType == AuthTypes.WARMO) module.Parameters["TreePostfix"] = "War";
            module.Parameters["NavigateToPerson"] = Parameters["Person_id"];
            module.Run();
        }


        private void SetNewFarm()
        {
            fmSelectFarm farmSelection = new fmSelectFarm();
            farmSelection.Database = Database;
            // The move happens only if a farm was picked and the user confirms the message showing
            // its account number.
            if (farmSelection.Run() && MessageBox.Show("Житель будет будет перемещен в хозяйство с номером лицевого счета " + farmSelection.Account + "\r\n\r\nПродолжить?", "Назначение хозяйства", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                Database.ExecuteSQLNonQuery("update persons set farm_id = {0} where id = {1}", farmSelection.FarmID, Parameters["person_id"]);
                // Registration is offered before the header reloads; the reload then sets the Tag,
                // so the button switches to open mode.
                SetNewRegistration(farmSelection.AddressID);
                GetPersonInformation(Parameters["Person_ID"]);

                if (MessageBox.Show("Открыть хозяйство, в которое был перемещен житель?", "Назначение хозяйства", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    OpenFarm(farmSelection.FarmID);


            }
        }

        private void SetNewRegistration(object addressID)
        {
            // Nothing happens without a farm address, or when the active registration already has
            // an address.
            if (addressID == null || addressID == DBNull.Value) return;
            object value = Database.ExecuteSQLScalar("select first 1 address_id from person_registration where person_id = {0} and archived = 0", Parameters["person_id"]);
            if (value == null || value == DBNull.Value)//регистрации нет
            {
                if (MessageBox.Show("Назначить в качестве адреса регистрации адрес хозяйства?", "Перемещение в ЛС", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // copy_address gives a new address id, so the registration gets its own copy
                    // of the farm address.
                    value = Database.ExecuteSQLScalar("select new_addr_id from copy_address({0})", addressID);
                    if (value != null && value != DBNull.Value)
                    {
                        // Parameter {2} is today's short date, written as the start date of the
                        // active registration; UpdateAll then refreshes the panels for the person.
                        Database.ExecuteSQLNonQuery("update person_registration set date_from = '{2}', address_id = {0} where person_id = {1} and archived = 0", value, Parameters["person_id"], DateTime.Now.ToShortDateString());
                        UpdateAll(null, Parameters["person_id"]);
                    }
                }
            }
        }


        #endregion

        //Дополнительные вещи
        #region Предыдущие хозяйства

        private void btPersonHistory_Click(object sender, EventArgs e)
        {
            // The previous-farms window runs in the same transaction and is disposed once it
            // closes.
            fmPrevFarms fpf = new fmPrevFarms();
            fpf.Database = Database;
            fpf.Run(Parameters["person_id"]);
            fpf.Dispose();

        }

        #endregion


        #region выходные формы
        private void InitNotices()
        {
            // Which report menus appear depends on the authorisation type; if none are added, the
            // button is hidden.
            if (AppData.Service.AuthType == AuthTypes.PVSMO)
            {
                cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Нотариальные формы", "ПХК.Справки.Нотариальные формы.", Resources.note, ExecuteReport));
                cmsN.Items.Add(ReportManager.Instance.CreateMenuItems("Формы паспортного стола", "ПХК.Справки.Формы паспортного стола.", Resources.note, ExecuteReport));
            }
            if (AppData.Service.AuthType == AuthTypes.WARMO)
                ReportManager.Instance.AddMenuItemsInCollection(cmsN.Items, "ВУ.Справки", Resources.note, ExecuteReport);

            if (cmsN.Items.Count == 0) { btNotices.Visible = false; return; }

        }

        private void ExecuteReport(object sender, EventArgs e)
        {
            ToolStripItem button = sender as ToolStripItem;
            // Pending changes are committed, with the transaction kept open, before the report
            // runs.
            Database.CommitRetaining();
            // The clicked item's Name is the report id; FarmID is null when the person has no
            // farm.
            using (IReport report = ReportManager.Instance.CreateReport(button.Name))
            {
                report.Parameters["PersonID"] = Parameters["Person_ID"];
                report.Parameters["FarmID"] = btOpenFarm.Tag;
                report.Parameters["ToWord"] = true;
                report.Run();
            }
        }


        private void btNotices_Click(object sender, EventArgs e)
        {
            // The menu opens upward from the button's top-left corner.
            cmsN.Show(btNotices, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }
        #endregion



    }



}
