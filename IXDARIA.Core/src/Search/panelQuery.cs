/*
 * Builds one SQL select from the search cards the user ticks in a tree. Init creates the card
 * objects from IXDARIA assemblies in the scan folder and builds the tree from a tree file. Both
 * happen once; later calls only swap the database. Every change of a tick rebuilds the list of
 * columns from the ticked cards. CheckPanel should pass before GetResult, because GetResult needs
 * a ticked card that has a TableName. GetResult then walks the ticked cards in tree order to
 * collect joins and where conditions, and packs the SQL, the column titles and the totals flags
 * for the result panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Search
{
    /// <summary>
    /// Панель запроса: дерево панелей (файл дерева Parameters["TreeName"] по маске Parameters["TreeFileMask"]),
    /// панели SearchControl из сборок папки SearchScanFolder и выбор выводимых колонок.
    /// Результат - "QUERIES" (текст запроса), "COLUMNS" (заголовки), "TOTALS" (итоги по колонкам)
    /// </summary>
    public class panelQuery : UserControl, ISearchPanel
    {
        /// <summary>
        /// Titles hidden from the column list of every instance. The static EnableColumn and
        /// DisableColumn change this set, and RefreshColumns reads it.
        /// </summary>
        private static readonly HashSet<string> _DisabledColumns = new HashSet<string>();
        /// <summary>
        /// The panel most recently constructed or initialised; the static column toggles refresh
        /// only this one.
        /// </summary>
        private static panelQuery _Current;

        private readonly fmSearchContainer sPanel;
        private readonly string scanFolder;
        /// <summary>
        /// Card instances keyed by their ID, which is also the Name of the tree node. Each card is
        /// created once and reused, so values typed into it survive switching between nodes.
        /// </summary>
        private readonly Dictionary<string, SearchControl> controls = new Dictionary<string, SearchControl>();
        /// <summary>
        /// Its Count tells RefreshColumns whether this is the first fill of the column list.
        /// </summary>
        private readonly List<ViewColumn> shownColumns = new List<ViewColumn>();
        private FbDatabase database;
        private bool inited;

        private readonly TreeView tvPanels = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true, HideSelection = false };
        private readonly Panel pnPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly CheckedListBox clbColumns = new CheckedListBox { Dock = DockStyle.Bottom, Height = 130, CheckOnClick = true };

        public panelQuery(fmSearchContainer parent, string scanFolder)
        {
            this.sPanel = parent;
            this.scanFolder = scanFolder;
            Parameters = new ParameterCollection();
            BackColor = Color.White;
            // Panel1 has a fixed width, so resizing the window grows only the card area and the
            // column list.
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Width = 1000, FixedPanel = FixedPanel.Panel1, SplitterDistance = 220 };
            split.Panel1.Controls.Add(tvPanels);
            split.Panel2.Controls.Add(pnPanel);
            split.Panel2.Controls.Add(clbColumns);
            Controls.Add(split);
            tvPanels.AfterSelect += (s, e) => ShowControl(e.Node);
            tvPanels.AfterCheck += (s, e) =>
            {
                // a card under another card is searched within it (its joins and columns name the parent's table)
                if (e.Node.Checked && e.Node.Parent != null && controls.ContainsKey(e.Node.Parent.Name))
                    e.Node.Parent.Checked = true;
                // Ticking a child also ticks its parent, which raises AfterCheck again. The chain
                // climbs to the topmost card node, and RefreshColumns runs once per level.
                RefreshColumns();
            };
            _Current = this;
        }

        public string Title { get { return "Параметры поиска"; } }
        public string ID { get { return "Find.Query"; } }
        public string ButtonText { get { return "НАЙТИ"; } }
        public Image ButtonIcon { get { return Properties.Resources.find; } }
        public ParameterCollection Parameters { get; set; }

        /// <summary>
        /// Делает колонку с указанным заголовком доступной для вывода
        /// </summary>
        public static void EnableColumn(string title)
        {
            _DisabledColumns.Remove(title);
            // With no panel created yet, only the set changes; it takes effect at the next
            // RefreshColumns.
            _Current?.RefreshColumns();
        }

        /// <summary>
        /// Убирает колонку с указанным заголовком из списка выводимых
        /// </summary>
        public static void DisableColumn(string title)
        {
            _DisabledColumns.Add(title);
            _Current?.RefreshColumns();
        }

        public void Init(FbDatabase database, ParametersCollection Parameters)
        {
            this.database = database;
            _Current = this;
            // The tree and the cards are built only once, so calling Init again keeps the ticks
            // and the entered values and only updates the database and _Current.
            if (inited)
                return;
            LoadControls();
            // TreeFileMask is a format string whose {0} receives TreeName. For example,
            // "Trees/{0}.xml" with "Search" gives "Trees/Search.xml".
            string treeFile = string.Format(this.Parameters["TreeFileMask"].ToString(), this.Parameters["TreeName"]);
            // levels[k] holds the node collection that receives items of level k. An item of level
            // 0 goes into tvPanels.Nodes and sets levels[1] to its own Nodes, so a following item
            // of level 1 lands under it. This works because CreatePlainList lists a group before
            // its members. Item levels must stay below 31.
            TreeNodeCollection[] levels = new TreeNodeCollection[32];
            levels[0] = tvPanels.Nodes;
            foreach (TreeStorageItem item in TreeStorageManager.CreatePlainList(TreeStorageManager.LoadTree(treeFile)))
            {
                // The node Name is the item ID, and GetControl uses it to find the card.
                TreeNode node = levels[item.Level].Add(item.ID, item.Text);
                levels[item.Level + 1] = node.Nodes;
            }
            tvPanels.ExpandAll();
            inited = true;
        }

        /// <summary>
        /// Создает панели поиска (наследники SearchControl) из сборок IXDARIA* папки поиска
        /// </summary>
        private void LoadControls()
        {
            foreach (string file in Directory.GetFiles(scanFolder, "IXDARIA*.dll"))
            {
                // Files in the folder that are not .NET assemblies raise BadImageFormatException
                // and are skipped.
                try { Assembly.LoadFrom(file); }
                catch (BadImageFormatException) { }
            }
            // Every loaded IXDARIA assembly is scanned, including those loaded before this call.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("IXDARIA")))
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                foreach (Type type in types.Where(t => t.IsSubclassOf(typeof(SearchControl)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
                {
                    SearchControl control = (SearchControl)Activator.CreateInstance(type);
                    // Cards with an empty ID are dropped; for a repeated ID, the card found later
                    // replaces the earlier one.
                    if (!string.IsNullOrEmpty(control.ID))
                        controls[control.ID] = control;
                }
            }
        }

        /// <summary>
        /// Each fetch copies this panel's Parameters into the card and calls its Init again. This
        /// happens on every select, every column refresh and every GetResult.
        /// </summary>
        private SearchControl GetControl(TreeNode node)
        {
            SearchControl control;
            if (node == null || !controls.TryGetValue(node.Name, out control))
                return null;
            control.Parameters.CopyFrom(Parameters);
            control.Init(database);
            return control;
        }

        private void ShowControl(TreeNode node)
        {
            // The area is cleared first, so a node without a card leaves it empty.
            pnPanel.Controls.Clear();
            SearchControl control = GetControl(node);
            if (control == null)
                return;
            control.Dock = DockStyle.Fill;
            pnPanel.Controls.Add(control);
        }

        private List<SearchControl> CheckedControls()
        {
            List<SearchControl> list = new List<SearchControl>();
            AddChecked(tvPanels.Nodes, list);
            return list;
        }

        /// <summary>
        /// Depth-first, with a parent before its children, so the list follows tree order;
        /// GetResult relies on this order for the root card and for the join order.
        /// </summary>
        private void AddChecked(TreeNodeCollection nodes, List<SearchControl> list)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                {
                    SearchControl control = GetControl(node);
                    if (control != null)
                        list.Add(control);
                }
                AddChecked(node.Nodes, list);
            }
        }

        private void RefreshColumns()
        {
            // The current ticks are remembered by title before the list is cleared, so they can be
            // restored on cards that are still ticked.
            var checkedTitles = new HashSet<string>(clbColumns.CheckedItems.Cast<ViewColumn>().Select(c => c.Title));
            bool first = shownColumns.Count == 0;
            shownColumns.Clear();
            clbColumns.Items.Clear();
            foreach (SearchControl control in CheckedControls())
            {
                foreach (ViewColumn column in control.Columns.Values)
                {
                    if (column.Disabled || _DisabledColumns.Contains(column.Title))
                        continue;
                    shownColumns.Add(column);
                    // On the first fill each column starts from its own Checked default. Later
                    // fills keep the user's ticks and also tick any column whose default is
                    // checked.
                    clbColumns.Items.Add(column, first ? column.Checked : checkedTitles.Contains(column.Title) || column.Checked);
                }
            }
        }

        public ParametersCollection GetResult()
        {
            List<SearchControl> list = CheckedControls();
            // The root is the first ticked card with a TableName and becomes the FROM table. First
            // would throw if there were none; the first check in CheckPanel rules that out.
            SearchControl root = list.First(c => !string.IsNullOrEmpty(c.TableName));
            List<string> joins = new List<string>();
            List<string> conditions = new List<string>();
            foreach (SearchControl control in list)
            {
                // a card's Joins are keyed by the table it is joined to: the root's (the root card's own too), else an earlier card's
                string from = new[] { root.TableName }.Concat(list.TakeWhile(c => c != control).Select(c => c.TableName))
                    .FirstOrDefault(table => !string.IsNullOrEmpty(table) && control.Joins.Contains(table));
                // Example: with the root on table T1 and a card whose Joins has a key T1, that
                // card's join text is added. A card with no matching key adds no join of its own.
                if (from != null)
                    joins.Add(control.Joins[from]);
                // The root's link query is skipped because the root's table is the FROM table
                // itself.
                if (control != root)
                {
                    string link = control.GetIntercomponentQuery();
                    if (link != string.Empty)
                        conditions.Add("(" + link + ")");
                }
                // the cards learn which of their columns are shown; their queries fill the columns that they list
                // (ColumnsArray) and add their joins, so they come before the joins and the column list
                foreach (ViewColumn column in control.Columns.Values)
                    control.ItemChecked(column.ID, clbColumns.CheckedItems.Contains(column));
                string query = control.GetQuery();
                // Child joins are added only when the same text is not already collected.
                joins.AddRange(control.ChildJoins.OfType<string>().Where(j => !joins.Contains(j)));
                if (!string.IsNullOrWhiteSpace(query))
                    conditions.Add("(" + query + ")");
            }
            List<string> fields = new List<string>();
            List<string> titles = new List<string>();
            List<bool> totals = new List<bool>();
            // CheckedItems keeps list order, so the fields and titles follow the order of the
            // cards and their columns.
            foreach (ViewColumn column in clbColumns.CheckedItems.Cast<ViewColumn>())
            {
                // ColumnsArray expands one ticked column into several fields, each with its own
                // title. Every field shares the column's Totolize flag.
                if (column.ColumnsArray != null)
                {
                    foreach (var pair in column.ColumnsArray)
                    {
                        fields.Add(pair.Key);
                        titles.Add(pair.Value);
                        totals.Add(column.Totolize);
                    }
                }
                else
                {
                    fields.Add(column.ID);
                    titles.Add(column.Title);
                    totals.Add(column.Totolize);
                }
            }
            // the ticked cards' keys (IDFields) last, as IDFIELD<table>_<column>: a row a farm or person under distinct
            IEnumerable<string> keys = list.SelectMany(c => c.IDFields.OfType<string>()).Distinct().Select(f => f + " as IDFIELD" + f.Replace(".", "_"));
            // Each field is aliased by its position, so fields "a.X" and "b.Y" become "a.X as C0"
            // and "b.Y as C1". Index i in titles and totals therefore matches the i-th selected
            // column, followed by the key aliases such as "F.ID as IDFIELDF_ID".
            string sql = "select distinct " + string.Join(",\r\n  ", fields.Select((f, i) => f + " as C" + i).Concat(keys)) +
                         "\r\nfrom " + root.TableName + "\r\n" + string.Join("\r\n", joins) +
                         (conditions.Count > 0 ? "\r\nwhere " + string.Join("\r\nand ", conditions) : string.Empty);
            ParametersCollection result = new ParametersCollection();
            // The single query is wrapped in a list, and the result panel reads element 0.
            result["QUERIES"] = new List<string> { sql };
            result["COLUMNS"] = titles;
            result["TOTALS"] = totals;
            return result;
        }

        public string CheckPanel()
        {
            List<SearchControl> list = CheckedControls();
            // Checks stop at the first problem: no card with a table, then the first card's
            // CheckData message, then no ticked column. An empty string means the search can run.
            if (!list.Any(c => !string.IsNullOrEmpty(c.TableName)))
                return "Отметьте в дереве хотя бы одну основную панель поиска";
            foreach (SearchControl control in list)
            {
                string check = control.CheckData();
                if (!string.IsNullOrEmpty(check))
                    return check;
            }
            if (clbColumns.CheckedItems.Count == 0)
                return "Отметьте хотя бы одну колонку для вывода";
            return string.Empty;
        }
    }
}
