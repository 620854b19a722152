/*
 * Shows residents with military-registration data for the configured area and lets the user
 * filter, search, edit, add and delete them. Init must run first. It builds the settlement tree
 * with three fixed nodes in front, sets up the search box, fills the lookup tables, loads the
 * VW_WAR_MAIN view into the dataset and fills the statistics labels. Choosing a tree node picks
 * one of three panels: statistics, the filtered resident list, or search results. The list's grid
 * is bound through bs, whose Filter string ApplyFilter rebuilds from the node and the filter
 * controls. Edits, additions and deletions go through the external person module, and the affected
 * local row is then reloaded or removed. The isFiltering flag is shared by several methods and
 * holds off filter runs while many controls change at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;
using IXDARIA.SysaVio.Frontend.War.dstWarFrontendTableAdapters;

namespace IXDARIA.SysaVio.Frontend.War
{
    /// <summary>
    /// Module.Database supplies the connection and transaction for the table adapters and for the
    /// raw SQL calls in this class.
    /// </summary>
    public class fmWarFrontend : ModuleForm
    {

        /// <summary>
        /// Nodes 0 to 2 are the fixed ones inserted in Init. Address nodes built by InitTree follow
        /// from index 3, which EditSearchRow and DeleteSearchPerson read directly.
        /// </summary>
        public IXDARIA.Core.Controls.SettelmentTreeView tvSettle;
        /// <summary>
        /// This status-bar item is null until Init adds it. It is shown only while the data panel
        /// is visible, and GlobalStat writes its text.
        /// </summary>
        private ToolStripItem TotalCount;

        /// <summary>
        /// This is the OKATO prefix of the start area. When neither the settlement nor the district
        /// gives one, it stays empty. The Вне поселения node then has an empty OKATO, and
        /// ApplyFilter adds no location condition for it.
        /// </summary>
        string StartOkato = String.Empty;

        /// <summary>
        /// This is the panel method that the Back button on the search results calls.
        /// dbs_BeforeSearch sets it, and it keeps its earlier value when neither list nor
        /// statistics was visible at search time.
        /// </summary>
        GoBack BackFunction;
        bool isFiltering = false;
        /// <summary>
        /// This is the text of the remembered cell from the last double-clicked row. It stays null
        /// until the first double-click, and until then updateSelectedItem does nothing.
        /// </summary>
        string lastSelectedItemValue;
        int savedSelectedCellsIndex;

        public fmWarFrontend()
        {
            InitializeComponent();
        }

        //подготовка основного окна
        public void Init()
        {
            //заполнение дерева
            tvSettle.StartAddressItemID = "";
            // With ShowSettlement on, the configured settlement code serves both as the OKATO
            // prefix and as the tree's start, and StartAddressItemID stays empty.
            if (AppData.Settings.Region.ShowSettlement)
            {
                StartOkato = AppData.Settings.Region.Settlement;
                tvSettle.StartOKATOID = AppData.Settings.Region.Settlement;
            }
            else
            {
                // Without a configured settlement, StartOkato is taken from the district's OKATO.
                // An empty or missing result leaves it empty.
                using (var cnPfr = new FirebirdSql.Data.FirebirdClient.FbConnection(Module.Database.ConnectionString))
                {
                    // Dapper opens and closes the connection around this scalar call.
                    // Convert.ToString turns a null or DBNull result into an empty string, so the
                    // emptiness check covers both.
                    var startOkato = Convert.ToString(cnPfr.ExecuteScalar("select ADDRESS_ITEM_OKATO from ADDRESS_ITEM where ADDRESS_ITEM_ID = @district", new { district = AppData.Settings.Region.District }));
                    if (!string.IsNullOrEmpty(startOkato))
                    {
                        StartOkato = startOkato;
                    }
                }
                // In this branch the tree starts from the district item, chosen by ID rather than
                // by OKATO.
                tvSettle.StartAddressItemID = AppData.Settings.Region.District;
            }
            // Passing false builds the tree the same way as an unchecked cbShowPlanningStructure,
            // which passes its Checked value when the tree is rebuilt later.
            tvSettle.InitTree(AppData.Settings.Database.GetConnectionString(), false);

            // Three fixed nodes go at indexes 0 to 2 ahead of the tree from InitTree. Other code
            // reaches them by these indexes and by their texts, so the order and names must stay
            // as they are.
            tvSettle.Nodes.Insert(0, "Главная");
            // This node's OKATO is StartOkato, which ApplyFilter uses to exclude everyone inside
            // the start area.
            var node = tvSettle.Nodes.Insert(1, "Вне поселения");
            node.Tag = new AddressItem();
            (node.Tag as AddressItem).Name = "Вне поселения";
            (node.Tag as AddressItem).OKATO = StartOkato;

            // An empty OKATO here means ApplyFilter adds no location condition, so all residents
            // are shown.
            node = tvSettle.Nodes.Insert(2, "Все жители");
            node.Tag = new AddressItem();
            (node.Tag as AddressItem).OKATO = string.Empty;

            // Selecting Главная first opens the statistics panel, because that node has no Tag.
            tvSettle.SelectedNode = tvSettle.Nodes[0];

            //подготовка формы поиска
            isFiltering = true;
            // The scheme file, the history file and the history flag are all set before
            // InitDatabase is called with the module's connection string.
            dbs.DataFileName = AppData.Constants.Paths.StringSearchWarSchemeFile;
            dbs.HistoryFile = AppData.Constants.Paths.StringSearchWarHistoryFile;
            dbs.HistoryEnabled = true;
            dbs.InitDatabase(Module.Database.ConnectionString);
            // A width of 449 stays inside the 100 to 450 range that the designer gives dbs through
            // MinimumSize and MaximumSize.
            dbs.Width = 449;
            //подготовка фильтров
            LoadBooks();

            // Each call to Init adds a new item to the shared main status strip, and this field
            // points at the latest one.
            TotalCount = AppContainer.Instance.MainStatus.Items.Add("");

            // LoadData runs while isFiltering is still true, so no filter can run against a
            // half-loaded table.
            LoadData();

            // StatInfo counts over the table that LoadData has just filled.
            StatInfo();
            // The flag is cleared only after the data and the counts are in place, so the first
            // real filter run sees the loaded rows.
            isFiltering = false;
        }

        /// <summary>
        /// Fills the lookup tables bound to cboxMilitary and cboxStuff. The military list comes
        /// from a Dapper query sorted in memory. The staff list comes from a typed adapter that
        /// uses the module's shared connection and transaction.
        /// </summary>
        private void LoadBooks()
        {
            using (var cnPfr = new FirebirdSql.Data.FirebirdClient.FbConnection(Module.Database.ConnectionString))
            {
                cnPfr.Open();
                // IDs are sorted as strings, so sub-statuses follow their parent. 1, 2, 21, 3
                // sorts as "1", "2", "21", "3".
                foreach (var person_military in cnPfr.Query("select * from book_person_militaries").OrderBy(x => x.ID.ToString()))
                {
                    // IDs longer than one character are indented in the list so they read as
                    // children of the single-digit entry before them.
                    dst.BOOK_PERSON_MILITARIES.Rows.Add(person_military.ID, person_military.ID.ToString().Length > 1 ? "    " + person_military.TITLE : person_military.TITLE);
                }
            }
            // This pseudo-entry with ID -1 is handled separately in ApplyFilter.
            dst.BOOK_PERSON_MILITARIES.Rows.Add(-1, "Все, имеющие отметки о воинской обязанности");
            cboxMilitary.Clear();
            var stuff_adapter = new BOOK_WAR_STAFFTableAdapter();
            stuff_adapter.Connection = Module.Database.Connection;
            stuff_adapter.Transaction = Module.Database.Transaction;
            // The adapter does not open its own connection. It fills BOOK_WAR_STAFF through
            // Module.Database and is disposed right after.
            stuff_adapter.Fill(dst.BOOK_WAR_STAFF);
            stuff_adapter.Dispose();
            cboxStuff.Clear();
        }

        /// <summary>
        /// Reloads the whole VW_WAR_MAIN view. Because bs is bound to that table, the grid keeps
        /// its current filter over the new rows, and GlobalStat recounts what is visible. StatInfo
        /// is not called here, so the statistics labels keep their old counts until the user
        /// refreshes them or a person is created.
        /// </summary>
        public void LoadData()
        {
            WaitForm.Show("Загрузка данных...");
            var adapter = new tbaVW_WAR_MAIN();
            adapter.Connection = Module.Database.Connection;
            adapter.Transaction = Module.Database.Transaction;
            // The table is cleared before Fill so that rows no longer in the view do not stay
            // behind.
            dst.VW_WAR_MAIN.Clear();
            adapter.Fill(dst.VW_WAR_MAIN);
            adapter.Dispose();
            GlobalStat();
            WaitForm.Close();
        }

        private void обновитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        //процедуры обработки кнопки поиска
        private void dbs_BeforeSearch(object sender, EventArgs e)
        {
            // The panel that was visible before the search is remembered, so the Back button can
            // return to it.
            if (pnData.Visible) BackFunction = ShowDataPanel;
            // If the search panel itself was visible, neither check matches, and BackFunction
            // keeps the panel from the earlier search.
            if (pnStat.Visible) BackFunction = ShowStatPanel;
            // ShowSearchDataPanel pumps messages, so the results panel paints before dbs runs the
            // search.
            ShowSearchDataPanel(String.Empty);
        }

        private void btSearchDataBack_Click(object sender, EventArgs e)
        {
            dbs.Clear();
            // cbMoreThan10Years has no change handler, so unchecking it does not filter on its
            // own. The ShowDataPanel call made through BackFunction picks up the new value.
            cbMoreThan10Years.Checked = false;
            // The argument is ignored by both panel methods.
            BackFunction(@"NOLOAD");
        }

        //смена текущей области в дереве
        private void ShowCurrentData(object sender, Core.Controls.SettlementTreeViewEventArgs e)
        {
            // The Главная node is inserted without a Tag, so no address item means the statistics
            // view. Menu items 2 and 3 are disabled there.
            if (e.AddressItem == null)
            {
                ToolStripItemCollection msItems = AppContainer.Instance.MainMenu.Items;
                // These are positions in the shared main menu, so reordering that menu changes
                // which items get disabled here and in ApplyFilter.
                msItems[2].Enabled = false;
                msItems[3].Enabled = false;
                ShowStatPanel(String.Empty);
            }
            else
            {
                // Every node with a Tag leads here, both real address nodes and the two fixed list
                // nodes. The data panel then filters for the new node.
                ShowDataPanel(String.Empty);
            }
        }

        //показ панели со статистикой
        private void ShowStatPanel(string param)
        {
            // The panel switches only when it is hidden, so selecting Главная again does no work.
            // SuspendLayout and ResumeLayout group the dock and visibility changes into one layout
            // pass.
            if (!pnStat.Visible)
            {
                SuspendLayout();
                // Docking to Fill and bringing the panel to the front make it cover the area
                // beside the tree and below the search bar, whatever its designer position.
                pnStat.Dock = DockStyle.Fill;
                pnStat.BringToFront();
                pnData.Hide();
                pnSearchData.Hide();
                // The record count describes the filtered list, so it is hidden with that list.
                TotalCount.Visible = false;
                pnStat.Show();
                ResumeLayout();
            }
        }

        //показ панели с данными
        private void ShowDataPanel(string param)
        {
            // The filter is applied before the visibility check, so it is redone even when the
            // data panel is already shown.
            ApplyFilter();
            if (!pnData.Visible)
            {
                // The wait form appears only on the first switch to this panel. A repeated
                // selection filters under ApplyFilter's own wait form.
                WaitForm.Show("Подготовка списка жителей...");
                SuspendLayout();
                pnData.Dock = DockStyle.Fill;
                pnData.BringToFront();
                pnStat.Hide();
                pnSearchData.Hide();
                TotalCount.Visible = true;
                pnData.Show();
                ResumeLayout();
                WaitForm.Close();
            }
        }

        //показ панели результата поиска
        private void ShowSearchDataPanel(string param)
        {
            if (!pnSearchData.Visible)
            {
                SuspendLayout();
                pnSearchData.Dock = DockStyle.Fill;
                pnSearchData.BringToFront();
                pnData.Hide();
                pnStat.Hide();
                // The record count is hidden here too, because the search grid reports its own
                // count in lblSerachRes.
                TotalCount.Visible = false;
                pnSearchData.Show();
                ResumeLayout();
                // DoEvents lets the newly shown panel paint before the search carries on.
                Application.DoEvents();
            }
        }

        #region Фильтрация

        //изменение условий фильтрации
        private void ApplyFilter(object sender, EventArgs e)
        {
            // This handler is shared by the military, staff and ticket boxes and the two exclusion
            // checkboxes, as wired in the designer. Its arguments are ignored.
            ApplyFilter();
        }

        //фильтрация
        private void ApplyFilter()
        {
            // isFiltering guards against re-entry. Init, ResetFilters, ShowFilteredData and
            // GotoPerson set it while they change several controls, so each control's change event
            // does not filter on its own. The filter then runs once afterwards.
            if (isFiltering) return;
            isFiltering = true;
            // The tree is disabled while the filter runs, so no other node can be picked until the
            // wait form closes.
            tvSettle.Enabled = false;
            WaitForm.Show("Фильтрация данных...");
            string condition = String.Empty;
            // conditions holds the one location part and condition holds the rest, and they are
            // joined without a separator. For example, with a district node of normalized OKATO
            // 45000 and only fallen residents excluded, the result is okato like '45000%' and
            // fall_date is null.
            string conditions = String.Empty;

            ToolStripItemCollection msItems = AppContainer.Instance.MainMenu.Items;

            if (!String.IsNullOrEmpty(tvSettle.CurrentAddressItem.OKATO))
            {
                // The "Вне поселения" node is recognised by its name, set in Init. It keeps rows
                // whose OKATO does not start with StartOkato.
                if (tvSettle.CurrentAddressItem.Name == "Вне поселения")
                {
                    conditions = @"okato not like '" + AddressItem.NormalizeOkato(StartOkato) + @"%'";
                }
                else
                {
                    // Districts and other non-settlement nodes keep rows whose okato starts with
                    // the node's full normalized code.
                    conditions = @"okato like '" + tvSettle.CurrentAddressItem.NormalizeOkato() + @"%'";
                }
            }

            // A settlement node overrides the OKATO prefix set above and matches on its first 8
            // normalized characters. The length check keeps Substring(0, 8) from throwing on
            // shorter codes.
            if (tvSettle.CurrentAddressItem.IsSettle == 1 && tvSettle.CurrentAddressItem.NormalizeOkato().Length >= 8)
            {
                // For example, a normalized code 123456789012 becomes the prefix 12345678, so the
                // filter is okato like '12345678%'.
                conditions = @"okato like '" + tvSettle.CurrentAddressItem.NormalizeOkato().Substring(0, 8) + @"%'";
            }

            // A street node overrides both location rules above and matches on the address item ID
            // instead of OKATO.
            if (tvSettle.CurrentAddressItem.IsStreet == 1)
            {
                // aid is compared as a number, so the ID goes in without quotes.
                conditions = @"aid = " + tvSettle.CurrentAddressItem.ID.ToString();
            }
            // show_when_excluded is compared as text against the values '1' and '2'.
            if (cbExcludeFalls.Checked) condition = condition + " and show_when_excluded in ('1', '2')";
            if (cbExcludeNoReg.Checked) condition = condition + " and fall_date is null";
            // The cutoff is today's date moved back ten years by AddYears(-10) and inserted as a
            // quoted string. Only rows with a date_to earlier than that qualify.
            if (cbMoreThan10Years.Checked) condition = condition + String.Format(" and '{0}' > date_to and date_to is not null", DateTime.Today.AddYears(-10));

            if (cboxMilitary.SelectedIndex != -1)
            {
                // Value 9 is not matched against military_id. It filters on the command column
                // instead.
                if (cboxMilitary.SelectedValue.ToString() == "9")
                {
                    // like '%' is true for any command that is not null, so this choice shows
                    // everyone who has some command set.
                    condition = condition + @" and command like '%' ";
                }
                else if (cboxMilitary.SelectedValue.ToString() == "-1")
                {
                    condition = condition + @" and (Convert(military_id,'System.String') <> 1
                  or military_id_checkbox <> 1)";
                }
                else
                {
                    // military_id is matched as a string prefix, so a top-level status also takes
                    // in its sub-statuses. Choosing 2 matches 2, 21, 22 and so on. This matches
                    // the indented entries built in LoadBooks and the "like '2%'" counts in
                    // StatInfo.
                    condition = condition + string.Format(@" and (Convert(military_id,'System.String') like '{0}%'
                  or military_id_checkbox = {1})", cboxMilitary.SelectedValue.ToString(), cboxMilitary.SelectedValue);
                }
            }
            // stuff_id is compared as a number, so the selected ID goes in without quotes.
            if (cboxStuff.SelectedIndex != -1) condition = condition + @" and stuff_id = " + cboxStuff.SelectedValue.ToString();
            // The three ticket kinds map to stored values 1 to 3 by list position. "Справка УК" at
            // index 2 filters MILITARY_TICKET_CAT = 3.
            if (cbMilitaryTicketCat.SelectedIndex != -1) condition += @" and MILITARY_TICKET_CAT = " + (cbMilitaryTicketCat.SelectedIndex + 1);
            // Each filter part in condition starts with " and ", which is 5 characters. When there
            // is no location part, those 5 characters are cut so the filter does not begin with
            // "and". For example " and fall_date is null" becomes "fall_date is null".
            if (conditions == String.Empty && condition != String.Empty) condition = condition.Substring(5);
            // Setting Filter makes the binding source re-evaluate every row. The grid then shows
            // only the matches, which GlobalStat counts next.
            bs.Filter = conditions + condition;
            GlobalStat();

            // Обновим текущий выделенный элемент.
            updateSelectedItem();
            // These checks compare node texts with the names given in Init. Menu items 2 and 3 are
            // enabled only for real tree nodes.
            if (tvSettle.SelectedNode.Text == "Главная" || tvSettle.SelectedNode.Text == "Все жители" || tvSettle.SelectedNode.Text == "Вне поселения")
            {
                msItems[2].Enabled = false;
                msItems[3].Enabled = false;
            }
            else
            {
                msItems[2].Enabled = true;
                msItems[3].Enabled = true;
            }
            // The wait form is closed first, then the flag and the tree are restored, and only
            // then can new filter requests get through.
            WaitForm.Close();
            isFiltering = false;
            tvSettle.Enabled = true;
        }

        // Обновление индекса последнего выделенного элемента.
        private void updateSelectedItemValue()
        {
            // With no row selected, the previously remembered value is kept.
            if (dgvData.SelectedRows.Count <= 0)
            {
                return;
            }
            // Rows are remembered by the text of one cell. savedSelectedCellsIndex is never
            // assigned in this class, so it stays 0.
            lastSelectedItemValue = dgvData.SelectedCells[savedSelectedCellsIndex].Value.ToString();
        }

        private void updateSelectedItem()
        {
            // Nothing is reselected until a row has been double-clicked at least once.
            if (StringUtils.IsNullOrEmpty(lastSelectedItemValue))
            {
                return;
            }
            // Only rows that pass the current filter are in the grid. A remembered row hidden by
            // the filter is not found, and the selection is left as it is.
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                // The first row with equal cell text gets selected, so when two rows share that
                // text the earlier one wins.
                if (row.Cells[savedSelectedCellsIndex].Value.ToString() == lastSelectedItemValue)
                {
                    setItemSelected(row.Index);
                    break;
                }
            }
        }

        private void setItemSelected(int rowIndex)
        {
            // Indexes outside the grid's current row range are ignored.
            if (rowIndex >= 0 && rowIndex < dgvData.RowCount)
            {
                dgvData.Rows[rowIndex].Selected = true;
                // Scrolls the grid so that the selected row becomes the first visible row.
                dgvData.FirstDisplayedScrollingRowIndex = rowIndex;
            }
        }

        #endregion

        private void btClearFilter_Click(object sender, EventArgs e)
        {
            ResetFilters();
        }

        /// <summary>
        /// Defaults are restored with filtering suppressed, then one ApplyFilter call follows. Both
        /// exclusion boxes default to checked.
        /// </summary>
        private void ResetFilters()
        {
            isFiltering = true;
            cboxMilitary.Clear();
            cboxStuff.Clear();
            cbMilitaryTicketCat.Clear();
            cbMoreThan10Years.Checked = false;
            cbExcludeFalls.Checked = true;
            cbExcludeNoReg.Checked = true;
            isFiltering = false;
            ApplyFilter();
        }

        private void btUpdateMainStat_Click(object sender, EventArgs e)
        {
            StatInfo();
        }

        /// <summary>
        /// The counts run over the whole loaded table and ignore the binding source filter and the
        /// selected node.
        /// </summary>
        private void StatInfo()
        {
            WaitForm.Show("Обновление статистики...");
            // This total includes every loaded row, whatever its fall or registration dates.
            lblsAll.Text = dst.VW_WAR_MAIN.Rows.Count.ToString() + " чел.";
            // Conscripts are counted only if they have neither a fall date nor a registration end
            // date.
            lblsПризывники.Text = dst.VW_WAR_MAIN.Select("military_id = 4 and fall_date is null and reg_fall_date is null").Length.ToString() + " чел.";
            // These are exact matches on military_id, so an ID such as 31, if present, is not
            // counted under 3. The reserve counts below match by prefix instead.
            lblsНеобязанные.Text = dst.VW_WAR_MAIN.Select("military_id = 1").Length.ToString() + " чел.";
            lblsВоеннослужащие.Text = dst.VW_WAR_MAIN.Select("military_id = 3").Length.ToString() + " чел.";
            // stuff_id values 1 to 4 give the four rank rows. They match the Tags 3,1 to 3,4 on
            // the link labels that ShowFilteredData reads.
            lblsВоенСолдаты.Text = dst.VW_WAR_MAIN.Select("military_id = 3 and stuff_id = 1").Length.ToString() + " чел.";
            lblsВоенСержанты.Text = dst.VW_WAR_MAIN.Select("military_id = 3 and stuff_id = 2").Length.ToString() + " чел.";
            lblsВоенПрапорщики.Text = dst.VW_WAR_MAIN.Select("military_id = 3 and stuff_id = 3").Length.ToString() + " чел.";
            lblsВоенКомандный.Text = dst.VW_WAR_MAIN.Select("military_id = 3 and stuff_id = 4").Length.ToString() + " чел.";
            // "like '2%'" takes in every military_id starting with 2, including its sub-statuses.
            lblsВзапасе.Text = dst.VW_WAR_MAIN.Select("Convert(military_id, 'System.String') like '2%' and fall_date is null and reg_fall_date is null").Length.ToString() + " чел.";
            // The same reserve prefix is split by stuff_id 1 to 4, with the same date conditions
            // as the reserve total.
            lblsВзапСолдаты.Text = dst.VW_WAR_MAIN.Select("Convert(military_id, 'System.String') like '2%' and stuff_id = 1 and fall_date is null and reg_fall_date is null").Length.ToString() + " чел.";
            lblsВзапСержанты.Text = dst.VW_WAR_MAIN.Select("Convert(military_id, 'System.String') like '2%' and stuff_id = 2 and fall_date is null and reg_fall_date is null").Length.ToString() + " чел.";
            lblsВзапПрапорщики.Text = dst.VW_WAR_MAIN.Select("Convert(military_id, 'System.String') like '2%' and stuff_id = 3 and fall_date is null and reg_fall_date is null").Length.ToString() + " чел.";
            lblsВзапКомандный.Text = dst.VW_WAR_MAIN.Select("Convert(military_id, 'System.String') like '2%' and stuff_id = 4 and fall_date is null and reg_fall_date is null").Length.ToString() + " чел.";
            WaitForm.Close();
        }

        private void ShowFilteredData(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Tag holds "military[,staff]". "3,2" selects military 3 and staff 2. "4" selects
            // military 4 and clears staff.
            string[] stuff = (sender as Control).Tag.ToString().Split(new char[] { ',' });
            isFiltering = true;
            // Setting SelectedValue raises SelectedIndexChanged, but isFiltering makes those
            // ApplyFilter calls return at once.
            cboxMilitary.SelectedValue = int.Parse(stuff[0]);
            if (stuff.Length > 1)
            {
                cboxStuff.SelectedValue = int.Parse(stuff[1]);
            }
            else
            {
                cboxStuff.Clear();
            }
            // isFiltering is cleared before the node change, so filtering started by that change
            // is not suppressed. The counts cover every resident, so the list is «Все жители» (index 2).
            isFiltering = false;
            // The exclusion checkboxes and the ticket box keep their current values and still
            // apply to the list shown.
            tvSettle.SelectedNode = tvSettle.Nodes[2];
        }

        /// <summary>
        /// This runs after every LoadData and every filter run, so the status text follows the
        /// grid.
        /// </summary>
        private void GlobalStat()
        {
            // This counts grid rows, so it reflects the current filter, unlike StatInfo.
            TotalCount.Text = "Всего записей: " + dgvData.Rows.Count.ToString();
        }

        private void ShowResCount(object sender, EventArgs e)
        {
            // The designer sets lblSerachRes.Tag to a format string with {0}, and the count placed
            // in it is the number of search grid rows.
            lblSerachRes.Text = String.Format(lblSerachRes.Tag.ToString(), dgvSearch.Rows.Count);
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked row's cell text is remembered before editing, so later filter runs can
            // reselect that row.
            updateSelectedItemValue();
            EditDataRow();
        }

        private void EditData(object sender, EventArgs e)
        {
            EditDataRow();
        }

        /// <summary>
        /// Refreshes one VW_WAR_MAIN row from the database by person_id, and adds a new empty row
        /// first when row is null.
        /// </summary>
        private void UpdateDataRow(object person_id, DataRow row)
        {
            WaitForm.Show("Обновление записи...");
            if (row == null)
            {
                // A null row means a new person: an empty row is added to the table and filled
                // below.
                row = dst.VW_WAR_MAIN.Rows.Add();
            }
            // The read is made inside a transaction begun on the module's database and is
            // committed after the copy.
            Module.Database.BeginTransaction();
            using (IDataReader reader = Module.Database.ExecuteSQL("select * from vw_WAR_MAIN where person_id = " + person_id.ToString()))
            {
                if (reader.Read())
                {
                    // Every column returned by the view is copied into the row by name, so the
                    // view and the typed table must share column names.
                    for (int i = 0; i < reader.FieldCount; i++) row[reader.GetName(i)] = reader.GetValue(i);
                }
            }
            // AcceptChanges marks the row unchanged, so the local table does not treat it as an
            // edit waiting to be saved. If no record is found, a newly added row stays empty.
            row.AcceptChanges();
            Module.Database.Commit();
            WaitForm.Close();
        }

        /// <summary>
        /// Opens the person editor on the current bs row. The two early returns make it do nothing
        /// unless the data panel is shown and has rows.
        /// </summary>
        public void EditDataRow()
        {
            if (!pnData.Visible) return;
            if (bs.Count == 0) return;
            // The editor is found by module name. Parameters carry AddressItemID and the WAR
            // postfix into it, and bring ACCEPT back out.
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");
            module.Parameters["AddressItemID"] = tvSettle.CurrentAddressItem.ID;
            module.Parameters["TreePostfix"] = "WAR";
            // The ACCEPT check below reads Parameters right after Run returns.
            module.Run(EditFlag.Edit, (bs.Current as DataRowView).Row["person_id"]);
            // true.Equals is false when ACCEPT is missing or is anything other than boolean true,
            // so the row is reloaded only on a confirmed save.
            if (true.Equals(module.Parameters["ACCEPT"]))
            {
                // The current row is refreshed in place, so it keeps its position in bs.
                UpdateDataRow((bs.Current as DataRowView).Row["person_id"], (bs.Current as DataRowView).Row);
            }
        }

        /// <summary>
        /// Deletes the current person through the editor module in Delete mode, after one
        /// confirmation, or two when the person is linked to a farm.
        /// </summary>
        private void DeletePerson(object sender, EventArgs e)
        {
            if (!pnData.Visible) return;
            if (bs.Count == 0) return;
            if (MessageBox.Show(@"Удалить человека """ + (bs.Current as DataRowView).Row["fullname"].ToString() + @"""?", "Удаление человека", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // A person linked to a farm gets a second confirmation before the editor module is
                // asked to delete.
                var farm_id = Module.Database.ExecuteSQLScalar(@"select farm_id from persons where id = " + (bs.Current as DataRowView).Row["person_id"].ToString());
                // Both null and DBNull count as no farm, so the second question is skipped.
                if (farm_id != null && farm_id != DBNull.Value)
                {
                    if (MessageBox.Show(@"Человек записан в одном из хозяйств. Продолжить удаление?", "Удаление человека", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");
                module.Parameters["AddressItemID"] = tvSettle.CurrentAddressItem.ID;
                // Unlike edit and add, no TreePostfix is passed for deletion.
                module.Run(EditFlag.Delete, (bs.Current as DataRowView).Row["person_id"]);
                if (true.Equals(module.Parameters["ACCEPT"]))
                {
                    // The row is removed only from the local list, and only after the editor
                    // reports the delete as accepted.
                    bs.RemoveCurrent();
                }
            }
        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditSearchRow();
        }

        private void EditSearchData(object sender, EventArgs e)
        {
            EditSearchRow();
        }

        /// <summary>
        /// Edits the current search result. Unlike EditDataRow, it does not read ACCEPT and reloads
        /// no row afterwards.
        /// </summary>
        private void EditSearchRow()
        {
            if (dgvSearch.ResultSource.Count > 0)
            {
                IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");
                // Index 3 is the first node after the three fixed nodes inserted in Init.
                module.Parameters["AddressItemID"] = (tvSettle.Nodes[3].Tag as AddressItem).ID;
                module.Parameters["TreePostfix"] = "WAR";
                module.Run(EditFlag.Edit, (dgvSearch.ResultSource.Current as DataRowView).Row["person_id"]);
            }
        }

        /// <summary>
        /// Works like DeletePerson on the search grid. Only the search result list loses the row,
        /// and the matching VW_WAR_MAIN row stays until LoadData runs.
        /// </summary>
        private void DeleteSearchPerson(object sender, EventArgs e)
        {
            if (dgvSearch.ResultSource.Count == 0) return;
            if (MessageBox.Show(@"Удалить человека """ + (dgvSearch.ResultSource.Current as DataRowView).Row["fullname"].ToString() + @"""?", "Удаление человека", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                var farm_id = Module.Database.ExecuteSQLScalar(@"select farm_id from persons where id = " + (dgvSearch.ResultSource.Current as DataRowView).Row["person_id"].ToString());
                if (farm_id != null && farm_id != DBNull.Value)
                {
                    if (MessageBox.Show(@"Человек записан в одном из хозяйств. Продолжить удаление?", "Удаление человека", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");
                module.Parameters["AddressItemID"] = (tvSettle.Nodes[3].Tag as AddressItem).ID;
                module.Run(EditFlag.Delete, (dgvSearch.ResultSource.Current as DataRowView).Row["person_id"]);
                if (true.Equals(module.Parameters["ACCEPT"]))
                {
                    dgvSearch.ResultSource.RemoveCurrent();
                }
            }
        }

        private void CreateNewPersonEvent(object sender, EventArgs e)
        {
            CreateNewPerson();
        }
        /// <summary>
        /// Shows the full resident list with default filters and moves bs to the given person.
        /// </summary>
        private void GotoPerson(object personid)
        {
            IXDARIA.Core.Forms.WaitForm.Show("Переход к созданному жителю...");
            // Node 2 (Все жители) is selected while filtering is suppressed. ResetFilters then
            // applies the filter once with defaults, so the new person is not hidden by earlier
            // choices.
            isFiltering = true;
            // The node change still shows the data panel through ShowCurrentData. Only its
            // ApplyFilter call is skipped.
            tvSettle.SelectedNode = tvSettle.Nodes[2];
            isFiltering = false;
            ResetFilters();
            // The wait form is shown again because the ApplyFilter run inside ResetFilters closes
            // it.
            IXDARIA.Core.Forms.WaitForm.Show("Переход к созданному жителю...");
            // If the person is not in the filtered view, Find returns -1.
            bs.Position = bs.Find("person_id", personid);
            IXDARIA.Core.Forms.WaitForm.Close();
        }

        /// <summary>
        /// Opens the person editor in Add mode. On a confirmed save, it loads the new row,
        /// refreshes the statistics and jumps to the new person.
        /// </summary>
        public void CreateNewPerson()
        {
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");
            // Главная has no address item and Все жители has an empty OKATO. In both cases the new
            // person is placed under the "Вне поселения" node's item.
            if (tvSettle.CurrentAddressItem == null || tvSettle.CurrentAddressItem.OKATO == String.Empty)
            {
                module.Parameters["AddressItemID"] = (tvSettle.Nodes[1].Tag as AddressItem).ID;
            }
            else
            {
                module.Parameters["AddressItemID"] = tvSettle.CurrentAddressItem.ID;
            }
            module.Parameters["TreePostfix"] = "WAR";
            // There is no person id yet. The editor returns the new id in Parameters["person_id"].
            module.Run(EditFlag.Add, null);
            if (true.Equals(module.Parameters["ACCEPT"]))
            {
                // The new row is loaded before the statistics and the navigation, so that
                // GotoPerson can find it by person_id.
                UpdateDataRow(module.Parameters["person_id"], null);
                // The totals change with the added row, so the statistics labels are recomputed.
                StatInfo();
                GotoPerson(module.Parameters["person_id"]);
            }
        }

        /// <summary>
        /// Житель текущей строки видимого списка (жителей или результатов поиска); null, если список не показан или пуст
        /// </summary>
        public object CurrentPersonID
        {
            get
            {
                // The search panel is checked first. When neither list panel is visible, the
                // source is null and so is the result.
                BindingSource source = pnSearchData.Visible ? dgvSearch.ResultSource : pnData.Visible ? bs : null;
                return (source?.Current as DataRowView)?.Row["person_id"];
            }
        }

        private void cbShowPlanningStructure_CheckedChanged(object sender, EventArgs e)
        {
            // Emptying HiddenNodesIds before the rebuild brings back any nodes hidden earlier.
            tvSettle.HiddenNodesIds.Clear();
            // The tree is rebuilt with the checkbox value, the three fixed nodes put back ahead of it.
            // The first root is expanded and the last grid selection is restored.
            var fixedNodes = tvSettle.Nodes.Cast<TreeNode>().Take(3).ToArray();
            // The fixed nodes were copied out before this call and go back in at indexes 0, 1 and
            // 2 in their old order.
            tvSettle.InitTree(AppData.Settings.Database.GetConnectionString(), cbShowPlanningStructure.Checked);
            for (int i = 0; i < fixedNodes.Length; i++)
                tvSettle.Nodes.Insert(i, fixedNodes[i]);
            // Skip(3) passes over the fixed nodes. On a tree with no address nodes, FirstOrDefault
            // gives null and nothing is expanded.
            var root = tvSettle.Nodes.Cast<TreeNode>().Skip(3).FirstOrDefault();
            root?.Expand();
            // The grid itself is unchanged by the rebuild, so the remembered row is simply
            // selected again.
            updateSelectedItem();
        }

        /// <summary>
        /// The components container holds the image list, both context menus, the binding source
        /// and the tooltip, and they are released when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout, binds the grids and combos to the dataset, and wires every control
        /// event to the handlers above. The count labels get their real text when Init calls
        /// StatInfo.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmWarFrontend));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            tvSettle = new IXDARIA.Core.Controls.SettelmentTreeView();
            ilSTree = new System.Windows.Forms.ImageList(components);
            pnStat = new System.Windows.Forms.Panel();
            ixdariaSeparator4 = new IXDARIA.Core.Controls.ixdariaSeparator();
            ixdariaSeparator3 = new IXDARIA.Core.Controls.ixdariaSeparator();
            lblsНеобязанные = new System.Windows.Forms.Label();
            lblsВзапКомандный = new System.Windows.Forms.Label();
            lblsВзапПрапорщики = new System.Windows.Forms.Label();
            lblsВзапСержанты = new System.Windows.Forms.Label();
            lblsВзапСолдаты = new System.Windows.Forms.Label();
            lblsВзапасе = new System.Windows.Forms.Label();
            lblsВоенКомандный = new System.Windows.Forms.Label();
            lblsВоенПрапорщики = new System.Windows.Forms.Label();
            lblsВоенСержанты = new System.Windows.Forms.Label();
            lblsВоенСолдаты = new System.Windows.Forms.Label();
            lblsВоеннослужащие = new System.Windows.Forms.Label();
            lblsПризывники = new System.Windows.Forms.Label();
            ixdariaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            btUpdateMainStat = new IXDARIA.Core.Controls.ixdariaButton();
            lblsAll = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lblsВзапКомандныйT = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            lblsВзапПрапорщикиT = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            llStatУволСолдаты = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            llStatУволСержанты = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            btCreateNewStat = new IXDARIA.Core.Controls.ixdariaButton();
            llStatневоеннообязанные = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            llStatПризывники = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            llStatВзапасе = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            llStatКомандный = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            llStatВоеннослужащие = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            llStatПрапорщики = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            llStatСолдаты = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            llStatСержанты = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            lblViewTitle = new System.Windows.Forms.Label();
            vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            pnSearchData = new System.Windows.Forms.Panel();
            ixdariaButton2 = new IXDARIA.Core.Controls.ixdariaButton();
            ixdariaButton1 = new IXDARIA.Core.Controls.ixdariaButton();
            btCreateNewSearch = new IXDARIA.Core.Controls.ixdariaButton();
            lblSerachRes = new System.Windows.Forms.Label();
            vistaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            btSearchDataBack = new IXDARIA.Core.Controls.ixdariaButton();
            dgvSearch = new IXDARIA.Core.Search.DbStringSearch.Viewers.DbStringSearchGridView();
            cmsSearch = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            создатьНовогоЖителяToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            удалитьtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            dbs = new IXDARIA.Core.Search.DbStringSearch.DbStringSearch();
            label1 = new System.Windows.Forms.Label();
            pnData = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            cbMilitaryTicketCat = new IXDARIA.Core.Controls.ixdariaComboBox();
            ixdariaSeparator5 = new IXDARIA.Core.Controls.ixdariaSeparator();
            btClearFilter = new IXDARIA.Core.Controls.ixdariaButton();
            btDelete = new IXDARIA.Core.Controls.ixdariaButton();
            btEditMain = new IXDARIA.Core.Controls.ixdariaButton();
            btCreateMain = new IXDARIA.Core.Controls.ixdariaButton();
            cbExcludeNoReg = new System.Windows.Forms.CheckBox();
            cbExcludeFalls = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            cboxStuff = new IXDARIA.Core.Controls.ixdariaComboBox();
            dst = new dstWarFrontend();
            label2 = new System.Windows.Forms.Label();
            cboxMilitary = new IXDARIA.Core.Controls.ixdariaComboBox();
            dgvData = new IXDARIA.Core.Search.DbStringSearch.Viewers.DbStringSearchGridView();
            cmsData = new System.Windows.Forms.ContextMenuStrip(components);
            редактироватьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            создатьНовогоЖителяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            обновитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bs = new System.Windows.Forms.BindingSource(components);
            pnSearch = new System.Windows.Forms.Panel();
            cbShowPlanningStructure = new System.Windows.Forms.CheckBox();
            cbMoreThan10Years = new System.Windows.Forms.CheckBox();
            ixdariaShadowLine1 = new IXDARIA.Core.Controls.ixdariaShadowLine();
            ixdariaSeparator6 = new IXDARIA.Core.Controls.ixdariaSeparator();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            fULLNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bIRTHDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sEXDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rANKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cOMMANDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rEGDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fALLDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rEGFALLDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tEMP_DATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            REG_DATE_FROM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnStat.SuspendLayout();
            pnSearchData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvSearch)).BeginInit();
            cmsSearch.SuspendLayout();
            pnData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvData)).BeginInit();
            cmsData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bs)).BeginInit();
            pnSearch.SuspendLayout();
            SuspendLayout();
            // 
            // tvSettle
            // 
            tvSettle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tvSettle.CurrentAddressItem = null;
            tvSettle.Dock = System.Windows.Forms.DockStyle.Left;
            tvSettle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            tvSettle.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            tvSettle.HideSelection = false;
            tvSettle.ImageIndex = 0;
            tvSettle.ImageList = ilSTree;
            tvSettle.Location = new System.Drawing.Point(0, 2);
            tvSettle.Name = "tvSettle";
            tvSettle.SelectedImageIndex = 1;
            tvSettle.ShowLines = false;
            tvSettle.ShowPlusMinus = false;
            tvSettle.ShowRootLines = false;
            tvSettle.Size = new System.Drawing.Size(230, 613);
            tvSettle.StreetImageIndex = -1;
            tvSettle.TabIndex = 0;
            tvSettle.TownImageIndex = -1;
            tvSettle.AddressItemsCurrentChanged += new IXDARIA.Core.Controls.SettelmentTreeViewEventHandler(ShowCurrentData);
            // 
            // ilSTree
            // 
            ilSTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSTree.ImageStream")));
            ilSTree.TransparentColor = System.Drawing.Color.Transparent;
            ilSTree.Images.SetKeyName(0, "empty icon 16.png");
            ilSTree.Images.SetKeyName(1, "arrow_right_green.png");
            // 
            // pnStat
            // 
            pnStat.Controls.Add(ixdariaSeparator4);
            pnStat.Controls.Add(ixdariaSeparator3);
            pnStat.Controls.Add(lblsНеобязанные);
            pnStat.Controls.Add(lblsВзапКомандный);
            pnStat.Controls.Add(lblsВзапПрапорщики);
            pnStat.Controls.Add(lblsВзапСержанты);
            pnStat.Controls.Add(lblsВзапСолдаты);
            pnStat.Controls.Add(lblsВзапасе);
            pnStat.Controls.Add(lblsВоенКомандный);
            pnStat.Controls.Add(lblsВоенПрапорщики);
            pnStat.Controls.Add(lblsВоенСержанты);
            pnStat.Controls.Add(lblsВоенСолдаты);
            pnStat.Controls.Add(lblsВоеннослужащие);
            pnStat.Controls.Add(lblsПризывники);
            pnStat.Controls.Add(ixdariaSeparator2);
            pnStat.Controls.Add(btUpdateMainStat);
            pnStat.Controls.Add(lblsAll);
            pnStat.Controls.Add(label4);
            pnStat.Controls.Add(lblsВзапКомандныйT);
            pnStat.Controls.Add(lblsВзапПрапорщикиT);
            pnStat.Controls.Add(llStatУволСолдаты);
            pnStat.Controls.Add(llStatУволСержанты);
            pnStat.Controls.Add(btCreateNewStat);
            pnStat.Controls.Add(llStatневоеннообязанные);
            pnStat.Controls.Add(llStatПризывники);
            pnStat.Controls.Add(llStatВзапасе);
            pnStat.Controls.Add(llStatКомандный);
            pnStat.Controls.Add(llStatВоеннослужащие);
            pnStat.Controls.Add(llStatПрапорщики);
            pnStat.Controls.Add(llStatСолдаты);
            pnStat.Controls.Add(llStatСержанты);
            pnStat.Controls.Add(lblViewTitle);
            pnStat.Controls.Add(vistaSeparator1);
            pnStat.Location = new System.Drawing.Point(241, 202);
            pnStat.Name = "pnStat";
            pnStat.Size = new System.Drawing.Size(580, 386);
            pnStat.TabIndex = 4;
            pnStat.Visible = false;
            // 
            // ixdariaSeparator4
            // 
            ixdariaSeparator4.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            ixdariaSeparator4.Location = new System.Drawing.Point(6, 205);
            ixdariaSeparator4.Name = "ixdariaSeparator4";
            ixdariaSeparator4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            ixdariaSeparator4.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Gray;
            ixdariaSeparator4.Size = new System.Drawing.Size(299, 2);
            ixdariaSeparator4.TabIndex = 54;
            ixdariaSeparator4.TabStop = false;
            // 
            // ixdariaSeparator3
            // 
            ixdariaSeparator3.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            ixdariaSeparator3.Location = new System.Drawing.Point(6, 132);
            ixdariaSeparator3.Name = "ixdariaSeparator3";
            ixdariaSeparator3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            ixdariaSeparator3.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Gray;
            ixdariaSeparator3.Size = new System.Drawing.Size(299, 2);
            ixdariaSeparator3.TabIndex = 53;
            ixdariaSeparator3.TabStop = false;
            // 
            // lblsНеобязанные
            // 
            lblsНеобязанные.AutoSize = true;
            lblsНеобязанные.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsНеобязанные.Location = new System.Drawing.Point(224, 116);
            lblsНеобязанные.Name = "lblsНеобязанные";
            lblsНеобязанные.Size = new System.Drawing.Size(69, 13);
            lblsНеобязанные.TabIndex = 51;
            lblsНеобязанные.Text = "18923 чел.";
            // 
            // lblsВзапКомандный
            // 
            lblsВзапКомандный.AutoSize = true;
            lblsВзапКомандный.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВзапКомандный.Location = new System.Drawing.Point(224, 263);
            lblsВзапКомандный.Name = "lblsВзапКомандный";
            lblsВзапКомандный.Size = new System.Drawing.Size(62, 13);
            lblsВзапКомандный.TabIndex = 50;
            lblsВзапКомандный.Text = "18923 чел.";
            // 
            // lblsВзапПрапорщики
            // 
            lblsВзапПрапорщики.AutoSize = true;
            lblsВзапПрапорщики.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВзапПрапорщики.Location = new System.Drawing.Point(224, 249);
            lblsВзапПрапорщики.Name = "lblsВзапПрапорщики";
            lblsВзапПрапорщики.Size = new System.Drawing.Size(62, 13);
            lblsВзапПрапорщики.TabIndex = 49;
            lblsВзапПрапорщики.Text = "18923 чел.";
            // 
            // lblsВзапСержанты
            // 
            lblsВзапСержанты.AutoSize = true;
            lblsВзапСержанты.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВзапСержанты.Location = new System.Drawing.Point(224, 236);
            lblsВзапСержанты.Name = "lblsВзапСержанты";
            lblsВзапСержанты.Size = new System.Drawing.Size(62, 13);
            lblsВзапСержанты.TabIndex = 48;
            lblsВзапСержанты.Text = "18923 чел.";
            // 
            // lblsВзапСолдаты
            // 
            lblsВзапСолдаты.AutoSize = true;
            lblsВзапСолдаты.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВзапСолдаты.Location = new System.Drawing.Point(224, 223);
            lblsВзапСолдаты.Name = "lblsВзапСолдаты";
            lblsВзапСолдаты.Size = new System.Drawing.Size(62, 13);
            lblsВзапСолдаты.TabIndex = 47;
            lblsВзапСолдаты.Text = "18923 чел.";
            // 
            // lblsВзапасе
            // 
            lblsВзапасе.AutoSize = true;
            lblsВзапасе.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВзапасе.Location = new System.Drawing.Point(224, 210);
            lblsВзапасе.Name = "lblsВзапасе";
            lblsВзапасе.Size = new System.Drawing.Size(69, 13);
            lblsВзапасе.TabIndex = 46;
            lblsВзапасе.Text = "18923 чел.";
            // 
            // lblsВоенКомандный
            // 
            lblsВоенКомандный.AutoSize = true;
            lblsВоенКомандный.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВоенКомандный.Location = new System.Drawing.Point(224, 189);
            lblsВоенКомандный.Name = "lblsВоенКомандный";
            lblsВоенКомандный.Size = new System.Drawing.Size(62, 13);
            lblsВоенКомандный.TabIndex = 45;
            lblsВоенКомандный.Text = "18923 чел.";
            // 
            // lblsВоенПрапорщики
            // 
            lblsВоенПрапорщики.AutoSize = true;
            lblsВоенПрапорщики.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВоенПрапорщики.Location = new System.Drawing.Point(224, 176);
            lblsВоенПрапорщики.Name = "lblsВоенПрапорщики";
            lblsВоенПрапорщики.Size = new System.Drawing.Size(62, 13);
            lblsВоенПрапорщики.TabIndex = 44;
            lblsВоенПрапорщики.Text = "18923 чел.";
            // 
            // lblsВоенСержанты
            // 
            lblsВоенСержанты.AutoSize = true;
            lblsВоенСержанты.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВоенСержанты.Location = new System.Drawing.Point(224, 163);
            lblsВоенСержанты.Name = "lblsВоенСержанты";
            lblsВоенСержанты.Size = new System.Drawing.Size(62, 13);
            lblsВоенСержанты.TabIndex = 43;
            lblsВоенСержанты.Text = "18923 чел.";
            // 
            // lblsВоенСолдаты
            // 
            lblsВоенСолдаты.AutoSize = true;
            lblsВоенСолдаты.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВоенСолдаты.Location = new System.Drawing.Point(224, 150);
            lblsВоенСолдаты.Name = "lblsВоенСолдаты";
            lblsВоенСолдаты.Size = new System.Drawing.Size(62, 13);
            lblsВоенСолдаты.TabIndex = 42;
            lblsВоенСолдаты.Text = "18923 чел.";
            // 
            // lblsВоеннослужащие
            // 
            lblsВоеннослужащие.AutoSize = true;
            lblsВоеннослужащие.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВоеннослужащие.Location = new System.Drawing.Point(224, 137);
            lblsВоеннослужащие.Name = "lblsВоеннослужащие";
            lblsВоеннослужащие.Size = new System.Drawing.Size(69, 13);
            lblsВоеннослужащие.TabIndex = 41;
            lblsВоеннослужащие.Text = "18923 чел.";
            // 
            // lblsПризывники
            // 
            lblsПризывники.AutoSize = true;
            lblsПризывники.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsПризывники.Location = new System.Drawing.Point(224, 103);
            lblsПризывники.Name = "lblsПризывники";
            lblsПризывники.Size = new System.Drawing.Size(69, 13);
            lblsПризывники.TabIndex = 39;
            lblsПризывники.Text = "18923 чел.";
            // 
            // ixdariaSeparator2
            // 
            ixdariaSeparator2.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            ixdariaSeparator2.Location = new System.Drawing.Point(6, 97);
            ixdariaSeparator2.Name = "ixdariaSeparator2";
            ixdariaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            ixdariaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Gray;
            ixdariaSeparator2.Size = new System.Drawing.Size(299, 2);
            ixdariaSeparator2.TabIndex = 38;
            ixdariaSeparator2.TabStop = false;
            // 
            // btUpdateMainStat
            // 
            btUpdateMainStat.AnimationLength = 100;
            btUpdateMainStat.BackColor = System.Drawing.Color.Gainsboro;
            btUpdateMainStat.Cursor = System.Windows.Forms.Cursors.Hand;
            btUpdateMainStat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btUpdateMainStat.ForeColor = System.Drawing.Color.Black;
            btUpdateMainStat.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btUpdateMainStat.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.update1;
            btUpdateMainStat.InnerBorderColor = System.Drawing.Color.DimGray;
            btUpdateMainStat.Location = new System.Drawing.Point(354, 74);
            btUpdateMainStat.Name = "btUpdateMainStat";
            btUpdateMainStat.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btUpdateMainStat.Size = new System.Drawing.Size(147, 24);
            btUpdateMainStat.TabIndex = 36;
            btUpdateMainStat.Text = "Обновить статистику";
            btUpdateMainStat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btUpdateMainStat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btUpdateMainStat.Click += new System.EventHandler(btUpdateMainStat_Click);
            // 
            // lblsAll
            // 
            lblsAll.AutoSize = true;
            lblsAll.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsAll.Location = new System.Drawing.Point(223, 75);
            lblsAll.Name = "lblsAll";
            lblsAll.Size = new System.Drawing.Size(99, 19);
            lblsAll.TabIndex = 35;
            lblsAll.Text = "18923 чел.";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label4.Location = new System.Drawing.Point(25, 75);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(199, 19);
            label4.TabIndex = 34;
            label4.Text = "Всего жителей в базе:";
            // 
            // lblsВзапКомандныйT
            // 
            lblsВзапКомандныйT.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            lblsВзапКомандныйT.AutoSize = true;
            lblsВзапКомандныйT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВзапКомандныйT.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            lblsВзапКомандныйT.Image = null;
            lblsВзапКомандныйT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblsВзапКомандныйT.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lblsВзапКомандныйT.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            lblsВзапКомандныйT.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            lblsВзапКомандныйT.Location = new System.Drawing.Point(118, 263);
            lblsВзапКомандныйT.Name = "lblsВзапКомандныйT";
            lblsВзапКомандныйT.Size = new System.Drawing.Size(106, 13);
            lblsВзапКомандныйT.TabIndex = 33;
            lblsВзапКомандныйT.TabStop = true;
            lblsВзапКомандныйT.Tag = "2,4";
            lblsВзапКомандныйT.Text = "Командный состав:";
            lblsВзапКомандныйT.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            lblsВзапКомандныйT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // lblsВзапПрапорщикиT
            // 
            lblsВзапПрапорщикиT.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            lblsВзапПрапорщикиT.AutoSize = true;
            lblsВзапПрапорщикиT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblsВзапПрапорщикиT.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            lblsВзапПрапорщикиT.Image = null;
            lblsВзапПрапорщикиT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblsВзапПрапорщикиT.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lblsВзапПрапорщикиT.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            lblsВзапПрапорщикиT.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            lblsВзапПрапорщикиT.Location = new System.Drawing.Point(98, 250);
            lblsВзапПрапорщикиT.Name = "lblsВзапПрапорщикиT";
            lblsВзапПрапорщикиT.Size = new System.Drawing.Size(126, 13);
            lblsВзапПрапорщикиT.TabIndex = 32;
            lblsВзапПрапорщикиT.TabStop = true;
            lblsВзапПрапорщикиT.Tag = "2,3";
            lblsВзапПрапорщикиT.Text = "Прапорщики, мичманы:";
            lblsВзапПрапорщикиT.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            lblsВзапПрапорщикиT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // llStatУволСолдаты
            // 
            llStatУволСолдаты.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatУволСолдаты.AutoSize = true;
            llStatУволСолдаты.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatУволСолдаты.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatУволСолдаты.Image = null;
            llStatУволСолдаты.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatУволСолдаты.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatУволСолдаты.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatУволСолдаты.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatУволСолдаты.Location = new System.Drawing.Point(117, 224);
            llStatУволСолдаты.Name = "llStatУволСолдаты";
            llStatУволСолдаты.Size = new System.Drawing.Size(107, 13);
            llStatУволСолдаты.TabIndex = 30;
            llStatУволСолдаты.TabStop = true;
            llStatУволСолдаты.Tag = "2,1";
            llStatУволСолдаты.Text = "Солдаты, матросы:";
            llStatУволСолдаты.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatУволСолдаты.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // llStatУволСержанты
            // 
            llStatУволСержанты.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatУволСержанты.AutoSize = true;
            llStatУволСержанты.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatУволСержанты.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatУволСержанты.Image = null;
            llStatУволСержанты.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatУволСержанты.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatУволСержанты.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatУволСержанты.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatУволСержанты.Location = new System.Drawing.Point(102, 237);
            llStatУволСержанты.Name = "llStatУволСержанты";
            llStatУволСержанты.Size = new System.Drawing.Size(122, 13);
            llStatУволСержанты.TabIndex = 31;
            llStatУволСержанты.TabStop = true;
            llStatУволСержанты.Tag = "2,2";
            llStatУволСержанты.Text = "Сержанты, старшины:";
            llStatУволСержанты.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatУволСержанты.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // btCreateNewStat
            // 
            btCreateNewStat.AnimationLength = 100;
            btCreateNewStat.BackColor = System.Drawing.Color.Gainsboro;
            btCreateNewStat.Cursor = System.Windows.Forms.Cursors.Hand;
            btCreateNewStat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btCreateNewStat.ForeColor = System.Drawing.Color.Black;
            btCreateNewStat.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btCreateNewStat.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.user_add;
            btCreateNewStat.InnerBorderColor = System.Drawing.Color.DimGray;
            btCreateNewStat.Location = new System.Drawing.Point(4, 18);
            btCreateNewStat.Name = "btCreateNewStat";
            btCreateNewStat.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btCreateNewStat.Size = new System.Drawing.Size(275, 54);
            btCreateNewStat.TabIndex = 29;
            btCreateNewStat.Text = "Создать нового жителя";
            btCreateNewStat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btCreateNewStat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btCreateNewStat.Click += new System.EventHandler(CreateNewPersonEvent);
            // 
            // llStatневоеннообязанные
            // 
            llStatневоеннообязанные.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatневоеннообязанные.AutoSize = true;
            llStatневоеннообязанные.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatневоеннообязанные.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatневоеннообязанные.Image = null;
            llStatневоеннообязанные.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatневоеннообязанные.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatневоеннообязанные.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatневоеннообязанные.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatневоеннообязанные.Location = new System.Drawing.Point(92, 116);
            llStatневоеннообязанные.Name = "llStatневоеннообязанные";
            llStatневоеннообязанные.Size = new System.Drawing.Size(132, 13);
            llStatневоеннообязанные.TabIndex = 28;
            llStatневоеннообязанные.TabStop = true;
            llStatневоеннообязанные.Tag = "1";
            llStatневоеннообязанные.Text = "Невоеннообязанные:";
            llStatневоеннообязанные.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatневоеннообязанные.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // llStatПризывники
            // 
            llStatПризывники.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatПризывники.AutoSize = true;
            llStatПризывники.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatПризывники.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatПризывники.Image = null;
            llStatПризывники.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatПризывники.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatПризывники.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatПризывники.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatПризывники.Location = new System.Drawing.Point(144, 103);
            llStatПризывники.Name = "llStatПризывники";
            llStatПризывники.Size = new System.Drawing.Size(80, 13);
            llStatПризывники.TabIndex = 20;
            llStatПризывники.TabStop = true;
            llStatПризывники.Tag = "4";
            llStatПризывники.Text = "Призывники:";
            llStatПризывники.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatПризывники.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // llStatВзапасе
            // 
            llStatВзапасе.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatВзапасе.AutoSize = true;
            llStatВзапасе.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatВзапасе.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatВзапасе.Image = null;
            llStatВзапасе.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatВзапасе.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatВзапасе.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatВзапасе.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatВзапасе.Location = new System.Drawing.Point(101, 210);
            llStatВзапасе.Name = "llStatВзапасе";
            llStatВзапасе.Size = new System.Drawing.Size(123, 13);
            llStatВзапасе.TabIndex = 27;
            llStatВзапасе.TabStop = true;
            llStatВзапасе.Tag = "2";
            llStatВзапасе.Text = "Уволенные в запас:";
            llStatВзапасе.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatВзапасе.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // llStatКомандный
            // 
            llStatКомандный.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatКомандный.AutoSize = true;
            llStatКомандный.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatКомандный.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatКомандный.Image = null;
            llStatКомандный.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatКомандный.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatКомандный.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatКомандный.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatКомандный.Location = new System.Drawing.Point(118, 189);
            llStatКомандный.Name = "llStatКомандный";
            llStatКомандный.Size = new System.Drawing.Size(106, 13);
            llStatКомандный.TabIndex = 26;
            llStatКомандный.TabStop = true;
            llStatКомандный.Tag = "3,4";
            llStatКомандный.Text = "Командный состав:";
            llStatКомандный.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatКомандный.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // llStatВоеннослужащие
            // 
            llStatВоеннослужащие.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatВоеннослужащие.AutoSize = true;
            llStatВоеннослужащие.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatВоеннослужащие.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatВоеннослужащие.Image = null;
            llStatВоеннослужащие.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatВоеннослужащие.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatВоеннослужащие.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatВоеннослужащие.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatВоеннослужащие.Location = new System.Drawing.Point(111, 137);
            llStatВоеннослужащие.Name = "llStatВоеннослужащие";
            llStatВоеннослужащие.Size = new System.Drawing.Size(113, 13);
            llStatВоеннослужащие.TabIndex = 22;
            llStatВоеннослужащие.TabStop = true;
            llStatВоеннослужащие.Tag = "3";
            llStatВоеннослужащие.Text = "Военнослужащие:";
            llStatВоеннослужащие.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatВоеннослужащие.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // llStatПрапорщики
            // 
            llStatПрапорщики.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatПрапорщики.AutoSize = true;
            llStatПрапорщики.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatПрапорщики.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatПрапорщики.Image = null;
            llStatПрапорщики.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatПрапорщики.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatПрапорщики.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatПрапорщики.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatПрапорщики.Location = new System.Drawing.Point(98, 176);
            llStatПрапорщики.Name = "llStatПрапорщики";
            llStatПрапорщики.Size = new System.Drawing.Size(126, 13);
            llStatПрапорщики.TabIndex = 25;
            llStatПрапорщики.TabStop = true;
            llStatПрапорщики.Tag = "3,3";
            llStatПрапорщики.Text = "Прапорщики, мичманы:";
            llStatПрапорщики.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatПрапорщики.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // llStatСолдаты
            // 
            llStatСолдаты.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatСолдаты.AutoSize = true;
            llStatСолдаты.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatСолдаты.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatСолдаты.Image = null;
            llStatСолдаты.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatСолдаты.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatСолдаты.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatСолдаты.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatСолдаты.Location = new System.Drawing.Point(117, 150);
            llStatСолдаты.Name = "llStatСолдаты";
            llStatСолдаты.Size = new System.Drawing.Size(107, 13);
            llStatСолдаты.TabIndex = 23;
            llStatСолдаты.TabStop = true;
            llStatСолдаты.Tag = "3,1";
            llStatСолдаты.Text = "Солдаты, матросы:";
            llStatСолдаты.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatСолдаты.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // llStatСержанты
            // 
            llStatСержанты.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatСержанты.AutoSize = true;
            llStatСержанты.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            llStatСержанты.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatСержанты.Image = null;
            llStatСержанты.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llStatСержанты.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            llStatСержанты.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatСержанты.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            llStatСержанты.Location = new System.Drawing.Point(102, 163);
            llStatСержанты.Name = "llStatСержанты";
            llStatСержанты.Size = new System.Drawing.Size(122, 13);
            llStatСержанты.TabIndex = 24;
            llStatСержанты.TabStop = true;
            llStatСержанты.Tag = "3,2";
            llStatСержанты.Text = "Сержанты, старшины:";
            llStatСержанты.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            llStatСержанты.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowFilteredData);
            // 
            // lblViewTitle
            // 
            lblViewTitle.AutoSize = true;
            lblViewTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblViewTitle.Location = new System.Drawing.Point(15, 2);
            lblViewTitle.Name = "lblViewTitle";
            lblViewTitle.Size = new System.Drawing.Size(75, 13);
            lblViewTitle.TabIndex = 18;
            lblViewTitle.Text = "Статистика";
            // 
            // vistaSeparator1
            // 
            vistaSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            vistaSeparator1.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            vistaSeparator1.Location = new System.Drawing.Point(3, 9);
            vistaSeparator1.Name = "vistaSeparator1";
            vistaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            vistaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Gray;
            vistaSeparator1.Size = new System.Drawing.Size(574, 1);
            vistaSeparator1.TabIndex = 17;
            vistaSeparator1.TabStop = false;
            // 
            // pnSearchData
            // 
            pnSearchData.Controls.Add(ixdariaButton2);
            pnSearchData.Controls.Add(ixdariaButton1);
            pnSearchData.Controls.Add(btCreateNewSearch);
            pnSearchData.Controls.Add(lblSerachRes);
            pnSearchData.Controls.Add(vistaSeparator2);
            pnSearchData.Controls.Add(btSearchDataBack);
            pnSearchData.Controls.Add(dgvSearch);
            pnSearchData.Location = new System.Drawing.Point(827, 220);
            pnSearchData.Name = "pnSearchData";
            pnSearchData.Size = new System.Drawing.Size(524, 355);
            pnSearchData.TabIndex = 22;
            // 
            // ixdariaButton2
            // 
            ixdariaButton2.AnimationLength = 100;
            ixdariaButton2.BackColor = System.Drawing.Color.Gainsboro;
            ixdariaButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            ixdariaButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            ixdariaButton2.ForeColor = System.Drawing.Color.Black;
            ixdariaButton2.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            ixdariaButton2.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.delete;
            ixdariaButton2.InnerBorderColor = System.Drawing.Color.DimGray;
            ixdariaButton2.Location = new System.Drawing.Point(289, 3);
            ixdariaButton2.Name = "ixdariaButton2";
            ixdariaButton2.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            ixdariaButton2.Size = new System.Drawing.Size(24, 24);
            ixdariaButton2.TabIndex = 24;
            ixdariaButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(ixdariaButton2, "Удалить человека");
            ixdariaButton2.Click += new System.EventHandler(DeleteSearchPerson);
            // 
            // ixdariaButton1
            // 
            ixdariaButton1.AnimationLength = 100;
            ixdariaButton1.BackColor = System.Drawing.Color.Gainsboro;
            ixdariaButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            ixdariaButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            ixdariaButton1.ForeColor = System.Drawing.Color.Black;
            ixdariaButton1.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            ixdariaButton1.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.user_edit;
            ixdariaButton1.InnerBorderColor = System.Drawing.Color.DimGray;
            ixdariaButton1.Location = new System.Drawing.Point(320, 2);
            ixdariaButton1.Name = "ixdariaButton1";
            ixdariaButton1.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            ixdariaButton1.Size = new System.Drawing.Size(111, 24);
            ixdariaButton1.TabIndex = 23;
            ixdariaButton1.Text = "Редактировать";
            ixdariaButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ixdariaButton1.Click += new System.EventHandler(EditSearchData);
            // 
            // btCreateNewSearch
            // 
            btCreateNewSearch.AnimationLength = 100;
            btCreateNewSearch.BackColor = System.Drawing.Color.Gainsboro;
            btCreateNewSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            btCreateNewSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btCreateNewSearch.ForeColor = System.Drawing.Color.Black;
            btCreateNewSearch.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btCreateNewSearch.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.user_add1;
            btCreateNewSearch.InnerBorderColor = System.Drawing.Color.DimGray;
            btCreateNewSearch.Location = new System.Drawing.Point(437, 2);
            btCreateNewSearch.Name = "btCreateNewSearch";
            btCreateNewSearch.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btCreateNewSearch.Size = new System.Drawing.Size(122, 24);
            btCreateNewSearch.TabIndex = 22;
            btCreateNewSearch.Text = "Создать жителя";
            btCreateNewSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btCreateNewSearch.Click += new System.EventHandler(CreateNewPersonEvent);
            // 
            // lblSerachRes
            // 
            lblSerachRes.AutoSize = true;
            lblSerachRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblSerachRes.Location = new System.Drawing.Point(15, 28);
            lblSerachRes.Name = "lblSerachRes";
            lblSerachRes.Size = new System.Drawing.Size(230, 13);
            lblSerachRes.TabIndex = 20;
            lblSerachRes.Tag = "Результат поиска. Найдено записей: {0}";
            lblSerachRes.Text = "Результат поиска. Найдено записей:";
            // 
            // vistaSeparator2
            // 
            vistaSeparator2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            vistaSeparator2.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            vistaSeparator2.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            vistaSeparator2.Location = new System.Drawing.Point(3, 35);
            vistaSeparator2.Name = "vistaSeparator2";
            vistaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            vistaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Gray;
            vistaSeparator2.Size = new System.Drawing.Size(518, 1);
            vistaSeparator2.TabIndex = 19;
            vistaSeparator2.TabStop = false;
            // 
            // btSearchDataBack
            // 
            btSearchDataBack.AnimationLength = 100;
            btSearchDataBack.BackColor = System.Drawing.Color.Gainsboro;
            btSearchDataBack.Cursor = System.Windows.Forms.Cursors.Hand;
            btSearchDataBack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btSearchDataBack.ForeColor = System.Drawing.Color.Black;
            btSearchDataBack.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btSearchDataBack.Image = ((System.Drawing.Image)(resources.GetObject("btSearchDataBack.Image")));
            btSearchDataBack.InnerBorderColor = System.Drawing.Color.DimGray;
            btSearchDataBack.Location = new System.Drawing.Point(3, 3);
            btSearchDataBack.Name = "btSearchDataBack";
            btSearchDataBack.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btSearchDataBack.Size = new System.Drawing.Size(280, 23);
            btSearchDataBack.TabIndex = 1;
            btSearchDataBack.Text = "Сбросить параметры поиска и вернуться назад";
            btSearchDataBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btSearchDataBack.Click += new System.EventHandler(btSearchDataBack_Click);
            // 
            // dgvSearch
            // 
            dgvSearch.ActionTitle = null;
            dgvSearch.AllowUserToAddRows = false;
            dgvSearch.AllowUserToDeleteRows = false;
            dgvSearch.AllowUserToResizeColumns = false;
            dgvSearch.AllowUserToResizeRows = false;
            dgvSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvSearch.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSearch.ContextMenuStrip = cmsSearch;
            dgvSearch.EvenRowColor = System.Drawing.Color.FromArgb(231, 243, 254);
            dgvSearch.Location = new System.Drawing.Point(3, 44);
            dgvSearch.MaxRowsWhenColorEvenRows = 2000;
            dgvSearch.MultiSelect = false;
            dgvSearch.Name = "dgvSearch";
            dgvSearch.ReadOnly = true;
            dgvSearch.RowHeadersVisible = false;
            dgvSearch.RowTemplate.Height = 18;
            dgvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSearch.ShowCellErrors = false;
            dgvSearch.ShowCellToolTips = false;
            dgvSearch.Size = new System.Drawing.Size(518, 308);
            dgvSearch.TabIndex = 0;
            dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvSearch_CellDoubleClick);
            // 
            // cmsSearch
            // 
            cmsSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripMenuItem4,
            создатьНовогоЖителяToolStripMenuItem1,
            toolStripSeparator1,
            удалитьtoolStripMenuItem1});
            cmsSearch.Name = "cmsData";
            cmsSearch.Size = new System.Drawing.Size(203, 82);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.user_edit;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(202, 22);
            toolStripMenuItem1.Text = "Редактировать";
            toolStripMenuItem1.Click += new System.EventHandler(EditSearchData);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(199, 6);
            // 
            // создатьНовогоЖителяToolStripMenuItem1
            // 
            создатьНовогоЖителяToolStripMenuItem1.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.user_add1;
            создатьНовогоЖителяToolStripMenuItem1.Name = "создатьНовогоЖителяToolStripMenuItem1";
            создатьНовогоЖителяToolStripMenuItem1.Size = new System.Drawing.Size(202, 22);
            создатьНовогоЖителяToolStripMenuItem1.Text = "Создать нового жителя";
            создатьНовогоЖителяToolStripMenuItem1.Click += new System.EventHandler(CreateNewPersonEvent);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
            // 
            // удалитьtoolStripMenuItem1
            // 
            удалитьtoolStripMenuItem1.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.delete;
            удалитьtoolStripMenuItem1.Name = "удалитьtoolStripMenuItem1";
            удалитьtoolStripMenuItem1.Size = new System.Drawing.Size(202, 22);
            удалитьtoolStripMenuItem1.Text = "Удалить";
            удалитьtoolStripMenuItem1.Click += new System.EventHandler(DeleteSearchPerson);
            // 
            // dbs
            // 
            dbs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dbs.Database = null;
            dbs.DataFileName = null;
            dbs.HistoryEnabled = false;
            dbs.HistoryFile = null;
            dbs.Location = new System.Drawing.Point(51, 1);
            dbs.MaximumSize = new System.Drawing.Size(450, 23);
            dbs.MinimumSize = new System.Drawing.Size(100, 23);
            dbs.Name = "dbs";
            dbs.Size = new System.Drawing.Size(448, 23);
            dbs.TabIndex = 1;
            dbs.Viewer = dgvSearch;
            dbs.BeforeSearch += new System.EventHandler(dbs_BeforeSearch);
            dbs.AfterSearch += new System.EventHandler(ShowResCount);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label1.Location = new System.Drawing.Point(3, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 13);
            label1.TabIndex = 0;
            label1.Text = "Поиск:";
            // 
            // pnData
            // 
            pnData.Controls.Add(label5);
            pnData.Controls.Add(cbMilitaryTicketCat);
            pnData.Controls.Add(ixdariaSeparator5);
            pnData.Controls.Add(btClearFilter);
            pnData.Controls.Add(btDelete);
            pnData.Controls.Add(btEditMain);
            pnData.Controls.Add(btCreateMain);
            pnData.Controls.Add(cbExcludeNoReg);
            pnData.Controls.Add(cbExcludeFalls);
            pnData.Controls.Add(label3);
            pnData.Controls.Add(cboxStuff);
            pnData.Controls.Add(label2);
            pnData.Controls.Add(cboxMilitary);
            pnData.Controls.Add(dgvData);
            pnData.Location = new System.Drawing.Point(236, 34);
            pnData.Name = "pnData";
            pnData.Size = new System.Drawing.Size(937, 165);
            pnData.TabIndex = 3;
            pnData.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(629, 3);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(77, 13);
            label5.TabIndex = 13;
            label5.Text = "Документ ВУ:";
            // 
            // cbMilitaryTicketCat
            // 
            cbMilitaryTicketCat.FormattingEnabled = true;
            cbMilitaryTicketCat.Items.AddRange(new object[] {
            "Военный билет",
            "Дубликат ВУ",
            "Справка УК"});
            cbMilitaryTicketCat.Location = new System.Drawing.Point(631, 19);
            cbMilitaryTicketCat.Name = "cbMilitaryTicketCat";
            cbMilitaryTicketCat.Size = new System.Drawing.Size(101, 21);
            cbMilitaryTicketCat.TabIndex = 12;
            cbMilitaryTicketCat.SelectedIndexChanged += new System.EventHandler(ApplyFilter);
            // 
            // ixdariaSeparator5
            // 
            ixdariaSeparator5.Dock = System.Windows.Forms.DockStyle.Top;
            ixdariaSeparator5.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            ixdariaSeparator5.Location = new System.Drawing.Point(0, 0);
            ixdariaSeparator5.Name = "ixdariaSeparator5";
            ixdariaSeparator5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            ixdariaSeparator5.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Gray;
            ixdariaSeparator5.Size = new System.Drawing.Size(937, 2);
            ixdariaSeparator5.TabIndex = 1;
            ixdariaSeparator5.TabStop = false;
            // 
            // btClearFilter
            // 
            btClearFilter.AnimationLength = 100;
            btClearFilter.BackColor = System.Drawing.Color.Gainsboro;
            btClearFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            btClearFilter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btClearFilter.ForeColor = System.Drawing.Color.Black;
            btClearFilter.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btClearFilter.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.filter_delete1;
            btClearFilter.InnerBorderColor = System.Drawing.Color.DimGray;
            btClearFilter.Location = new System.Drawing.Point(908, 16);
            btClearFilter.Name = "btClearFilter";
            btClearFilter.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btClearFilter.Size = new System.Drawing.Size(24, 24);
            btClearFilter.TabIndex = 11;
            btClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(btClearFilter, "Очистить фильтр");
            btClearFilter.Click += new System.EventHandler(btClearFilter_Click);
            // 
            // btDelete
            // 
            btDelete.AnimationLength = 100;
            btDelete.BackColor = System.Drawing.Color.Gainsboro;
            btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            btDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btDelete.ForeColor = System.Drawing.Color.Black;
            btDelete.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btDelete.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.delete;
            btDelete.InnerBorderColor = System.Drawing.Color.DimGray;
            btDelete.Location = new System.Drawing.Point(248, 16);
            btDelete.Name = "btDelete";
            btDelete.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btDelete.Size = new System.Drawing.Size(24, 24);
            btDelete.TabIndex = 3;
            btDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(btDelete, "Удалить человека");
            btDelete.Click += new System.EventHandler(DeletePerson);
            // 
            // btEditMain
            // 
            btEditMain.AnimationLength = 100;
            btEditMain.BackColor = System.Drawing.Color.Gainsboro;
            btEditMain.Cursor = System.Windows.Forms.Cursors.Hand;
            btEditMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btEditMain.ForeColor = System.Drawing.Color.Black;
            btEditMain.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btEditMain.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.user_edit;
            btEditMain.InnerBorderColor = System.Drawing.Color.DimGray;
            btEditMain.Location = new System.Drawing.Point(131, 16);
            btEditMain.Name = "btEditMain";
            btEditMain.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btEditMain.Size = new System.Drawing.Size(111, 24);
            btEditMain.TabIndex = 2;
            btEditMain.Text = "Редактировать";
            btEditMain.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btEditMain.Click += new System.EventHandler(EditData);
            // 
            // btCreateMain
            // 
            btCreateMain.AnimationLength = 100;
            btCreateMain.BackColor = System.Drawing.Color.Gainsboro;
            btCreateMain.Cursor = System.Windows.Forms.Cursors.Hand;
            btCreateMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btCreateMain.ForeColor = System.Drawing.Color.Black;
            btCreateMain.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btCreateMain.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.user_add1;
            btCreateMain.InnerBorderColor = System.Drawing.Color.DimGray;
            btCreateMain.Location = new System.Drawing.Point(3, 16);
            btCreateMain.Name = "btCreateMain";
            btCreateMain.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btCreateMain.Size = new System.Drawing.Size(122, 24);
            btCreateMain.TabIndex = 0;
            btCreateMain.Text = "Создать жителя";
            btCreateMain.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btCreateMain.Click += new System.EventHandler(CreateNewPersonEvent);
            // 
            // cbExcludeNoReg
            // 
            cbExcludeNoReg.AutoSize = true;
            cbExcludeNoReg.Checked = true;
            cbExcludeNoReg.CheckState = System.Windows.Forms.CheckState.Checked;
            cbExcludeNoReg.Location = new System.Drawing.Point(738, 26);
            cbExcludeNoReg.Name = "cbExcludeNoReg";
            cbExcludeNoReg.Size = new System.Drawing.Size(164, 17);
            cbExcludeNoReg.TabIndex = 9;
            cbExcludeNoReg.Text = "Исключить снятых с учета";
            cbExcludeNoReg.UseVisualStyleBackColor = true;
            cbExcludeNoReg.CheckedChanged += new System.EventHandler(ApplyFilter);
            // 
            // cbExcludeFalls
            // 
            cbExcludeFalls.AutoSize = true;
            cbExcludeFalls.Checked = true;
            cbExcludeFalls.CheckState = System.Windows.Forms.CheckState.Checked;
            cbExcludeFalls.Location = new System.Drawing.Point(738, 8);
            cbExcludeFalls.Name = "cbExcludeFalls";
            cbExcludeFalls.Size = new System.Drawing.Size(140, 17);
            cbExcludeFalls.TabIndex = 8;
            cbExcludeFalls.Text = "Исключить выбывших";
            cbExcludeFalls.UseVisualStyleBackColor = true;
            cbExcludeFalls.CheckedChanged += new System.EventHandler(ApplyFilter);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(525, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(47, 13);
            label3.TabIndex = 6;
            label3.Text = "Состав:";
            // 
            // cboxStuff
            // 
            cboxStuff.DataSource = dst.BOOK_WAR_STAFF;
            cboxStuff.DisplayMember = "TITLE";
            cboxStuff.FormattingEnabled = true;
            cboxStuff.Location = new System.Drawing.Point(512, 19);
            cboxStuff.Name = "cboxStuff";
            cboxStuff.Size = new System.Drawing.Size(113, 21);
            cboxStuff.TabIndex = 7;
            cboxStuff.ValueMember = "ID";
            cboxStuff.SelectedIndexChanged += new System.EventHandler(ApplyFilter);
            // 
            // dst
            // 
            dst.DataSetName = "dstWarFrontend";
            dst.EnforceConstraints = false;
            dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(275, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(168, 13);
            label2.TabIndex = 4;
            label2.Text = "Отношение к воинской службе:";
            // 
            // cboxMilitary
            // 
            cboxMilitary.DataSource = dst.BOOK_PERSON_MILITARIES;
            cboxMilitary.DisplayMember = "TITLE";
            cboxMilitary.FormattingEnabled = true;
            cboxMilitary.Location = new System.Drawing.Point(278, 19);
            cboxMilitary.Name = "cboxMilitary";
            cboxMilitary.Size = new System.Drawing.Size(228, 21);
            cboxMilitary.TabIndex = 5;
            cboxMilitary.ValueMember = "ID";
            cboxMilitary.SelectedIndexChanged += new System.EventHandler(ApplyFilter);
            // 
            // dgvData
            // 
            dgvData.ActionTitle = null;
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.AllowUserToResizeRows = false;
            dgvData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvData.AutoGenerateColumns = false;
            dgvData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            fULLNAMEDataGridViewTextBoxColumn,
            bIRTHDATEDataGridViewTextBoxColumn,
            sEXDataGridViewTextBoxColumn,
            rANKDataGridViewTextBoxColumn,
            cOMMANDDataGridViewTextBoxColumn,
            rEGDATEDataGridViewTextBoxColumn,
            fALLDATEDataGridViewTextBoxColumn,
            rEGFALLDATEDataGridViewTextBoxColumn,
            tEMP_DATEDataGridViewTextBoxColumn,
            REG_DATE_FROM});
            dgvData.ContextMenuStrip = cmsData;
            dgvData.DataSource = bs;
            dgvData.EvenRowColor = System.Drawing.Color.FromArgb(231, 243, 254);
            dgvData.Location = new System.Drawing.Point(4, 46);
            dgvData.MaxRowsWhenColorEvenRows = 10000;
            dgvData.MultiSelect = false;
            dgvData.Name = "dgvData";
            dgvData.ReadOnly = true;
            dgvData.RowHeadersVisible = false;
            dgvData.RowTemplate.Height = 18;
            dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvData.ShowCellErrors = false;
            dgvData.ShowCellToolTips = false;
            dgvData.Size = new System.Drawing.Size(930, 116);
            dgvData.TabIndex = 1;
            dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvData_CellDoubleClick);
            // 
            // cmsData
            // 
            cmsData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            редактироватьToolStripMenuItem,
            toolStripMenuItem2,
            создатьНовогоЖителяToolStripMenuItem,
            удалитьToolStripMenuItem,
            toolStripMenuItem3,
            обновитьToolStripMenuItem});
            cmsData.Name = "cmsData";
            cmsData.Size = new System.Drawing.Size(203, 104);
            // 
            // редактироватьToolStripMenuItem
            // 
            редактироватьToolStripMenuItem.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.user_edit;
            редактироватьToolStripMenuItem.Name = "редактироватьToolStripMenuItem";
            редактироватьToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            редактироватьToolStripMenuItem.Text = "Редактировать";
            редактироватьToolStripMenuItem.Click += new System.EventHandler(EditData);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(199, 6);
            // 
            // создатьНовогоЖителяToolStripMenuItem
            // 
            создатьНовогоЖителяToolStripMenuItem.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.user_add1;
            создатьНовогоЖителяToolStripMenuItem.Name = "создатьНовогоЖителяToolStripMenuItem";
            создатьНовогоЖителяToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            создатьНовогоЖителяToolStripMenuItem.Text = "Создать нового жителя";
            создатьНовогоЖителяToolStripMenuItem.Click += new System.EventHandler(CreateNewPersonEvent);
            // 
            // удалитьToolStripMenuItem
            // 
            удалитьToolStripMenuItem.Image = global::IXDARIA.SysaVio.Frontend.Properties.Resources.delete;
            удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            удалитьToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            удалитьToolStripMenuItem.Text = "Удалить";
            удалитьToolStripMenuItem.Click += new System.EventHandler(DeletePerson);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(199, 6);
            // 
            // обновитьToolStripMenuItem
            // 
            обновитьToolStripMenuItem.Image = resComands.Обновить;
            обновитьToolStripMenuItem.Name = "обновитьToolStripMenuItem";
            обновитьToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            обновитьToolStripMenuItem.Text = "Обновить";
            обновитьToolStripMenuItem.Click += new System.EventHandler(обновитьToolStripMenuItem_Click);
            // 
            // bs
            // 
            bs.DataMember = "VW_WAR_MAIN";
            bs.DataSource = dst;
            bs.Filter = "";
            // 
            // pnSearch
            // 
            pnSearch.Controls.Add(cbShowPlanningStructure);
            pnSearch.Controls.Add(cbMoreThan10Years);
            pnSearch.Controls.Add(label1);
            pnSearch.Controls.Add(dbs);
            pnSearch.Dock = System.Windows.Forms.DockStyle.Top;
            pnSearch.Location = new System.Drawing.Point(233, 2);
            pnSearch.Name = "pnSearch";
            pnSearch.Size = new System.Drawing.Size(950, 28);
            pnSearch.TabIndex = 1;
            // 
            // cbShowPlanningStructure
            // 
            cbShowPlanningStructure.AutoSize = true;
            cbShowPlanningStructure.Location = new System.Drawing.Point(729, 6);
            cbShowPlanningStructure.Name = "cbShowPlanningStructure";
            cbShowPlanningStructure.Size = new System.Drawing.Size(128, 17);
            cbShowPlanningStructure.TabIndex = 15;
            cbShowPlanningStructure.Text = "Скрыть территории";
            cbShowPlanningStructure.UseVisualStyleBackColor = true;
            cbShowPlanningStructure.CheckedChanged += new System.EventHandler(cbShowPlanningStructure_CheckedChanged);
            // 
            // cbMoreThan10Years
            // 
            cbMoreThan10Years.AutoSize = true;
            cbMoreThan10Years.Location = new System.Drawing.Point(509, 6);
            cbMoreThan10Years.Name = "cbMoreThan10Years";
            cbMoreThan10Years.Size = new System.Drawing.Size(216, 17);
            cbMoreThan10Years.TabIndex = 12;
            cbMoreThan10Years.Text = "Больше 10 лет с момента увольнения";
            cbMoreThan10Years.UseVisualStyleBackColor = true;
            // 
            // ixdariaShadowLine1
            // 
            ixdariaShadowLine1.Dock = System.Windows.Forms.DockStyle.Left;
            ixdariaShadowLine1.GradientColor1 = System.Drawing.Color.White;
            ixdariaShadowLine1.GradientColor2 = System.Drawing.Color.FromArgb(171, 188, 205);
            ixdariaShadowLine1.LineWidth = 3;
            ixdariaShadowLine1.Location = new System.Drawing.Point(230, 2);
            ixdariaShadowLine1.Name = "ixdariaShadowLine1";
            ixdariaShadowLine1.Orientation = System.Windows.Forms.Orientation.Vertical;
            ixdariaShadowLine1.ShadowAlign = IXDARIA.Core.Controls.ShadowAlign.Right;
            ixdariaShadowLine1.Size = new System.Drawing.Size(3, 613);
            ixdariaShadowLine1.TabIndex = 2;
            ixdariaShadowLine1.TabStop = false;
            // 
            // ixdariaSeparator6
            // 
            ixdariaSeparator6.Dock = System.Windows.Forms.DockStyle.Top;
            ixdariaSeparator6.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            ixdariaSeparator6.Location = new System.Drawing.Point(0, 0);
            ixdariaSeparator6.Name = "ixdariaSeparator6";
            ixdariaSeparator6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            ixdariaSeparator6.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Gray;
            ixdariaSeparator6.Size = new System.Drawing.Size(1183, 2);
            ixdariaSeparator6.TabIndex = 25;
            ixdariaSeparator6.TabStop = false;
            // 
            // fULLNAMEDataGridViewTextBoxColumn
            // 
            fULLNAMEDataGridViewTextBoxColumn.DataPropertyName = "FULLNAME";
            fULLNAMEDataGridViewTextBoxColumn.HeaderText = "ФИО";
            fULLNAMEDataGridViewTextBoxColumn.Name = "fULLNAMEDataGridViewTextBoxColumn";
            fULLNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            fULLNAMEDataGridViewTextBoxColumn.Width = 230;
            // 
            // bIRTHDATEDataGridViewTextBoxColumn
            // 
            bIRTHDATEDataGridViewTextBoxColumn.DataPropertyName = "BIRTHDATE";
            bIRTHDATEDataGridViewTextBoxColumn.HeaderText = "Дата рождения";
            bIRTHDATEDataGridViewTextBoxColumn.Name = "bIRTHDATEDataGridViewTextBoxColumn";
            bIRTHDATEDataGridViewTextBoxColumn.ReadOnly = true;
            bIRTHDATEDataGridViewTextBoxColumn.Width = 70;
            // 
            // sEXDataGridViewTextBoxColumn
            // 
            sEXDataGridViewTextBoxColumn.DataPropertyName = "SEX";
            sEXDataGridViewTextBoxColumn.HeaderText = "Пол";
            sEXDataGridViewTextBoxColumn.Name = "sEXDataGridViewTextBoxColumn";
            sEXDataGridViewTextBoxColumn.ReadOnly = true;
            sEXDataGridViewTextBoxColumn.Width = 50;
            // 
            // rANKDataGridViewTextBoxColumn
            // 
            rANKDataGridViewTextBoxColumn.DataPropertyName = "RANK";
            rANKDataGridViewTextBoxColumn.HeaderText = "Звание";
            rANKDataGridViewTextBoxColumn.Name = "rANKDataGridViewTextBoxColumn";
            rANKDataGridViewTextBoxColumn.ReadOnly = true;
            rANKDataGridViewTextBoxColumn.Width = 125;
            // 
            // cOMMANDDataGridViewTextBoxColumn
            // 
            cOMMANDDataGridViewTextBoxColumn.DataPropertyName = "COMMAND";
            cOMMANDDataGridViewTextBoxColumn.HeaderText = "Команда";
            cOMMANDDataGridViewTextBoxColumn.Name = "cOMMANDDataGridViewTextBoxColumn";
            cOMMANDDataGridViewTextBoxColumn.ReadOnly = true;
            cOMMANDDataGridViewTextBoxColumn.Width = 125;
            // 
            // rEGDATEDataGridViewTextBoxColumn
            // 
            rEGDATEDataGridViewTextBoxColumn.DataPropertyName = "REG_DATE";
            rEGDATEDataGridViewTextBoxColumn.HeaderText = "Дата постановки на учет";
            rEGDATEDataGridViewTextBoxColumn.Name = "rEGDATEDataGridViewTextBoxColumn";
            rEGDATEDataGridViewTextBoxColumn.ReadOnly = true;
            rEGDATEDataGridViewTextBoxColumn.Width = 70;
            // 
            // fALLDATEDataGridViewTextBoxColumn
            // 
            fALLDATEDataGridViewTextBoxColumn.DataPropertyName = "FALL_DATE";
            fALLDATEDataGridViewTextBoxColumn.HeaderText = "Дата снятия с учета";
            fALLDATEDataGridViewTextBoxColumn.Name = "fALLDATEDataGridViewTextBoxColumn";
            fALLDATEDataGridViewTextBoxColumn.ReadOnly = true;
            fALLDATEDataGridViewTextBoxColumn.Width = 70;
            // 
            // rEGFALLDATEDataGridViewTextBoxColumn
            // 
            rEGFALLDATEDataGridViewTextBoxColumn.DataPropertyName = "REG_FALL_DATE";
            rEGFALLDATEDataGridViewTextBoxColumn.HeaderText = "Окончание пост. рег.";
            rEGFALLDATEDataGridViewTextBoxColumn.Name = "rEGFALLDATEDataGridViewTextBoxColumn";
            rEGFALLDATEDataGridViewTextBoxColumn.ReadOnly = true;
            rEGFALLDATEDataGridViewTextBoxColumn.Width = 70;
            // 
            // tEMP_DATEDataGridViewTextBoxColumn
            // 
            tEMP_DATEDataGridViewTextBoxColumn.DataPropertyName = "TEMP_DATE";
            tEMP_DATEDataGridViewTextBoxColumn.HeaderText = "Окончание врем. рег.";
            tEMP_DATEDataGridViewTextBoxColumn.Name = "tEMP_DATEDataGridViewTextBoxColumn";
            tEMP_DATEDataGridViewTextBoxColumn.ReadOnly = true;
            tEMP_DATEDataGridViewTextBoxColumn.Width = 70;
            // 
            // REG_DATE_FROM
            // 
            REG_DATE_FROM.DataPropertyName = "REG_DATE_FROM";
            REG_DATE_FROM.HeaderText = "Дата начала пост. рег.";
            REG_DATE_FROM.Name = "REG_DATE_FROM";
            REG_DATE_FROM.ReadOnly = true;
            // 
            // fmWarFrontend
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1183, 615);
            Controls.Add(pnSearch);
            Controls.Add(ixdariaShadowLine1);
            Controls.Add(tvSettle);
            Controls.Add(pnStat);
            Controls.Add(pnSearchData);
            Controls.Add(pnData);
            Controls.Add(ixdariaSeparator6);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "fmWarFrontend";
            Text = "Регистр МО | Воинский учет";
            pnStat.ResumeLayout(false);
            pnStat.PerformLayout();
            pnSearchData.ResumeLayout(false);
            pnSearchData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvSearch)).EndInit();
            cmsSearch.ResumeLayout(false);
            pnData.ResumeLayout(false);
            pnData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvData)).EndInit();
            cmsData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(bs)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            bs.Sort = "FULLNAME";
            pnSearch.ResumeLayout(false);
            pnSearch.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// This is the container for the designer-created components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnStat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblViewTitle;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;
        /// <summary>
        /// The search box. Its Viewer is dgvSearch, and its BeforeSearch and AfterSearch events
        /// switch panels and update the result count.
        /// </summary>
        private IXDARIA.Core.Search.DbStringSearch.DbStringSearch dbs;
        private System.Windows.Forms.ImageList ilSTree;
        /// <summary>
        /// Hidden at start. ShowDataPanel docks it to Fill when a node with a Tag is selected.
        /// </summary>
        private System.Windows.Forms.Panel pnData;
        /// <summary>
        /// Unlike pnStat and pnData, this panel is not hidden by the designer. Init's selection of
        /// Главная hides it through ShowStatPanel.
        /// </summary>
        private System.Windows.Forms.Panel pnSearchData;
        /// <summary>
        /// This grid shows the search results. Its ResultSource is the binding source used by the
        /// search edit and delete commands.
        /// </summary>
        private IXDARIA.Core.Search.DbStringSearch.Viewers.DbStringSearchGridView dgvSearch;
        private IXDARIA.Core.Controls.ixdariaButton btSearchDataBack;
        private IXDARIA.Core.Search.DbStringSearch.Viewers.DbStringSearchGridView dgvData;
        /// <summary>
        /// Checked by default, this box adds the show_when_excluded condition in ApplyFilter.
        /// </summary>
        private System.Windows.Forms.CheckBox cbExcludeFalls;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Bound to BOOK_WAR_STAFF, with ID as the value and TITLE as the text. Its value goes
        /// unquoted into the stuff_id condition.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaComboBox cboxStuff;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Bound to BOOK_PERSON_MILITARIES as LoadBooks fills it, including the indented
        /// sub-statuses and the -1 entry.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaComboBox cboxMilitary;
        /// <summary>
        /// This typed dataset holds the resident view and the two lookup tables. EnforceConstraints
        /// is off.
        /// </summary>
        private dstWarFrontend dst;
        /// <summary>
        /// This binding source over VW_WAR_MAIN is sorted by FULLNAME. ApplyFilter rebuilds its
        /// Filter, and bs.Find uses it to locate a person.
        /// </summary>
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.Panel pnSearch;
        private System.Windows.Forms.Label lblSerachRes;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator2;
        /// <summary>
        /// Tag 4 sets the military filter to 4 and clears the staff filter.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatПризывники;
        /// <summary>
        /// Tag 2 selects the reserve status. ApplyFilter's prefix match then takes in its
        /// sub-statuses too.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatВзапасе;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatКомандный;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatВоеннослужащие;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatПрапорщики;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatСолдаты;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatСержанты;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatневоеннообязанные;
        /// <summary>
        /// Checked by default, this box adds fall_date is null in ApplyFilter.
        /// </summary>
        private System.Windows.Forms.CheckBox cbExcludeNoReg;
        private IXDARIA.Core.Controls.ixdariaButton btCreateNewStat;
        private IXDARIA.Core.Controls.ixdariaButton btCreateNewSearch;
        private IXDARIA.Core.Controls.ixdariaShadowLine ixdariaShadowLine1;
        private IXDARIA.Core.Controls.ixdariaButton ixdariaButton1;
        private IXDARIA.Core.Controls.ixdariaButton btDelete;
        private IXDARIA.Core.Controls.ixdariaButton btEditMain;
        private IXDARIA.Core.Controls.ixdariaButton btCreateMain;
        /// <summary>
        /// Despite the lbls prefix, this is a link label with Tag 2,4, handled by ShowFilteredData.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel lblsВзапКомандныйT;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel lblsВзапПрапорщикиT;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatУволСолдаты;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llStatУволСержанты;
        /// <summary>
        /// StatInfo writes the total of loaded rows here.
        /// </summary>
        private System.Windows.Forms.Label lblsAll;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Recomputes the statistics labels from the loaded table without reloading it from the
        /// database.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaButton btUpdateMainStat;
        private System.Windows.Forms.Label lblsНеобязанные;
        private System.Windows.Forms.Label lblsВзапКомандный;
        private System.Windows.Forms.Label lblsВзапПрапорщики;
        private System.Windows.Forms.Label lblsВзапСержанты;
        private System.Windows.Forms.Label lblsВзапСолдаты;
        private System.Windows.Forms.Label lblsВзапасе;
        private System.Windows.Forms.Label lblsВоенКомандный;
        private System.Windows.Forms.Label lblsВоенПрапорщики;
        private System.Windows.Forms.Label lblsВоенСержанты;
        private System.Windows.Forms.Label lblsВоенСолдаты;
        private System.Windows.Forms.Label lblsВоеннослужащие;
        private System.Windows.Forms.Label lblsПризывники;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator2;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator4;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator3;
        /// <summary>
        /// Restores the default filters and reapplies them once through ResetFilters.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaButton btClearFilter;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator5;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator6;
        private System.Windows.Forms.ContextMenuStrip cmsSearch;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem создатьНовогоЖителяToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip cmsData;
        private System.Windows.Forms.ToolStripMenuItem редактироватьToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem создатьНовогоЖителяToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem обновитьToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
        /// <summary>
        /// This box has no change handler. ApplyFilter reads its state only on the next filter run.
        /// </summary>
        private System.Windows.Forms.CheckBox cbMoreThan10Years;
        /// <summary>
        /// Its Checked value is passed to InitTree when the tree is rebuilt.
        /// </summary>
        private System.Windows.Forms.CheckBox cbShowPlanningStructure;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem удалитьtoolStripMenuItem1;
        private IXDARIA.Core.Controls.ixdariaButton ixdariaButton2;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The item order fixes the stored values: index 0, 1 and 2 filter MILITARY_TICKET_CAT 1, 2
        /// and 3.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaComboBox cbMilitaryTicketCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn fULLNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bIRTHDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEXDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rANKDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOMMANDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEGDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fALLDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEGFALLDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMP_DATEDataGridViewTextBoxColumn;
        /// <summary>
        /// This is the one grid column without a set width, so it takes the default width.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn REG_DATE_FROM;
    }
}
