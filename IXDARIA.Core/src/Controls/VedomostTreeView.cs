/*
 * Shows an address hierarchy read from a Firebird database as a tree and loads children one level
 * at a time on demand. InitTree stores the connection string and the hide flag, then opens a
 * connection and a transaction, clears the nodes and calls LoadTree, which either fills the top
 * level directly or adds one root from FillRoot and fills that root's children. Each loaded node's
 * Tag holds an AddressItem built from a row of the LIST_ADDRESS_ITEM_NODE procedure.
 * Double-clicking a childless non-street node loads its children the same way, and selecting a
 * node publishes its AddressItem through AddressItemsCurrentChanged. When hiding is on,
 * HiddenNodesIds collects the ids of items whose type code is in the exclusion list, and FillTree
 * skips any row whose id is in it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Common;
using IXDARIA.Core.Database;
using System.Collections.Generic;

namespace IXDARIA.Core.Controls
{
    public class SettelmentTreeView : TreeView
    {
        /// <summary>
        /// Created lazily by the Database property getter on first use.
        /// </summary>
        private FbDatabase _Database;
        /// <summary>
        /// Id of the item to start from. LoadTree overwrites this field: null, empty or blank
        /// becomes the text "null".
        /// </summary>
        public string StartAddressItemID = null;
        /// <summary>
        /// OKATO code to start from. LoadTree normalises it the same way as StartAddressItemID.
        /// </summary>
        public string StartOKATOID = null;
        /// <summary>
        /// Set only through InitTree(string, bool).
        /// </summary>
        private bool _hidePlanningStructures;
        private List<int> _excludablePlanningStructureList; // объекты планировочной структуры, скрываемые при построении дерева
        private AddressItem _CurrentAddressItem;
        private int _TownImageIndex = -1;
        private int _StreetImageIndex = -1;

        /// <summary>
        /// Ids stored as decimal strings. The class never clears this list, so an id hidden once
        /// stays hidden across later InitTree calls and double-click loads.
        /// </summary>
        public List<string> HiddenNodesIds;

        public SettelmentTreeView()
            : base()
        {
            Font = new Font(Font, FontStyle.Bold);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            HideSelection = false;
            LabelEdit = false;
            ShowLines = false;
            ShowNodeToolTips = false;
            // Children load only on double-click, so no expand buttons are drawn.
            ShowPlusMinus = false;
            ShowRootLines = false;
            ForeColor = Color.FromArgb(6, 103, 194);
            HiddenNodesIds = new List<string>();
            // Type codes compared with AddressItem.TypeCode in FillTree and FillRoot. They matter
            // only when InitTree is called with hidePlanningStructures true.
            _excludablePlanningStructureList = new List<int>() { 474, 589, 419, 462, 463, 464, 458, 459, 466, 468, 475, 526, 782, 726, 766, 779, 6515, 6516, 6517, 6518, 6519, 6520, 6521, 6522, 6523, 6524, 6525, 6526, 6527, 6528, 6529, 412, 461, 443, 590, 444, 591, 450, 471};
        }

        /// <summary>
        /// Private and lazily created. InitTree must give it a connection string before any Open
        /// call, including the one in OnDoubleClick.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DefaultValue(true)]
        private FbDatabase Database
        {
            get
            {
                if (_Database == null)
                    _Database = new FbDatabase();
                return _Database;
            }
            set { _Database = value; }
        }

        public AddressItem CurrentAddressItem
        {
            get { return _CurrentAddressItem; }
            set { _CurrentAddressItem = value; }
        }
        /// <summary>
        /// -1 means no town image; SetImage then leaves the node's image alone.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public int TownImageIndex
        {
            get { return _TownImageIndex; }
            set { _TownImageIndex = value; }
        }
        [System.ComponentModel.DefaultValue(true)]
        public int StreetImageIndex
        {
            get { return _StreetImageIndex; }
            set { _StreetImageIndex = value; }
        }

        /// <summary>
        /// Must be called before the tree shows anything. A repeated call replaces the tree because
        /// the private InitTree clears Nodes before loading.
        /// </summary>
        public void InitTree(string ConnectionString, bool hidePlanningStructures = false)
        {
            Database.ConnectionString = ConnectionString;
            _hidePlanningStructures = hidePlanningStructures;
            InitTree();
        }

        private void InitTree()
        {
            Database.Open();
            Database.BeginTransaction();
            Nodes.Clear();
            LoadTree();
            // The transaction is rolled back once loading is done, and the connection is closed.
            Database.Rollback();
            Database.Close();
        }
        /// <summary>
        /// Создаёт массив элементов дерева
        /// </summary>
        private void LoadTree()
        {
            // Both start values become the literal text "null" when missing or blank, because
            // FillTree and FillRoot splice them into SQL and "null" passes there unquoted.
            // Example: StartOKATOID "  " becomes "null", while "123" stays and is quoted later.
            if (StartAddressItemID == null) StartAddressItemID = "";
            if (StartAddressItemID.Trim() == "") StartAddressItemID = "null";
            if (StartOKATOID == null) StartOKATOID = "";
            if (StartOKATOID.Trim() == "") StartOKATOID = "null";
            // With no start item, top-level items go straight into Nodes and there is no single
            // root.
            if (StartAddressItemID == "null" && StartOKATOID == "null")
            {
                FillTree(StartAddressItemID, StartOKATOID, Nodes);
                return;
            }
            else
            {
                // A start item the database does not hold gives an empty tree.
                TreeNode root = FillRoot(StartAddressItemID, StartOKATOID);
                if (root == null)
                    return;
                // The root's children go into the root's own collection, so the tree has one top
                // node.
                int idx = Nodes.Add(root);
                FillTree(StartAddressItemID, StartOKATOID, Nodes[idx].Nodes);
            }
        }
        /// <summary>
        /// Инициализация дочерних элементов дерева
        /// </summary>
        /// <param name="parent">Родитель, по которому загружаются дочерние</param>
        /// <param name="parent_okato">Код ОКАТО родителя</param>
        /// <param name="node">Коллекция, в которую добавляются дочерние</param>
        private void FillTree(string parent, string parent_okato, TreeNodeCollection node)
        {
            // Запрос дочерних записей по колонкам parent
            int parentId;
            // A parent id that is not numeric, including "null", becomes the SQL literal null. A
            // numeric id is written back from the parsed int, so " 42" becomes "42".
            if (int.TryParse(parent, out parentId)) parent = parentId.ToString(); else parent = "null";
            // The OKATO code is quoted as an SQL string with inner single quotes doubled, so a'b
            // becomes 'a''b'. The text "null" is left bare.
            if (parent_okato != "null") parent_okato = "'" + (parent_okato ?? "").Replace("'", "''") + "'";
            // FillRoot calls the same procedure with 1 as the third argument and uses only its
            // first row. Here the argument is null and every row is read.
            string sql = "SELECT * FROM LIST_ADDRESS_ITEM_NODE (" + parent + "," + parent_okato + ",null)";
            
            FirebirdSql.Data.FirebirdClient.FbDataReader dr = Database.ExecuteSQL(sql);
            // Columns are read by position: 0 full name, 1 OKATO, 2 id (0 when NULL), 3 name, 4
            // type name, 5 street flag, 6 settlement flag, 8 type code.
            while (dr.Read())
            {
                AddressItem ai = new AddressItem();
                ai.FullName = dr.GetString(0);
                ai.OKATO = dr.GetString(1);
                if(dr.IsDBNull(2))
                    ai.ID = 0;
                else
                    ai.ID = dr.GetInt32(2);
                ai.Name = dr.GetString(3);
                ai.NameType = dr.GetString(4);
                // Any exception reading column 8 is swallowed, so TypeCode keeps the value a new
                // AddressItem starts with and the row is still processed.
                try
                {
                    ai.TypeCode = dr.GetInt32(8).ToNullableInt() ?? 0;
                }
                catch { }

                // The id is recorded before the IsHidden check below, so this row is skipped. All
                // rows whose id is NULL share id 0, so hiding one of them hides every id-0 row.
                if (_hidePlanningStructures && _excludablePlanningStructureList.Contains(ai.TypeCode))
                {
                    HiddenNodesIds.Add(ai.ID.ToString());
                }
                try
                {
                    ai.IsStreet = dr.GetInt32(5);
                    if (dr.IsDBNull(6))
                        ai.IsSettle = 0; //вернётся неустановленный признак в случаях города, итп, таких что дочернего объекта нет
                    else
                        ai.IsSettle = dr.GetInt32(6);
                }
                catch
                {
                    // Application.Exit returns normally, so the current row still goes on to the
                    // IsHidden check and may be added.
                    MessageBox.Show("Версия базы данных не совпадает с версией программы. Пожалуйста, проведите обновление.", "Несоответствие версий", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }

                if (!IsHidden(ai.ID))
                {
                    TreeNode tn = node.Add(ai.FullName);
                    // OnAfterSelect and OnDoubleClick read this AddressItem back from the Tag.
                    tn.Tag = ai;
                    SetImage(tn, ai.IsStreet);
                }
            }
            dr.Close();
        }
        /// <summary>
        /// Необходимо для отсеивания объектов планировочной структуры, которые должны быть скрыты.
        /// </summary>
        /// <param name="id">Идентификатор элемента для поиска в списке скрытых.</param>
        /// <returns>True или False в зависимости от того попал ли элемент в список скрытых</returns>
        private bool IsHidden(int id)
        {
            // Linear search. The int is turned into decimal text to match how the ids are stored.
            return this.HiddenNodesIds.Contains(id.ToString());
        }
        /// <summary>
        /// Запрос корневого элемента
        /// </summary>
        /// <param name="parent">Идентификатор его родителя</param>
        /// <param name="parent_okato">Код ОКАТО родителя</param>
        private TreeNode FillRoot(string parent, string parent_okato)
        {
            int parentId;
            if (int.TryParse(parent, out parentId)) parent = parentId.ToString(); else parent = "null";
            if (parent_okato != "null") parent_okato = "'" + (parent_okato ?? "").Replace("'", "''") + "'";
            // Parameters are handled as in FillTree. Without a row, null is returned and LoadTree
            // leaves the tree empty.
            string sql = "SELECT * FROM LIST_ADDRESS_ITEM_NODE(" + parent + "," + parent_okato + ",1)";
            FirebirdSql.Data.FirebirdClient.FbDataReader dr = Database.ExecuteSQL(sql);
            if (!dr.Read())
            {
                dr.Close();
                return null;
            }
            AddressItem ai = new AddressItem();
            ai.FullName = dr.GetString(0);
            ai.OKATO = dr.GetString(1);
            if (dr.IsDBNull(2))
                ai.ID = 0;
            else
                ai.ID = dr.GetInt32(2);
            ai.Name = dr.GetString(3);
            ai.NameType = dr.GetString(4);
            try
            {
                ai.TypeCode = dr.GetInt32(8).ToNullableInt() ?? 0;
            }
            catch { }
            // A root matching the exclusion list is still returned and shown, because only
            // FillTree consults IsHidden.
            if (_hidePlanningStructures && _excludablePlanningStructureList.Contains(ai.TypeCode))
            {
                HiddenNodesIds.Add(ai.ID.ToString());
            }
            try
            {
                ai.IsStreet = dr.GetInt32(5);
                if (dr.IsDBNull(6))
                    ai.IsSettle = 0;
                else
                    ai.IsSettle = dr.GetInt32(6);
            }
            catch
            {
                MessageBox.Show("Версия базы данных не совпадает с версией программы. Пожалуйста, проведите обновление.", "Несоответствие версий", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            TreeNode root = new TreeNode(ai.FullName);
            root.Tag = ai;
            dr.Close();
            /* чтобы открывался первый уровень, иначе невидном детей после запроса */
            root.Expand();
            // The root gets the town image when one is set, whatever its street flag.
            SetImage(root, 0);
            return root;
        }

        /// <summary>
        /// Images apply only when an ImageList is attached. Example: isStreet 1 with
        /// StreetImageIndex 3 gives image 3. isStreet 1 with StreetImageIndex -1 falls back to
        /// TownImageIndex, and if both are -1 the node keeps its default.
        /// </summary>
        private void SetImage(TreeNode node, int isStreet)
        {
            if (ImageList != null)
            {
                if (isStreet!=0 && StreetImageIndex != -1)
                    node.ImageIndex = StreetImageIndex;
                else
                {
                    if (TownImageIndex != -1)
                        node.ImageIndex = TownImageIndex;
                }
            }
        }
        
        public event SettelmentTreeViewEventHandler AddressItemsCurrentChanged;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            // The cast requires every node's Tag to be an AddressItem or null.
            CurrentAddressItem = (AddressItem)e.Node.Tag;
            if (AddressItemsCurrentChanged != null)
                AddressItemsCurrentChanged(this, new SettlementTreeViewEventArgs(CurrentAddressItem, e.Node));
        }

        #region перехват событий
        /// <summary>
        /// Обрабатывает событие двойного клика. 
        /// Если дочерних объектов нет, то считает, что это предпоследний уровень. Его не загружаем
        /// </summary>
        /// <param name="e">Параметры события</param>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (SelectedNode == null) return;
            // A node that already has children is not queried again. A node whose query returned
            // no rows is queried again on each double-click.
            if (SelectedNode.Nodes.Count > 0) return;
            if (CurrentAddressItem == null) return;
            // Items with IsStreet equal to 1 never load children.
            if (CurrentAddressItem.IsStreet == 1) return;
            // Reuses the connection string set by InitTree; the transaction is rolled back
            // afterwards, as in the private InitTree.
            Database.Open();
            Database.BeginTransaction();
            // The item's own id and OKATO act as the parent for the child query.
            FillTree(CurrentAddressItem.ID.ToString(), CurrentAddressItem.OKATO, SelectedNode.Nodes);
            SelectedNode.Expand();
            Database.Rollback();
            Database.Close();
        }
        #endregion
    }

    /// <summary>
    /// Carries the newly selected AddressItem and its TreeNode to AddressItemsCurrentChanged
    /// handlers.
    /// </summary>
    public class SettlementTreeViewEventArgs : EventArgs
    {
        private TreeNode _Node;
        private AddressItem _AddressItem;

        public SettlementTreeViewEventArgs(AddressItem ai, TreeNode node)
        {
            AddressItem = ai;
            Node = node;
        }

        public TreeNode Node
        {
            get { return _Node; }
            set { _Node = value; }
        }
        
        public AddressItem AddressItem
        {
            get { return _AddressItem; }
            set { _AddressItem = value; }
        }
    }
}
