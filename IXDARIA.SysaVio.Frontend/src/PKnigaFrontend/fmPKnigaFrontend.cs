/*
 * Main workplace window: a settlement tree on the left and, on the right, a read-only grid of the
 * farms, residents or land plots of the selected node and all address items nested under it.
 * ListKind picks the SQL query and grid columns; TreePostfix is passed to every card the window
 * opens. Init must be called with the database before the tree raises its selection event, because
 * that event reloads the list through RefreshList, which uses Database. A string search can
 * temporarily swap the grid for a result grid until a tree node is selected again. Opening a card
 * from a row re-reads the list and tries to keep or select the affected row by its ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Search.DbStringSearch;
using IXDARIA.Core.Search.DbStringSearch.Viewers;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Frontend.PKnigaFrontend
{
    /// <summary>
    /// Что окно показывает для выбранного узла дерева
    /// </summary>
    public enum FrontendListKind
    {
        /// <summary>
        /// Открытые хозяйства; строка открывает карточку хозяйства "IXDARIA.PKniga.Main"
        /// </summary>
        Farms,
        /// <summary>
        /// Жители хозяйств и зарегистрированные по адресам узла; строка открывает карточку жителя "IXDARIA.PKniga.Person.Main"
        /// </summary>
        Persons,
        /// <summary>
        /// Земельные участки по адресам узла; строка открывает карточку объекта "IXDARIA.MP.Object.Properties" (MP_LANDS)
        /// </summary>
        Lands
    }

    /// <summary>
    /// Главное окно рабочего места: дерево населенных пунктов и улиц, справа хозяйства или жители
    /// выбранного узла (со всеми вложенными адресными элементами). Карточки открываются с деревом
    /// разделов TreePostfix (IXDARIA.SysaVio.Cards.[TreePostfix], IXDARIA.PKniga.Person.Main.[TreePostfix]).
    /// </summary>
    public class fmPKnigaFrontend : ModuleForm
    {
        /// <summary>
        /// Адресные элементы узла и все вложенные (улицы населенного пункта, населенные пункты района...)
        /// </summary>
        private const string NodeItems = @"with recursive node_items (id) as (
              select ai.address_item_id from address_item ai where ai.address_item_id = @aid
              union all
              select c.address_item_id from address_item c join node_items n on (c.address_item_parent_id = n.id)
              where c.address_item_id <> c.address_item_parent_id)
            ";

        private const string FarmsQuery = NodeItems + @"select f.id, f.account_number, f.book_id, f.book_page,
              case f.book_type when 0 then 'Алфавитная книга' when 1 then 'Служебные' when 2 then 'Временные' when 3 then 'Дачники' end as book_type,
              (select first 1 fp.fio from list_farm_first_persons(1, f.id) fp) as first_person,
              (select t.text from get_address_text(f.address_id, 0) t) as address_text
            from list_opened_farms(null) f
              join address a on (a.address_id = f.address_id)
            where a.address_item_id in (select id from node_items)
            order by f.book_id, f.book_page, f.account_number";

        /// <summary>
        /// A person is listed if their open farm's address is in the node, or if they have an
        /// active registration there (not archived, no fall_date); the left join lets people
        /// without a farm qualify through registration alone. The address shown is that of the
        /// newest active registration, falling back to the farm address. Null name parts drop out
        /// with their space: surname "A", no name, patronymic "C" gives "A C". ORDER BY 2 sorts by
        /// that full name.
        /// </summary>
        private const string PersonsQuery = NodeItems + @"select p.id, trim(coalesce(p.surname, '') || coalesce(' ' || p.name, '') || coalesce(' ' || p.patronymic, '')) as fullname,
              p.birthdate, f.account_number, p.farm_id,
              (select t.text from get_address_text(coalesce(
                 (select first 1 r.address_id from person_registration r where r.person_id = p.id and coalesce(r.archived, 0) = 0 and r.fall_date is null order by r.date_from desc nulls last),
                 f.address_id), 0) t) as address_text
            from persons p
              left join pkniga_farms f on (f.id = p.farm_id)
            where exists (select 1 from address a where a.address_id = f.address_id and coalesce(f.closed, 0) = 0
                            and a.address_item_id in (select id from node_items))
               or exists (select 1 from person_registration r join address a on (a.address_id = r.address_id)
                            where r.person_id = p.id and coalesce(r.archived, 0) = 0 and r.fall_date is null
                              and a.address_item_id in (select id from node_items))
            order by 2, p.birthdate";

        /// <summary>
        /// Lists land plots with an object ID (gid) whose address is in the node, leaving out
        /// closed plots and plots whose mp_general row is eliminated. general_id is aliased FARM_ID
        /// so CurrentFarmID works for plots. The use text is "code title", with either part dropped
        /// if null. The result is ordered by address text (column 7), then cadastre number.
        /// </summary>
        private const string LandsQuery = NodeItems + @"select li.gid as id, li.cadastre_num, f.account_number, li.square, li.general_id as farm_id,
              trim(coalesce(li.functions_id || ' ', '') || coalesce(lf.title, '')) as function_title,
              (select t.text from get_address_text(li.address_id, 0) t) as address_text
            from lands_item li
              join address a on (a.address_id = li.address_id)
              left join pkniga_farms f on (f.id = li.general_id)
              left join book_lands_functions lf on (lf.id_code = li.functions_id)
              left join mp_general g on (g.id = li.gid)
            where li.gid is not null and coalesce(li.closed, 0) = 0 and coalesce(g.eliminated, 0) = 0
              and a.address_item_id in (select id from node_items)
            order by 7, 2";

        /// <summary>
        /// Assigned in Init. RefreshList and GetCurrentAddressItemID query through it, and
        /// RefreshList also uses its current transaction.
        /// </summary>
        private FbDatabase Database;
        /// <summary>
        /// Status-bar item with the row count. It stays null until Init, which is why RefreshList
        /// checks it.
        /// </summary>
        private ToolStripItem TotalCount;

        public fmPKnigaFrontend()
            : this(FrontendListKind.Farms, "PKniga")
        {
        }

        /// <param name="listKind">Хозяйства или жители узла</param>
        /// <param name="treePostfix">Дерево разделов открываемых карточек (PKniga, PVS, WAR)</param>
        public fmPKnigaFrontend(FrontendListKind listKind, string treePostfix)
        {
            // ListKind must be set before InitColumns, which reads it to choose the columns.
            ListKind = listKind;
            TreePostfix = treePostfix;
            InitializeComponent();
            InitColumns();
        }

        public FrontendListKind ListKind { get; private set; }

        public string TreePostfix { get; private set; }

        /// <summary>
        /// Выбранный элемент дерева (корень, пока ничего не выбрано)
        /// </summary>
        public AddressItem CurrentAddressItem
        {
            get
            {
                // With no selection, the first root node stands in. A node whose Tag is not an
                // AddressItem gives null.
                TreeNode node = tvSettle.SelectedNode ?? (tvSettle.Nodes.Count > 0 ? tvSettle.Nodes[0] : null);
                return node == null ? null : node.Tag as AddressItem;
            }
        }

        /// <summary>
        /// Заголовок выбранного узла (для отчетов и служебных окон)
        /// </summary>
        public string CurrentAddressTitle
        {
            get
            {
                TreeNode node = tvSettle.SelectedNode ?? (tvSettle.Nodes.Count > 0 ? tvSettle.Nodes[0] : null);
                return node == null ? string.Empty : node.Text;
            }
        }

        /// <summary>
        /// ИД строки списка (хозяйства или жителя); null, если список пуст
        /// </summary>
        public object CurrentRowID
        {
            get
            {
                // ID is the first column of every query. A null result also covers an empty or
                // not-yet-filled list.
                DataRowView row = bs.Current as DataRowView;
                return row == null ? null : row.Row["ID"];
            }
        }

        /// <summary>
        /// ИД хозяйства текущей строки (для списка жителей - хозяйство жителя)
        /// </summary>
        public object CurrentFarmID
        {
            get
            {
                DataRowView row = bs.Current as DataRowView;
                if (row == null)
                    return null;
                // Farm rows carry their own ID; person and plot rows carry FARM_ID. A DBNull
                // there, such as a resident without a farm, becomes null.
                object id = ListKind == FrontendListKind.Farms ? row.Row["ID"] : row.Row["FARM_ID"];
                return id == DBNull.Value ? null : id;
            }
        }

        /// <summary>
        /// Строит дерево от населенного пункта лицензии (или от района) и показывает список корня
        /// </summary>
        public void Init(FbDatabase database)
        {
            // Database has to be set before the tree is initialized, since selecting a tree node
            // triggers RefreshList. Each call adds another status-bar item.
            Database = database;
            TotalCount = AppContainer.Instance.MainStatus.Items.Add("");
            SettlementTree.Init(tvSettle);
        }

        private void InitColumns()
        {
            // Column names must equal the queries' column aliases in upper case, the form in which
            // Firebird returns unquoted identifiers; DataPropertyName binds them.
            if (ListKind == FrontendListKind.Farms)
            {
                AddColumn("ACCOUNT_NUMBER", "№ ЛС", 80);
                AddColumn("BOOK_ID", "Книга", 60);
                AddColumn("BOOK_PAGE", "Стр.", 50);
                AddColumn("BOOK_TYPE", "Тип книги", 120);
                AddColumn("FIRST_PERSON", "Записан первым", 250);
                AddColumn("ADDRESS_TEXT", "Адрес", 0);
            }
            else if (ListKind == FrontendListKind.Lands)
            {
                AddColumn("ADDRESS_TEXT", "Адрес", 0);
                AddColumn("CADASTRE_NUM", "Кадастровый №", 150);
                AddColumn("ACCOUNT_NUMBER", "№ ЛС", 80);
                AddColumn("SQUARE", "Площадь", 90);
                AddColumn("FUNCTION_TITLE", "Разрешенное использование", 250);
            }
            else
            {
                AddColumn("FULLNAME", "ФИО", 280);
                AddColumn("BIRTHDATE", "Дата рождения", 100);
                AddColumn("ACCOUNT_NUMBER", "№ ЛС", 80);
                AddColumn("ADDRESS_TEXT", "Адрес", 0);
            }
        }

        /// <summary>
        /// A width of 0 makes the column fill the remaining grid width; BIRTHDATE gets a
        /// day.month.year display format.
        /// </summary>
        private void AddColumn(string name, string header, int width)
        {
            var col = new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = header };
            if (name == "BIRTHDATE")
                col.DefaultCellStyle.Format = "dd.MM.yyyy";
            if (width > 0)
                col.Width = width;
            else
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns.Add(col);
        }

        /// <summary>
        /// ИД адресного элемента выбранного узла; без выбора и без дерева - элемент района или населенного пункта настроек
        /// </summary>
        public object GetCurrentAddressItemID()
        {
            // Fallback order: the selected node's nonzero ID, then the settings' District if it
            // parses as an integer, then the first address item with the settings' settlement
            // OKATO (lowest street flag first), then 0. Single quotes in the OKATO are doubled
            // before it is placed in the SQL text.
            AddressItem ai = CurrentAddressItem;
            if (ai != null && ai.ID != 0)
                return ai.ID;
            int id;
            if (int.TryParse(AppData.Settings.Region.District, out id))
                return id;
            return Database.ExecuteSQLScalar("select first 1 ai.address_item_id from address_item ai where ai.address_item_okato = '" +
                (AppData.Settings.Region.Settlement ?? string.Empty).Replace("'", "''") + "' order by ai.address_item_street_flag") ?? 0;
        }

        /// <summary>
        /// Перечитывает список выбранного узла, сохраняя текущую строку
        /// </summary>
        public void RefreshList()
        {
            // The current row ID is kept so the same row can be selected again after the reload.
            // With no tree node, the grid is bound to an empty table.
            object current = CurrentRowID;
            var table = new DataTable();
            AddressItem ai = CurrentAddressItem;
            if (ai != null)
            {
                string query = ListKind == FrontendListKind.Farms ? FarmsQuery : ListKind == FrontendListKind.Lands ? LandsQuery : PersonsQuery;
                using (var cmd = new FbCommand(query, Database.Connection, Database.Transaction))
                {
                    // @aid feeds the NodeItems CTE that every query starts with.
                    cmd.Parameters.AddWithValue("@aid", ai.ID);
                    using (var da = new FbDataAdapter(cmd))
                        da.Fill(table);
                }
            }
            // Mono's DataGridView binds its columns only when its own DataSource is set, not when the
            // BindingSource gets a new list
            dgv.DataSource = null;
            // If the remembered ID is no longer in the new table, Find returns -1 and the position
            // stays at the start of the list.
            bs.DataSource = table;
            dgv.DataSource = bs;
            if (current != null)
            {
                int pos = bs.Find("ID", current);
                if (pos >= 0)
                    bs.Position = pos;
            }
            // The count goes both to the title label, after the node caption, and to the status
            // bar, e.g. "Хозяйств: 12".
            string what = ListKind == FrontendListKind.Farms ? "Хозяйств: " : ListKind == FrontendListKind.Lands ? "Земельных участков: " : "Жителей: ";
            lblTitle.Text = CurrentAddressTitle + "    " + what + table.Rows.Count;
            if (TotalCount != null)
                TotalCount.Text = what + table.Rows.Count;
        }

        /// <summary>
        /// Открывает карточку текущей строки; после закрытия список перечитывается
        /// </summary>
        public void OpenCurrent()
        {
            // Plot cards are refreshed inside OpenLand only when saved, so that branch returns
            // early. The farm and person branches reach the RefreshList below.
            if (CurrentRowID == null)
                return;
            if (ListKind == FrontendListKind.Farms)
                OpenFarm(CurrentRowID, null);
            else if (ListKind == FrontendListKind.Lands)
            {
                OpenLand(CurrentRowID);
                return;
            }
            else
                OpenPerson(CurrentRowID);
            RefreshList();
        }

        /// <summary>
        /// Карточка жителя personId с деревом разделов TreePostfix
        /// </summary>
        public void OpenPerson(object personId)
        {
            // The card gets the selected node's address item and TreePostfix, and opens the person
            // in edit mode.
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");
            module.Parameters["AddressItemID"] = GetCurrentAddressItemID();
            module.Parameters["TreePostfix"] = TreePostfix;
            module.Run(EditFlag.Edit, personId);
        }

        /// <summary>
        /// Строковый поиск рабочего места (поле панели инструментов): найденные жители показываются вместо списка
        /// узла, пока снова не выбран узел дерева; двойной щелчок открывает карточку жителя (колонка PERSON_ID)
        /// </summary>
        public void InitStringSearch(DbStringSearch search)
        {
            // The search fills dgvSearch, and BeforeSearch hides the node list before each search.
            // tvSettle_AddressItemsCurrentChanged switches back.
            search.Viewer = dgvSearch;
            search.BeforeSearch += (s, e) => ShowSearchResults(true);
        }

        private void ShowSearchResults(bool show)
        {
            dgvSearch.Visible = show;
            dgv.Visible = !show;
            if (show)
                lblTitle.Text = "Результаты поиска";
        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row comes from the result source's current item. e.RowIndex only rules out
            // clicks on the header row (-1).
            DataRowView row = dgvSearch.ResultSource.Current as DataRowView;
            if (e.RowIndex >= 0 && row != null)
                OpenPerson(row.Row["PERSON_ID"]);
        }

        /// <summary>
        /// Карточка хозяйства farmId; без хозяйства - создание нового хозяйства с типом книги bookType
        /// </summary>
        public void OpenFarm(object farmId, object bookType)
        {
            // booktype is set only when creating a farm; a null bookType becomes 0, the alphabet
            // book.
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Main");
            module.Parameters["FarmID"] = farmId;
            module.Parameters["AddressItemID"] = GetCurrentAddressItemID();
            module.Parameters["TreePostfix"] = TreePostfix;
            if (farmId == null)
                module.Parameters["booktype"] = bookType ?? 0;
            module.Run();
            // новое хозяйство становится текущей строкой, если оно в списке узла
            object newId = farmId == null && module.Parameters["Fail"] == null ? module.Parameters["FarmID"] : null;
            RefreshList();
            if (newId != null)
            {
                int pos = bs.Find("ID", Convert.ToInt32(newId));
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        /// <summary>
        /// Карточка земельного участка (объект gid таблицы MP_LANDS), как ее открывает список участков зоны
        /// (Books fmLandsList); без gid - новый участок по адресу выбранного узла. Список перечитывается, если
        /// карточка сохранена
        /// </summary>
        public void OpenLand(object gid)
        {
            // A null gid opens a new MP_LANDS object; otherwise the existing object gid opens in
            // read mode with the longer argument list.
            IModule module = SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
            module.Parameters["HideTopPanel"] = true;
            module.Parameters["PanelsPostfix"] = TreePostfix;
            module.Parameters["AddressItemID"] = GetCurrentAddressItemID();
            module.Parameters["IsLands"] = true;
            if (gid == null)
                module.Run(new object[] { null, EditFlag.New, "MP_LANDS" });
            else
                module.Run(new object[] { gid, EditFlag.Read, "MP_LANDS", null, null, false });
            // true.Equals is false both for null and for a non-boolean OkResult, so the list is
            // re-read only when the card reports true. A new plot's ID is taken from the GID
            // parameter.
            if (true.Equals(module.Parameters["OkResult"]))
            {
                object newId = gid ?? module.Parameters["GID"];
                RefreshList();
                int pos = newId == null ? -1 : bs.Find("ID", Convert.ToInt32(newId));
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        /// <summary>
        /// Selecting any tree node leaves search mode and reloads the list for that node.
        /// </summary>
        private void tvSettle_AddressItemsCurrentChanged(object sender, SettlementTreeViewEventArgs e)
        {
            ShowSearchResults(false);
            RefreshList();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header row (index -1) are ignored.
            if (e.RowIndex < 0)
                return;
            OpenCurrent();
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The Enter key is marked handled so the grid does not process it further; it
                // opens the current row instead.
                e.Handled = true;
                OpenCurrent();
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        public SettelmentTreeView tvSettle;
        private Splitter splitter;
        private Panel pnList;
        private Label lblTitle;
        public ixdariaDataGridView dgv;
        public BindingSource bs;
        public ContextMenuStrip cmsDgv;
        private DbStringSearchGridView dgvSearch;

        /// <summary>
        /// Disposes the designer container, which owns bs and cmsDgv.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's controls are added fill panel first, tree last, and the panel holds both
        /// grids before the title. Because WinForms docks the last-added control first, the tree
        /// takes the left edge, the splitter sits next to it and the panel fills the rest, with
        /// lblTitle on top inside it. dgvSearch starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tvSettle = new SettelmentTreeView();
            splitter = new Splitter();
            pnList = new Panel();
            lblTitle = new Label();
            dgv = new ixdariaDataGridView();
            dgvSearch = new DbStringSearchGridView();
            bs = new BindingSource(components);
            cmsDgv = new ContextMenuStrip(components);
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bs).BeginInit();
            pnList.SuspendLayout();
            SuspendLayout();
            // 
            // tvSettle
            // 
            tvSettle.Dock = DockStyle.Left;
            tvSettle.Location = new Point(0, 0);
            tvSettle.Name = "tvSettle";
            tvSettle.Size = new Size(300, 600);
            tvSettle.TabIndex = 0;
            tvSettle.AddressItemsCurrentChanged += new SettelmentTreeViewEventHandler(tvSettle_AddressItemsCurrentChanged);
            // 
            // splitter
            // 
            splitter.Location = new Point(300, 0);
            splitter.Name = "splitter";
            splitter.Size = new Size(4, 600);
            splitter.TabIndex = 1;
            splitter.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            lblTitle.ForeColor = Color.FromArgb(6, 103, 194);
            lblTitle.Name = "lblTitle";
            lblTitle.Padding = new Padding(4, 0, 0, 0);
            lblTitle.Size = new Size(700, 26);
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.FixedSingle;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.ContextMenuStrip = cmsDgv;
            dgv.DataSource = bs;
            dgv.Dock = DockStyle.Fill;
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.TabIndex = 2;
            dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgv_CellDoubleClick);
            dgv.KeyDown += new KeyEventHandler(dgv_KeyDown);
            // 
            // dgvSearch
            // 
            dgvSearch.AllowUserToAddRows = false;
            dgvSearch.AllowUserToDeleteRows = false;
            dgvSearch.BackgroundColor = Color.White;
            dgvSearch.BorderStyle = BorderStyle.FixedSingle;
            dgvSearch.Dock = DockStyle.Fill;
            dgvSearch.MultiSelect = false;
            dgvSearch.Name = "dgvSearch";
            dgvSearch.ReadOnly = true;
            dgvSearch.RowHeadersVisible = false;
            dgvSearch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSearch.TabIndex = 3;
            dgvSearch.Visible = false;
            dgvSearch.CellDoubleClick += new DataGridViewCellEventHandler(dgvSearch_CellDoubleClick);
            // 
            // pnList
            // 
            pnList.Controls.Add(dgv);
            pnList.Controls.Add(dgvSearch);
            pnList.Controls.Add(lblTitle);
            pnList.Dock = DockStyle.Fill;
            pnList.Name = "pnList";
            pnList.TabIndex = 2;
            // 
            // fmPKnigaFrontend
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(pnList);
            Controls.Add(splitter);
            Controls.Add(tvSettle);
            Name = "fmPKnigaFrontend";
            Text = "Похозяйственная книга";
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ((System.ComponentModel.ISupportInitialize)bs).EndInit();
            pnList.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
