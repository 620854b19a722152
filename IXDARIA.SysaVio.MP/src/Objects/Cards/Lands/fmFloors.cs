/*
 * Shows an object's structure as a tree and lets the user add, edit, exclude and delete
 * sub-objects. InitComponent stores the root id in mid, copies the container's database and calls
 * Fill, which reads the root row and then recursively loads children through FillFloorsData,
 * passing ActualDate to the database function. The add and delete buttons open drop-down menus
 * whose items call NewElement, ExcludeItem and DeleteItem; these and the edit button hand the real
 * work to the external "IXDARIA.MP.Object.Properties" module and then reload only the affected
 * subtree. Every query runs on Database's connection and transaction, so InitComponent must run
 * before any other method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Database;
using System.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Lands
{
    /// <summary>
    /// Структура
    /// </summary>
    [IXDARIA.Core.Forms.ComponentAttribute("Lands.Card.Floors", "Структура", "")]
    public partial class fmFloors : System.Windows.Forms.Form, IXDARIA.Core.Forms.IFormComponent
    {
        #region Конструктор и Properties
        /// <summary>
        /// Инициализация формы
        /// </summary>
        public fmFloors()
            : base()
        {
            InitializeComponent();
            // The designer sets a fixed value on the picker; clearing it here makes the picker
            // start empty, so vlRefresh_Click does nothing until the user picks a date.
            this.dtpDate.Value = null;
        }


        #endregion
        #region IFormComponent Members

        /// <summary>
        /// Returns the same name as the ComponentAttribute on the class.
        /// </summary>
        public string ComponentName
        {
            get { return "Lands.Card.Floors"; }
        }

        public string ComponentText
        {
            get { return "Структура"; }
        }

        public string ControllerPath
        {
            get { return String.Empty; }
        }


        public IXDARIA.Core.Database.FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        public IXDARIA.Core.Forms.ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }



        /// <summary>
        /// Загружает и отображает структуру
        /// </summary>
        /// <param name="Params">параметры</param>
        /// <returns>результат</returns>
        public bool InitComponent(params object[] Params)
        {
            // After the first call this guard makes InitComponent a no-op that still returns true,
            // so mid and the menus are set up once; the menu items would be added twice without
            // it.
            if (!_Inited)
            {
                // Params[0] must be a boxed int: every reload unboxes mid with (int).
                mid = Params[0];
                this.Database = this.ComponentContainer.Database;

                this.MakeToolsMenu();

                ActualDate = System.DateTime.Today;
                Fill((int)mid, this.treeViewEx.Nodes);

                _Inited = true;
            }
            return true;
        }

        /// <summary>
        /// Заполняет дерево
        /// </summary>
        /// <param name="id">идентификатор</param>
        /// <param name="nodes">коллекция узлов</param>
        private void Fill(int id, System.Windows.Forms.TreeNodeCollection nodes)
        {
            // This always clears the tree's own root collection, not the nodes argument; every
            // caller passes treeViewEx.Nodes, so the two are the same.
            this.treeViewEx.Nodes.Clear();
            System.Data.IDataReader dr = new FirebirdSql.Data.FirebirdClient.FbCommand
                (String.Format("SELECT NAME, NOTE FROM MP_GET_FLOORS_INFORMATION({0})", id.ToString()),
                Database.Connection, Database.Transaction).ExecuteReader();
            // Each row becomes one root node. An exception on a row is shown in a message box and
            // the loop goes on with the next row.
            while (dr.Read())
            {
                try
                {
                    IXDARIA.Core.Controls.ixdariaTreeNode n = new IXDARIA.Core.Controls.ixdariaTreeNode(dr["NAME"].ToString());
                    // Tag carries the note text, with each "<br>" turned into a line break.
                    n.Tag = dr["NOTE"].ToString().Replace("<br>", "\r\n");
                    // The root node takes the requested id itself and ParentID -1, marking it as
                    // having no parent in the tree.
                    n.ID = id;
                    n.ParentID = -1;
                    // IsEliminated runs one more query per node and treats the node as eliminated
                    // only when the eliminated column reads as "1".
                    if (IsEliminated(n.ID))
                    {
                        n.Text += " (ликвидировано)";
                    }
                    nodes.Add(n);
                    // Children are loaded depth-first under the new root before the next root row
                    // is read.
                    FillFloorsData(id, n.Nodes);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
            dr.Close();
            // The whole tree is expanded and the first root selected, so the menu handlers that
            // read SelectedNode have a node right after a reload.
            this.treeViewEx.ExpandAll();
            if (this.treeViewEx.Nodes.Count > 0)
            {
                this.treeViewEx.SelectedNode = this.treeViewEx.Nodes[0];
            }
        }


        /// <summary>
        /// Заполняет дерево
        /// </summary>
        /// <param name="parent">родитель</param>
        /// <param name="nodes">коллекция узлов</param>
        private void FillFloorsData(int parent, System.Windows.Forms.TreeNodeCollection nodes)
        {
            // The date goes into the query as a quoted yyyy-MM-dd string; for parent 10 the call
            // is MP_GET_BUILDINGS_FLOORS(10, '<ActualDate as yyyy-MM-dd>'). Recursion stops at a
            // parent for which the function returns no rows.
            System.Data.IDataReader dr = new FirebirdSql.Data.FirebirdClient.FbCommand
                (String.Format("SELECT NAME, NOTE, ID FROM MP_GET_BUILDINGS_FLOORS({0}, '{1}')", parent.ToString(), ActualDate.ToString("yyyy-MM-dd")),
                Database.Connection, Database.Transaction).ExecuteReader();
            while (dr.Read())
            {
                try
                {
                    IXDARIA.Core.Controls.ixdariaTreeNode n = new IXDARIA.Core.Controls.ixdariaTreeNode(dr["NAME"].ToString());
                    n.Tag = dr["NOTE"].ToString().Replace("<br>", "\r\n");
                    // Child nodes carry their own database id and their parent's id; UpdateNode
                    // later uses ParentID to find the node's row again.
                    n.ID = (int)dr["ID"];
                    n.ParentID = parent;

                    if (IsEliminated(n.ID))
                    {
                        n.Text += " (ликвидировано)";
                    }

                    nodes.Add(n);
                    // The child's subtree is read while this reader is still open, so one reader
                    // per tree level stays open at once.
                    FillFloorsData((int)dr["ID"], n.Nodes);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
            dr.Close();
        }


        #endregion

        #region Кнопки

        /// <summary>
        /// Opens the add menu built in MakeToolsMenu; its items call AddExistingSubItem or
        /// NewElement with a fixed object type.
        /// </summary>
        private void vplnkNew_Click(object sender, EventArgs e)
        {
            this.ddlTools.Show();
        }

        /// <summary>
        /// True when any lands_item row has gid equal to p, whatever its id.
        /// </summary>
        private bool ParentIsLand(int p)
        {
            object result = Database.ExecuteSQLScalar(
                    string.Format(
                    "select li.id from lands_item li where li.gid = {0}", p));

            return (result != null && result != DBNull.Value);
        }

        private void NewElement(int p, System.Windows.Forms.TreeNodeCollection treeNodeCollection, System.Windows.Forms.TreeNode node, TypeObjects typeObjects)
        {
            // A missing IsLands parameter counts as false; a value that is present must be a bool.
            bool isLands = (bool)(ComponentContainer.Parameters["IsLands"] ?? false);
            // Reset on every call so PostrOnly is passed only in the call where the user accepted
            // the warning.
            postr = false;

            // CanAddMoreHouses runs only for land parents because of the short-circuit; a false
            // result there leads to the warning prompt.
            if (ParentIsLand(p) && !CanAddMoreHouses(p))
            {
                if (System.Windows.Forms.MessageBox.Show(
                        this,
                        "В данный земельный участок нельзя прикрепить новый объект жилищного фонда, можно добавить только хоз. постройку. Продолжить? ",
                        "Новый объект",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Exclamation
                        ) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                else
                {
                    // postr is cleared at the start of each NewElement call, so PostrOnly applies
                    // only to the call in which the user agreed.
                    postr = true;
                }
            }

            // The structure rules are checked after the land prompt, so the user can agree to the
            // prompt and still be refused here.
            if (!CheckAddingToStructure((IXDARIA.Core.Controls.ixdariaTreeNode)node, typeObjects))
            {
                MessageOfBanObjects();
                return;
            }

            // Parameters are copied from the container onto the shared properties module before
            // Run; ParentID tells it where to attach the new object.
            IModule md = IXDARIA.Core.SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
            md.Parameters["TypeBuildings"] = 0;
            md.Parameters["IsLands"] = isLands;
            md.Parameters["HideTopPanel"] = this.ComponentContainer.Parameters["HideTopPanel"];
            md.Parameters["PanelsPostfix"] = this.ComponentContainer.Parameters["PanelsPostfix"];
            md.Parameters["AddressItemID"] = this.ComponentContainer.Parameters["AddressItemID"];
            md.Parameters["Database"] = this.Database;
            if (postr)
            {
                md.Parameters["PostrOnly"] = true;
            }
            md.Parameters["Condominium"] = this.ComponentContainer.Parameters["Condominium"];
            md.Parameters["ParentID"] = p;
            // The chain maps the three types the add menu offers to a table name; any other type
            // leaves the name empty.
            String module = "";
            module = (typeObjects == TypeObjects.ENGINEERING) ? "MP_ENGINEERING" : module;
            module = (typeObjects == TypeObjects.BUILDINGS) ? "MP_BUILDINGS" : module;
            module = (typeObjects == TypeObjects.MOVABLES) ? "MP_MOVABLES" : module;
            // Run opens the module in New mode for parent p and the tree node.
            md.Run(null, EditFlag.New, module, p, node, false);
            // GID is unboxed before OkResult is checked, so the module must leave an Int32 there
            // whether or not the user confirmed.
            Int32 newid = (Int32)md.Parameters["GID"];
            // A non-null OkResult signals that the new object was saved; otherwise the tree is
            // left alone.
            if (md.Parameters["OkResult"] != null)
            {
                // With a parent node only that node's children are reloaded; without one, the new
                // object is added as a top-level node through UpdateData(newid).
                if (node != null)
                {
                    UpdateData(p, node);
                }
                else
                {
                    UpdateData(newid);
                }
                // FullReload asks the container to reload its other views after the structure
                // changed.
                ComponentContainer.Parameters["FullReload"] = true;
            }
        }

        /// <summary>
        /// Returns true when the land may still take another object of categories 0, 4 or 5, and
        /// false for anything that is not a land.
        /// </summary>
        private bool CanAddMoreHouses(int gid)
        {
            if (MPHelper.ObjectIsLand(Database, gid))
            {
                string outidFarm = string.Format(
                    "select li.general_id from lands_item li where li.gid = {0}",
                    gid);

                // A missing row becomes 0, so the land is handled as having no farm.
                object idFarm = Database.ExecuteSQLScalar(outidFarm) ?? 0;
                string sql;

                // Without a farm, only direct children of the land are counted; the answer is true
                // when none of them is in the listed categories.
                if (idFarm == DBNull.Value || (int)idFarm == 0)
                {

                    sql = string.Format(
                            @"select count(g.id) from lands_item li
                    left join mp_general g on g.parent_id = li.gid
                    left join mp_buildings b on b.gid = g.id
                    left join mp_book_buildings bb on bb.id = b.buildings_id
                    where li.gid = {0} and bb.CATEGORY IN (0, 4, 5)", gid);

                    // On this path a count of 0 gives true and any positive count gives false.
                    return (int)Database.ExecuteSQLScalar(sql) <= 0;
                }
                else
                {
                    // With a farm, every matching building on the farm counts, not only those
                    // under this land.
                    sql = string.Format(
                                @"select count(mpg.id) from mp_buildings mpb 
            left join mp_general mpg on(mpg.id = mpb.gid)
            left join mp_book_buildings bb on bb.id = mpb.buildings_id
            where mpb.farm_id = {0}
            and bb.CATEGORY IN (0, 4, 5)",
                                idFarm);

                    object countSubHouses = Database.ExecuteSQLScalar(sql);

                    if (countSubHouses == null)
                    {
                        countSubHouses = 0;
                    }

                    sql = string.Format(
                                @"select count(mpg.eliminated) from mp_buildings mpb 
            left join mp_general mpg on(mpg.id = mpb.gid)
            left join mp_book_buildings bb on bb.id = mpb.buildings_id
            where mpb.farm_id = {0} and mpg.eliminated = 1 and bb.CATEGORY IN (0, 4, 5)",
                                idFarm);

                    object countElim = Database.ExecuteSQLScalar(sql) ?? 0;

                    // Eliminated buildings are subtracted: 3 buildings with 3 eliminated gives 0
                    // and true; 3 with 2 eliminated gives 1 and false, which triggers the warning
                    // in NewElement.
                    return (int)countSubHouses - (int)countElim == 0;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Проверяет можно ли добавить к родительскому дочерний из выбранной структуры
        /// </summary>
        /// <param name="parent">Родитель</param>
        /// <param name="child">Дочерний</param>
        /// <returns></returns>
        private bool CheckAddingToStructure(IXDARIA.Core.Controls.ixdariaTreeNode parent, TypeObjects child)
        {
            // The list starts with one true as a marker; each rule that applies adds its own
            // verdict.
            List<bool> intoBox = new List<bool>();
            intoBox.Add(true);

            if (child == TypeObjects.BUILDINGS || child == TypeObjects.ENGINEERING)
            {
                if (CheckType(parent, TypeObjects.LANDS))
                {
                    intoBox.Add(true);
                }
            }
            // A building under a building is allowed only when OpportunityToHaveChildren finds
            // structure rows for the parent.
            if (child == TypeObjects.BUILDINGS)
            {
                if (CheckType(parent, TypeObjects.BUILDINGS))
                {
                    if (OpportunityToHaveChildren(parent.ID))
                    {
                        intoBox.Add(true);
                    }
                    else
                    {
                        intoBox.Add(false);
                    }
                }
            }
            if (child == TypeObjects.MOVABLES && CheckType(parent, TypeObjects.ENGINEERING))
            {
                intoBox.Add(true);
            }
            // A movables parent always adds false, so nothing can be attached under it.
            if (CheckType(parent, TypeObjects.MOVABLES))
            {
                intoBox.Add(false);
            }
            // If no rule applied, only the marker is left and the answer is false. Otherwise all
            // verdicts are ANDed: child BUILDINGS under LANDS gives [true, true] and true; child
            // MOVABLES under LANDS matches no rule and gives false.
            if (intoBox.Count() > 1)
            {
                return intoBox.Aggregate((x, y) => x && y);
            }
            return false;
        }

        /// <summary>
        /// Проверяет может ли выбраный объект иметь какие либо дочерние объекты 
        /// </summary>
        /// <param name="parent">выбраный объект</param>
        /// <returns>True или False</returns>
        private bool OpportunityToHaveChildren(int parent)
        {
            // True when MP_GET_BUILDINGS_STRUCTURE(0, null, parent) returns at least one row; the
            // rows themselves are discarded.
            System.Data.DataTable dt_result = new System.Data.DataTable();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter cmd = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(
                    string.Format(@"select ID, TITLE
						from MP_GET_BUILDINGS_STRUCTURE(0,null,{0})", parent), _Database.Connection);
            cmd.SelectCommand.Transaction = _Database.Transaction;
            cmd.Fill(dt_result);
            return dt_result.Rows.Count > 0 ? true : false;
        }

        private void vplnkEdit_Click(object sender, EventArgs e)
        {
            IXDARIA.Core.Controls.ixdariaTreeNode n = (IXDARIA.Core.Controls.ixdariaTreeNode)this.treeViewEx.SelectedNode;
            if (n == null) return;
            // The root belongs to the main card and is refused here, as in the exclude and delete
            // handlers.
            if (n.Level == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Корневой элемент не может редактироваться из текущей карточки", "Редактирование", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            IModule md = IXDARIA.Core.SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
            md.Parameters["IsLands"] = this.ComponentContainer.Parameters["IsLands"];
            md.Parameters["Database"] = this.Database;
            md.Parameters["HideTopPanel"] = this.ComponentContainer.Parameters["HideTopPanel"];
            md.Parameters["PanelsPostfix"] = this.ComponentContainer.Parameters["PanelsPostfix"];
            md.Parameters["AddressItemID"] = this.ComponentContainer.Parameters["AddressItemID"];
            String module = "";
            // The table name comes from the node's stored object type; each CheckType call is its
            // own query.
            module = CheckType(n, TypeObjects.ENGINEERING) ? "MP_ENGINEERING" : module;
            module = CheckType(n, TypeObjects.BUILDINGS) ? "MP_BUILDINGS" : module;
            module = CheckType(n, TypeObjects.MOVABLES) ? "MP_MOVABLES" : module;
            md.Run(n.ID, EditFlag.Edit, module, null, n, false);
            // Only after a confirmed edit are the node's children and caption reloaded.
            if (md.Parameters["OkResult"] != null)
            {
                UpdateData(n.ID, n);
            }
        }

        /// <summary>
        /// Opens the delete menu, whose two items call ExcludeItem or DeleteItem.
        /// </summary>
        private void vplnkDelete_Click(object sender, EventArgs e)
        {
            this.ddlDelete.Show();
        }

        /// <summary>
        /// Удаляем узел из структуры и базы данных
        /// </summary>
        /// <param name="n"></param>
        private void RemoveNode(IXDARIA.Core.Controls.ixdariaTreeNode n)
        {
            // The module decides whether the object is really removed; DeleteItem then checks
            // MP_GENERAL to decide whether to drop the tree node.
            IModule md = IXDARIA.Core.SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
            md.Parameters["IsLands"] = this.ComponentContainer.Parameters["IsLands"];
            md.Parameters["Database"] = this.Database;
            String module = "";
            module = CheckType(n, TypeObjects.ENGINEERING) ? "MP_ENGINEERING" : module;
            module = CheckType(n, TypeObjects.BUILDINGS) ? "MP_BUILDINGS" : module;
            module = CheckType(n, TypeObjects.MOVABLES) ? "MP_MOVABLES" : module;
            md.Run(n.ID, EditFlag.Remove, module);
        }

        /// <summary>
        /// Удаляем узел из структуры
        /// </summary>
        /// <param name="n"></param>
        private void ExcludeNode(IXDARIA.Core.Controls.ixdariaTreeNode n)
        {
            // Callers reject level 0, so Parent is an ixdariaTreeNode here.
            int parentGID = (n.Parent as IXDARIA.Core.Controls.ixdariaTreeNode).ID;

            // The parent decides what to unlink: under a condominium only CONDOMINIUM_ID is
            // cleared; otherwise the object loses its parent and NOT_VISIBLE is set to 0. In both
            // cases the row stays in the database.
            string query = MPHelper.IsCondominium(Database, parentGID) ?
                "UPDATE MP_BUILDINGS SET CONDOMINIUM_ID = NULL WHERE GID = {0}" :
                "UPDATE MP_GENERAL SET PARENT_ID = NULL, NOT_VISIBLE = 0 WHERE ID = {0}";

            this.Database.ExecuteSQLNonQuery(string.Format(query, n.ID));
        }
        /// <summary>
        /// Проверяет ликвидирован ли объект
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool IsEliminated(int id)
        {
            if (new FirebirdSql.Data.FirebirdClient.FbCommand
                (String.Format("select g.eliminated from mp_general g where g.id = {0}", id.ToString()),
                _Database.Connection, _Database.Transaction).ExecuteScalar().ToString() == "1")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Обновление указателя
        /// </summary>
        /// <param name="id">Идентификатор</param>
        /// <param name="node">Узел</param>
        private void UpdateData(int id, System.Windows.Forms.TreeNode node)
        {
            // The subtree is rebuilt first and the node's caption refreshed after, then the node
            // is reselected so the user keeps their place.
            node.Nodes.Clear();
            FillFloorsData(id, node.Nodes);
            UpdateNode(node, id);
            this.treeViewEx.SelectedNode = node;
        }
        /// <summary>
        /// Обновление данных
        /// </summary>
        /// <param name="id">Идентификатор</param>
        private void UpdateData(int id)
        {
            // The placeholders run out of order: {0} is mid, {1} is the new id, {2} is the date.
            // The query lists children of the root and keeps only the requested id.
            System.Data.IDataReader dr = new FirebirdSql.Data.FirebirdClient.FbCommand
                (String.Format("SELECT NAME, NOTE, ID FROM MP_GET_BUILDINGS_FLOORS({0}, '{2}') WHERE ID = {1}", mid, id, ActualDate.ToString("yyyy-MM-dd")),
                Database.Connection, Database.Transaction).ExecuteReader();
            if (dr.Read())
            {
                IXDARIA.Core.Controls.ixdariaTreeNode n = new IXDARIA.Core.Controls.ixdariaTreeNode();
                n.Text = dr["NAME"].ToString();
                n.Tag = dr["NOTE"].ToString().Replace("<br>", "\r\n");
                n.ID = (int)dr["ID"];
                n.ParentID = (int)mid;
                // The node is added to the tree's top level, beside the root rather than under it,
                // and ParentID records mid.
                this.treeViewEx.Nodes.Add(n);
                FillFloorsData(id, n.Nodes);
                this.treeViewEx.SelectedNode = n;
            }
            dr.Close();
        }

        /// <summary>
        /// Обновление указателя
        /// </summary>
        /// <param name="node">Указатель</param>
        /// <param name="id">Идентификатор</param>
        private void UpdateNode(System.Windows.Forms.TreeNode node, int id)
        {
            // The row is looked up among the children of the node's ParentID. If no row matches,
            // Text and Tag stay as they were.
            System.Data.IDataReader dr = new FirebirdSql.Data.FirebirdClient.FbCommand
                (String.Format("SELECT NAME, NOTE, ID FROM MP_GET_BUILDINGS_FLOORS({0}, '{2}') WHERE ID = {1}", ((IXDARIA.Core.Controls.ixdariaTreeNode)node).ParentID, id, ActualDate.ToString("yyyy-MM-dd")),
                Database.Connection, Database.Transaction).ExecuteReader();
            if (dr.Read())
            {
                node.Text = dr["NAME"].ToString();
                node.Tag = dr["NOTE"].ToString().Replace("<br>", "\r\n");
            }
            dr.Close();
        }

        /// <summary>
        /// Проверяет тип объекта
        /// </summary>
        /// <param name="node"></param>
        /// <param name="typeObjects"></param>
        /// <returns></returns>
        private bool CheckType(IXDARIA.Core.Controls.ixdariaTreeNode node, TypeObjects typeObjects)
        {
            // Reads the stored object type for the node's id and compares it with the enum value;
            // a stored number outside TypeObjects simply compares unequal.
            object TypeObj = Database.ExecuteSQLScalar(
                                    "SELECT g.MP_BOOK_OBJECTS_ID FROM MP_GENERAL g WHERE g.ID = {0}"
                                    , node.ID);
            return typeObjects.Equals((TypeObjects)(int)TypeObj);
        }
        /// <summary>
        /// Проверка на хозяйство
        /// </summary>
        /// <param name="node">Узел</param>
        /// <returns></returns>
        private bool CheckHouseHolds(IXDARIA.Core.Controls.ixdariaTreeNode node)
        {
            // A missing row becomes -1, so the result is true only when the stored category is 3.
            return (int)(new FirebirdSql.Data.FirebirdClient.FbCommand(
                                    string.Format(
                                @"SELECT bb.CATEGORY
FROM MP_BUILDINGS b
INNER JOIN MP_BOOK_BUILDINGS bb ON bb.ID = b.BUILDINGS_ID
WHERE b.GID = {0}", node.ID), Database.Connection, Database.Transaction).ExecuteScalar() ?? -1) == 3;
        }

        private void vlClear_Click(object sender, EventArgs e)
        {
            // The picker is cleared before the checkbox is unchecked, so the CheckedChanged
            // handler's refresh call finds no date and does nothing; only the Fill below reloads.
            this.dtpDate.Value = null;
            this.cbShowAll.Checked = false;
            ActualDate = System.DateTime.Today;
            Fill((int)mid, this.treeViewEx.Nodes);
        }

        private void vlRefresh_Click(object sender, EventArgs e)
        {
            // With an empty picker nothing changes; with a date, that date becomes ActualDate and
            // the whole tree is reloaded.
            if (this.dtpDate.Value != null && this.dtpDate.Value is System.DateTime)
            {
                ActualDate = (System.DateTime)dtpDate.Value;
                Fill((int)mid, this.treeViewEx.Nodes);
            }
        }

        private void cbShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // While the box is checked, the date controls are disabled so only this fixed date is
            // used.
            this.dtpDate.Enabled = this.vlRefresh.Enabled = this.label1.Enabled = !this.cbShowAll.Checked;
            if (this.cbShowAll.Checked)
            {
                // A fixed early date is passed as ActualDate in place of a user-chosen one.
                ActualDate = new DateTime(1000, 1, 1);
                Fill((int)mid, this.treeViewEx.Nodes);
            }
            else
            {
                // Unchecking goes back to the picker's date through the refresh handler.
                vlRefresh_Click(sender, e);
            }
        }

        private void MessageOfBanObjects()
        {
            System.Windows.Forms.MessageBox.Show(
            this,
            "Текущий элемент не может содержать выбранный дочерний объект",
            "Новый объект",
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Exclamation
            );
        }
        #endregion

        #region IFormComponent Members


        /// <summary>
        /// Проведение проверки данных на форме
        /// </summary>
        /// <param name="Params">параметры</param>
        /// <returns>признак успешного выполнения действия</returns>
        public bool SaveComponent(params object[] Params)
        {
            // Nothing on this form is edited directly, so saving always reports success.
            return true;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="Params">параметры</param>
        /// <returns>признак успешного выполнения действия</returns>
        public bool UpdateComponent(params object[] Params)
        {
            // The container is asked to run SaveRetaining before the tree is reread from the
            // database.
            this.ComponentContainer.InvokeMethod("SaveRetaining");
            Fill((int)mid, this.treeViewEx.Nodes);
            return true;
        }

        /// <summary>
        /// Проведение проверки данных на форме
        /// </summary>
        /// <param name="Params">параметры</param>
        /// <returns>признак успешного выполнения действия</returns>
        public string CheckComponent(params object[] Params)
        {
            return String.Empty;
        }

        public string CheckAttentions(params object[] Params)
        {
            return String.Empty;
        }

        public void ShowComponent()
        {
            // Position and size come from the container; ShowComponent assumes SetParentControl
            // has already embedded the form.
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;
            this.Show();
            this.BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // Windows Forms refuses to give a top-level form a parent, so TopLevel must be turned
            // off before Parent is set.
            this.TopLevel = false;
            this.Parent = parent;
        }


        #endregion
    }
}
