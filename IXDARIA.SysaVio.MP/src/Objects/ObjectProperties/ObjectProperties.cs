/*
 * Runs the municipal property object card as a modal dialog that creates, opens or deletes one
 * object inside a database transaction. Run reads its positional parameters and joins the caller's
 * database through a savepoint or opens its own connection and transaction. It then either deletes
 * the object and closes at once, or creates or looks up the object, fills the header and shows the
 * window. Panels are added to the navigation panel once the window is shown, and each receives the
 * object's GID. OK and Apply validate and save every panel; the FormClosing handler commits or
 * rolls back depending on whether OK closed the card.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Objects.ObjectProperties
{
    /// <summary>
    /// Карточка объекта муниципального имущества. Панели объекта берутся из файла дерева "MP.Object.&lt;таблица&gt;"
    /// (с Parameters["PanelsPostfix"] - "MP.Object.&lt;таблица&gt;.&lt;postfix&gt;"); каждая получает GID объекта.
    /// Run(id | null, EditFlag, таблица объекта[, родитель, узел дерева, ...]).
    /// Parameters["Database"] - база вызывающего: карточка работает в его транзакции (отмена откатывает до точки сохранения),
    /// иначе открывает свою. Возвращает OkResult (bool), GID (и после отмены), FullReload
    /// </summary>
    [Module("IXDARIA.MP.Object.Properties")]
    public partial class ObjectProperties : ComponentContainer
    {
        /// <summary>
        /// Shared by all instances so cards nested on the same caller database get distinct
        /// savepoint names: the first gets OBJECT_PROPERTIES_1, the next OBJECT_PROPERTIES_2.
        /// </summary>
        private static int _savepointCounter;

        /// <summary>
        /// GID of the edited object; set in Run before any query uses it and passed to each panel.
        /// </summary>
        private int _gid;
        private string _tableName;
        /// <summary>
        /// Set only by OK after a successful save; FormClosing reads it, so closing by the window's
        /// close box rolls back.
        /// </summary>
        private bool _okClosing;
        /// <summary>
        /// true - база вызывающего: commit, rollback и закрытие остаются ему
        /// </summary>
        private bool _noClosed;
        /// <summary>
        /// Savepoint on the caller's database; stays null when the card owns its connection.
        /// </summary>
        private string _savepoint;

        public ObjectProperties()
        {
            InitializeComponent();
            Name = "IXDARIA.MP.Object.Properties";
        }

        public override void Run(params object[] Parameters)
        {
            object id = Parameters[0];
            EditFlag mode = (EditFlag)Parameters[1];
            // Upper-casing lets "mp_lands" match the MP_LANDS cases in Create and DataTableName; a
            // null table becomes an empty string.
            _tableName = (Parameters[2] ?? string.Empty).ToString().ToUpper();
            // A null fourth argument falls back to the stored ParentID rather than clearing it.
            object parent = Parameters.Length > 3 && Parameters[3] != null ? Parameters[3] : this.Parameters["ParentID"];

            // Results are reset first so an early return (deletion, missing object) reports
            // OkResult false unless deletion succeeded.
            this.Parameters["OkResult"] = false;
            this.Parameters["FullReload"] = false;
            this.Parameters["GID"] = id == null ? null : (object)Convert.ToInt32(id);
            this.Parameters["TableName"] = _tableName;
            this.Parameters["mode"] = mode;

            // The database must be ready before deletion, creation or the existence check below.
            InitDatabase(this.Parameters["Database"] as FbDatabase);

            if (mode == EditFlag.Delete)
            {
                _gid = Convert.ToInt32(id);
                this.Parameters["OkResult"] = DeleteObject();
                // Commits only when DeleteObject returned true; a refused deletion rolls back.
                CloseDatabase(true.Equals(this.Parameters["OkResult"]));
                return;
            }

            if (mode == EditFlag.New)
            {
                // Create reads Parameters["Condominium"] as the caller left it, since it is
                // recomputed for the GID only further down.
                _gid = Create(parent);
                this.Parameters["GID"] = _gid;
            }
            else
            {
                _gid = Convert.ToInt32(id);
                if (MPHelper.RecordNotExists(Database, _gid))
                {
                    MessageBox.Show("Объект не найден в базе данных.", "Карточка объекта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CloseDatabase(false);
                    return;
                }
            }
            this.Parameters["ID"] = _gid;
            // FirstOrDefault yields null when PARENT_ID is null, as it is for a new object placed
            // in a condominium.
            this.Parameters["ParentID"] = Database.Query<int?>("SELECT PARENT_ID FROM MP_GENERAL WHERE ID = @gid", new { gid = _gid }).FirstOrDefault();
            this.Parameters["Condominium"] = MPHelper.IsCondominium(Database, _gid);

            InitTopPanel();
            // панели создаются после показа окна: формы, показанные до ShowDialog, Mono блокирует вместе с прочими окнами
            Shown += (s, e) => InitPanels();
            // By the time ShowDialog returns, FormClosing has already committed or rolled back.
            if (ShowDialog() == DialogResult.OK)
                this.Parameters["OkResult"] = true;
        }

        #region База данных
        /// <summary>
        /// With a caller database, a new savepoint fences this card's work so Cancel undoes only
        /// it; otherwise a connection from the settings is opened with its own transaction.
        /// </summary>
        private void InitDatabase(FbDatabase parent)
        {
            _noClosed = parent != null;
            if (_noClosed)
            {
                Database = parent;
                _savepoint = "OBJECT_PROPERTIES_" + (++_savepointCounter);
                Database.ExecuteSQLNonQuery("SAVEPOINT " + _savepoint);
            }
            else
            {
                Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
                Database.Open();
                Database.BeginTransaction();
            }
        }

        /// <summary>
        /// Сохранить (commit) или отменить (rollback) изменения карточки; свое соединение закрывается
        /// </summary>
        private void CloseDatabase(bool commit)
        {
            if (_noClosed)
            {
                // RELEASE SAVEPOINT keeps the changes inside the caller's transaction, ROLLBACK TO
                // SAVEPOINT undoes everything since it; commit and close stay with the caller
                // either way.
                Database.ExecuteSQLNonQuery(commit ? "RELEASE SAVEPOINT " + _savepoint + " ONLY" : "ROLLBACK TO SAVEPOINT " + _savepoint);
                return;
            }
            if (commit)
                Database.Commit();
            else
                Database.Rollback();
            Database.Close();
        }

        /// <summary>
        /// Таблица с данными объекта: земельные участки реестра хранятся в LANDS_ITEM (MP_LANDS - их представление)
        /// </summary>
        private string DataTableName
        {
            get { return _tableName == "MP_LANDS" ? "LANDS_ITEM" : _tableName; }
        }

        /// <summary>
        /// Новый объект: запись MP_GENERAL вида объекта и запись его таблицы с тем же GID
        /// </summary>
        private int Create(object parent)
        {
            int gid = Database.GenID("GEN_MP_GENERAL_ID");
            // kind is null when no MP_BOOK_OBJECTS row has this table name, and the insert then
            // stores a null kind.
            int? kind = Database.Query<int?>("SELECT FIRST 1 ID FROM MP_BOOK_OBJECTS WHERE TABLE_NAME = @table", new { table = _tableName }).FirstOrDefault();
            int? parentId = parent.ToNullableInt();
            // в кондоминиум объект входит по CONDOMINIUM_ID, в прочие родительские объекты - по PARENT_ID
            bool condominium = true.Equals(this.Parameters["Condominium"]) && parentId != null;
            // Example: Condominium true and parent 15 give PARENT_ID null here and CONDOMINIUM_ID
            // 15 in MP_BUILDINGS; Condominium false gives PARENT_ID 15 and CONDOMINIUM_ID null.
            // Only MP_BUILDINGS stores the condominium.
            Database.Execute("INSERT INTO MP_GENERAL (ID, PARENT_ID, MP_BOOK_OBJECTS_ID, NOT_VISIBLE, EXCLUDE, ELIMINATED) VALUES (@gid, @parent, @kind, 0, 0, 0)",
                new { gid, parent = condominium ? null : parentId, kind });
            int? farm = this.Parameters["FarmID"].ToNullableInt();
            switch (_tableName)
            {
                case "MP_BUILDINGS":
                    // The subselect yields null when TypeBuildings is missing or no book row has
                    // that ID; PostrOnly true sets NONLIVING to 1, anything else 0.
                    Database.Execute(@"INSERT INTO MP_BUILDINGS (GID, BUILDINGS_ID, NONLIVING, CONDOMINIUM_ID, FARM_ID)
                        VALUES (@gid, (SELECT ID FROM MP_BOOK_BUILDINGS WHERE ID = @type), @nonliving, @condominium, @farm)",
                        new { gid, type = this.Parameters["TypeBuildings"].ToNullableInt(), nonliving = true.Equals(this.Parameters["PostrOnly"]) ? 1 : 0,
                              condominium = condominium ? parentId : null, farm });
                    break;
                case "MP_LANDS":
                    // The farm goes into GENERAL_ID of the land row.
                    Database.Execute("INSERT INTO LANDS_ITEM (GID, GENERAL_ID) VALUES (@gid, @farm)", new { gid, farm });
                    break;
                case "MP_TRANSPORT":
                    Database.Execute("INSERT INTO MP_TRANSPORT (GID, FARM_ID, NOT_PROPERLY) VALUES (@gid, @farm, 0)", new { gid, farm });
                    break;
                default:
                    // Every other kind gets a row holding only its GID, in the table chosen by
                    // DataTableName.
                    Database.Execute("INSERT INTO " + DataTableName + " (GID) VALUES (@gid)", new { gid });
                    break;
            }
            return gid;
        }

        /// <summary>
        /// Удаление объекта с его операциями; объект с вложенными объектами не удаляется
        /// </summary>
        private bool DeleteObject()
        {
            // Checked before any deletion, so an object with children is left untouched and Run
            // rolls back.
            if (MPHelper.ConstrainChilds(Database, _gid))
            {
                MessageBox.Show("Объект содержит другие объекты. Исключите или удалите их из структуры объекта и повторите удаление.",
                    "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            WaitForm.Show("Удаление объекта. Пожалуйста подождите...");
            const string operations = "SELECT o.ID FROM MP_OPERATION o WHERE o.GID = @gid";
            // Rows found through subselects on MP_OPERATION, MP_OPERATION_PAY_PERIODS and
            // LANDS_ITEM are deleted while those rows still exist; payments go before their
            // periods, periods before operations, and MP_GENERAL goes last.
            foreach (string sql in new[]
            {
                "DELETE FROM MP_OPERATION_PERSON WHERE OID IN (" + operations + ")",
                "DELETE FROM MP_DOCS WHERE OID IN (" + operations + ")",
                "DELETE FROM MP_OPERATION_PAYS WHERE OID IN (" + operations + ") OR PERIOD_ID IN (SELECT p.ID FROM MP_OPERATION_PAY_PERIODS p WHERE p.OID IN (" + operations + "))",
                "DELETE FROM MP_OPERATION_PAY_PERIODS WHERE OID IN (" + operations + ")",
                "DELETE FROM MP_OPERATION WHERE GID = @gid",
                "DELETE FROM MP_WEAR WHERE GID = @gid",
                "DELETE FROM MP_BUILD_CATEGORY WHERE GID = @gid",
                "DELETE FROM MP_BUILD_EQUIPMENTS WHERE GID = @gid",
                "DELETE FROM MP_BUILD_MATERIALS WHERE GID = @gid",
                "DELETE FROM LANDS_USING WHERE LAND_ID IN (SELECT l.ID FROM LANDS_ITEM l WHERE l.GID = @gid)",
                "DELETE FROM " + DataTableName + " WHERE GID = @gid",
                "DELETE FROM MP_GENERAL WHERE ID = @gid"
            })
                Database.Execute(sql, new { gid = _gid });
            WaitForm.Close();
            return true;
        }
        #endregion

        #region Панели
        private void InitTopPanel()
        {
            // With HideTopPanel true the header is hidden and the panel area moves up to its top.
            // Y is updated first, so the height grows by pnTop.Height only: with designer values Y
            // goes from 55 to 5 and height from 494 to 539.
            if (true.Equals(this.Parameters["HideTopPanel"]))
            {
                pnTop.Visible = false;
                ComponentLocation = new System.Drawing.Point(ComponentLocation.X, pnTop.Top);
                ComponentSize = new System.Drawing.Size(ComponentSize.Width, ComponentSize.Height + ComponentLocation.Y - pnTop.Top + pnTop.Height);
                return;
            }
            string kind = Database.Query<string>(@"SELECT b.NAME FROM MP_GENERAL g
                LEFT JOIN MP_BOOK_OBJECTS b ON b.ID = g.MP_BOOK_OBJECTS_ID WHERE g.ID = @gid", new { gid = _gid }).FirstOrDefault();
            string number = Database.Query<string>("SELECT REGISTER_NUMBER FROM MP_GENERAL WHERE ID = @gid", new { gid = _gid }).FirstOrDefault();
            // kind is null when the object has no kind or its book row is missing, and the default
            // title stays.
            pnTop.Text = kind ?? "Объект муниципального имущества";
            // An empty or null register number means the object is shown as not in the register.
            pnTop.CommentText = string.IsNullOrEmpty(number)
                ? "Объект не включен в реестр муниципального имущества"
                : "Реестровый номер: " + number;
            Text = "Карточка объекта \"" + pnTop.Text + "\"";
        }

        private void InitPanels()
        {
            // Runs from Shown. Example: table MP_BUILDINGS with PanelsPostfix "X" loads tree
            // MP.Object.MP_BUILDINGS.X.
            Controller = navPanel;
            navPanel.AutoShow = true;
            navPanel.ComponentContainer = this;
            navPanel.ComponentShow += new Core.Controls.EventComponentShow(InitComponent);

            string tree = "MP.Object." + _tableName;
            if (this.Parameters["PanelsPostfix"] != null)
                tree += "." + this.Parameters["PanelsPostfix"];
            foreach (TreeStorageItem item in TreeStorageManager.CreatePlainList(TreeStorageManager.LoadTree(AppData.Constants.Paths.GetTreeFileName(tree))))
            {
                // Items marked Child are added with "/" as a third argument, the rest without it.
                if (item.Child)
                    navPanel.AddItem(item.Text, item.ID, "/");
                else
                    navPanel.AddItem(item.Text, item.ID);
            }
            // The navigation panel calls InitComponent through ComponentShow for the panel it
            // shows.
            navPanel.ShowFirst();
        }

        private void InitComponent(Core.Controls.ControllerItem item)
        {
            // Finds the component by the item name and gives it the GID as its only init argument
            // before refreshing it.
            IFormComponent component = GetComponent(item.Name);
            component.InitComponent(new object[] { _gid });
            component.UpdateComponent();
        }

        /// <summary>
        /// Сохранить панели и зафиксировать изменения, не закрывая карточку (вызывают панели, например структура объекта)
        /// </summary>
        public void SaveRetaining()
        {
            // SaveAll runs here without CheckAll. On a caller database nothing is committed and
            // OkResult is untouched; with its own transaction CommitRetaining commits while
            // keeping it open and OkResult becomes true, so a later Cancel still reports success.
            SaveAll();
            if (!_noClosed)
            {
                Database.CommitRetaining();
                this.Parameters["OkResult"] = true;
            }
        }

        private bool Save()
        {
            // Any text other than an empty string from CheckAll is shown as an error and nothing
            // is saved.
            string error = CheckAll();
            if (error != string.Empty)
            {
                MessageBox.Show(error, "Сохранение карточки", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            SaveAll();
            return true;
        }
        #endregion

        #region Кнопки
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Save())
                return;
            // Set before DialogResult, because assigning DialogResult closes the modal form and
            // FormClosing reads the flag.
            _okClosing = true;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _okClosing = false;
            DialogResult = DialogResult.Cancel;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Save validates and saves the panels; SaveRetaining then runs SaveAll again and, with
            // an own transaction, commits while the card stays open.
            if (Save())
                SaveRetaining();
        }

        private void ObjectProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path: OK, Cancel or the close box; only OK after a successful
            // save commits or releases the savepoint.
            CloseDatabase(_okClosing);
        }
        #endregion
    }
}
