/*
 * A base WinForms search-filter control that subclasses extend by overriding InitData,
 * ResetFilter, GetQuery and CheckData, with Init running GlobalInit, InitData and ResetFilter once
 * in that order. For address filtering, InitTree loads top-level and second-level nodes from
 * okatocatch into a combo tree and records node-to-id dictionaries. GetAddrQuery maps the selected
 * node back to ids in the static addrQueryStatic and the per-instance addresslvl, which LoadStreet
 * and SetOkato then read. Several static fields (streetid, addrQueryStatic, okatoforall,
 * SelectedNodeChangeEvent, RegTypeForPKigaMain) are shared by every instance. MakeQuery and the
 * GetLessMore helpers build SQL WHERE fragments from a field-to-condition dictionary. The
 * collection classes keep view columns in insertion order, joins keyed by upper-cased table name,
 * and child joins without duplicates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Database;
using IXDARIA.Core.Controls;
using System.Collections;

namespace IXDARIA.Core.Search
{
    /// <summary>
    /// Holds the database, the column and join collections, and the helpers that concrete search
    /// controls use to turn UI input into SQL conditions.
    /// </summary>
    public class SearchControl : UserControl
    {
        public string ID { get; set; }
        public string TableName { get; set; }
        public FbDatabase Database { get; set; }
        /// <summary>
        /// GlobalInit replaces Columns, Joins and ChildJoins with new empty collections when Init
        /// runs, so anything assigned before Init is discarded.
        /// </summary>
        public ViewColumnCollection Columns { get; set; }
        public JoinCollection Joins { get; set; }
        public ChildJoinCollection ChildJoins { get; set; }

        /// <summary>
        /// Read only by GetIntercomponentQuery, and not recreated by GlobalInit, so entries added
        /// before Init are kept.
        /// </summary>
        public ChildJoinCollection IDFields = new ChildJoinCollection();

        /// <summary>
        /// Static, so one subscription hears changes made through any instance; raised only by the
        /// RegTypeForPKigaMain setter.
        /// </summary>
        public static event Action<int> RegTypeForPKigaMainChanged;
        /// <summary>
        /// Public backing field: assigning it directly bypasses the change check and does not raise
        /// RegTypeForPKigaMainChanged.
        /// </summary>
        public static int _regTypeForPKigaMain;
        ///<summary>
        ///Регион или город
        ///</summary>
        public static int RegTypeForPKigaMain
        {
            get { return _regTypeForPKigaMain; }
            set
            {
                // Repeating the current value is a no-op, so handlers run only when the value
                // actually changes.
                if (_regTypeForPKigaMain == value)
                    return;
                _regTypeForPKigaMain = value;
                // With no subscribers the event delegate is null, so it is invoked only after this
                // check.
                if (RegTypeForPKigaMainChanged != null)
                    RegTypeForPKigaMainChanged(value);
            }
        }
        /// <summary>
        /// Возвращает или устанавливает список параметров запроса
        /// </summary>
        public Collections.ParameterCollection Parameters
        {
            get { return _Parameters; }
            set { _Parameters = value; }
        }

        /// <summary>
        /// Maps the integer okrugokato read in InitTree to its top-level tree node; GetAddrQuery
        /// reverses the lookup by node reference.
        /// </summary>
        Dictionary<int, TreeNode> regionDictionary = new Dictionary<int, TreeNode>();
        /// <summary>
        /// Maps address_item_id to the second-level node created for it in InitTree.
        /// </summary>
        Dictionary<int, TreeNode> okrugDictionary = new Dictionary<int, TreeNode>();
        /// <summary>
        /// Looked up by GetAddrQuery for third-level nodes.
        /// </summary>
        Dictionary<int, TreeNode> streetDictionary = new Dictionary<int, TreeNode>();
        /// <summary>
        /// address_item_id to its address_item_okato string; filled in InitTree and read by
        /// SetOkato, which turns the id held in addrQueryStatic back into an int key.
        /// </summary>
        Dictionary<int, string> addressItemOkatostreetDictionary = new Dictionary<int, string>();
        public string addritemid = string.Empty;

        /// <summary>
        /// Hook called by Init after GlobalInit has created fresh collections and before
        /// ResetFilter.
        /// </summary>
        protected virtual void InitData()
        {
        }

        /// <summary>
        /// Subclasses return their WHERE fragment; the base control contributes nothing.
        /// </summary>
        public virtual string GetQuery()
        {
            return string.Empty;
        }
        /// <summary>
        /// Builds a condition that holds when at least one IDFields column is filled; e.g. fields
        /// "A.ID" and "B.ID" give "A.ID is not null" and "B.ID is not null", aggregated by
        /// StringUtils.Aggregate with "OR".
        /// </summary>
        public string GetIntercomponentQuery()
        {
            if (IDFields.Count > 0)
            {
                return StringUtils.Aggregate(from x in IDFields.OfType<string>()
                                             select String.Format("{0} is not null", x), "OR");
            }
            else
            {
                // No fields means no condition, not a condition that rejects every row.
                return string.Empty;
            }
        }

        /// <summary>
        /// Сброс фильтра. Активирует изначальные параметры по всем фильтрам
        /// </summary>
        public virtual void ResetFilter()
        {
        }
        /// <summary>
        /// Overload for controls whose filter lives in a ListView; does nothing by default.
        /// </summary>
        public virtual void ResetFilter(ListView list)
        {
        }
        /// <summary>
        /// Hook for reacting to an item's check state by id; does nothing by default.
        /// </summary>
        public virtual void ItemChecked(string id, bool CheckState)
        {
        }
        /// <summary>
        /// Проверяет введенные пользователем данные в соответствии с установленными ограничениями
        /// </summary>
        /// <returns>Пустая строка в случае успеха, сообщение об ошибке в противном случае</returns>
        public virtual string CheckData()
        {
            return string.Empty;
        }
        /// <summary>
        /// The database is stored only on the first call; after initialisation later calls return
        /// at once and keep the original database.
        /// </summary>
        public void Init(FbDatabase Database)
        {
            if (inited)
            {
                return;
            }
            this.Database = Database;
            Init();
        }

        /// <summary>
        /// Rebuilds the address tree: a first okatocatch query adds one top-level node per distinct
        /// okrugokato, and a second adds village nodes beneath them. A third step reads each
        /// village's address_item_okato. The box's nodes are cleared, and the id is kept in
        /// addritemid for GetAddrQuery.
        /// </summary>
        public void InitTree(ixdariaComboTreeBox cbox, string addressItemId)
        {
            addritemid = addressItemId;
            FbCommand cmd = new FbCommand("select distinct okrugokato, okrugname from okatocatch(@addrId)", Database.Connection,
                                                                     Database.Transaction);
            cmd.Parameters.AddWithValue("@addrId", addressItemId);
            FbDataReader reader = cmd.ExecuteReader();
            cbox.Nodes.Clear();
            while (reader.Read())
            {
                int key = reader.GetInt32(0);
                // Overwrites rather than adds, so a repeated okrugokato keeps the node from the
                // last row.
                regionDictionary[key] = cbox.Nodes.Add(reader.GetString(1));
            }
            reader.Close(); cmd.Dispose(); reader.Dispose();

            // Rows come ordered by village, so child nodes are added in alphabetical order under
            // each parent.
            cmd = new FbCommand("select distinct okato_village, village, address_item_id from okatocatch(@addrId) order by village", Database.Connection,
                                                             Database.Transaction);
            cmd.Parameters.AddWithValue("@addrId", addressItemId);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                int key = reader.GetInt32(0);
                int key2 = reader.GetInt32(2);
                // A village row is attached only when its okato_village value equals a top-level
                // okrugokato key; other rows are skipped and get no okrugDictionary entry.
                if (regionDictionary.ContainsKey(key))
                {
                    okrugDictionary[key2] = regionDictionary[key].Nodes.Add(reader.GetString(1));
                }
            }
            // One query per village node; when address_item_first returns no row, findOkato stays
            // empty and the empty string is still stored.
            foreach (var i in okrugDictionary)
            {
                int key = i.Key;
                string findOkato = string.Empty;
                // The key is an int, so it is formatted straight into the statement; "first 1"
                // limits the reader to at most one row.
                cmd = new FbCommand(string.Format("select first 1 ai.address_item_okato from address_item ai where ai.address_item_id = {0}", key),
                                                                      Database.Connection, Database.Transaction);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    findOkato = reader.GetString(0);
                }
                addressItemOkatostreetDictionary.Add(key, findOkato);

            }
            reader.Close(); cmd.Dispose(); reader.Dispose();
         
        }

        /// <summary>
        /// A null street clears the selection with index -1; otherwise the combo selects the item
        /// whose value matches.
        /// </summary>
        public void SetStreet(ixdariaComboBox cboxstreet, string street)
        {
            if (street != null)
            {
                cboxstreet.SelectedValue = street;
            }
            else cboxstreet.SelectedIndex = -1;
        }


        /// <summary>
        /// Streets are loaded only for a node that has a parent, i.e. not a top-level node.
        /// Otherwise the Streets table and the combo are emptied.
        /// </summary>
        public void LoadStreet(ixdariaComboBox cboxstreet, ixdariaComboTreeBox cbox, DataSet dst, SearchControl searchcontrol)
        {
            if (cbox.SelectedNode != null && cbox.SelectedNode.Parent != null)
            {
                // Called on the passed control, but addrQueryStatic is static, so the id list it
                // builds is visible here too.
                searchcontrol.GetAddrQuery(cbox);
                // addrQueryStatic is already parenthesised, e.g. "(123)", so the filter reads
                // "address_item_parent_id = (123)"; only rows with address_item_street_flag 1 are
                // taken, sorted by title ("name, short type").
                string select = @"select
                      ai.address_item_id as ID,
                      ai.address_item_parent_id as parent_id,
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait ON (ait.address_item_type_id = ai.address_item_type_id)
                     where
                       ai.address_item_parent_id = " + addrQueryStatic + @"  and ai.address_item_street_flag = 1 order by title";

                FbDataReader dr = Database.ExecuteSQL(select);
                // the list selects its first street while it loads (SelectedIndexChanged sets streetid): the chosen street stays
                string street = streetid;
                dst.Tables["Streets"].Clear();
                dst.Tables["Streets"].Load(dr);
                dr.Close();
                cboxstreet.Clear();
                streetid = street;
            }
            else
            {
                // Clearing both the table and the combo keeps streets of an earlier selection from
                // remaining listed.
                dst.Tables["Streets"].Clear();
                cboxstreet.Clear();
            }
        }

        /// <summary>
        /// Selects tree nodes for a stored address. The top-level node always comes from the region
        /// setting; level 1 stops there. Level 3 treats addrId as a street and selects its parent's
        /// node, and any other level selects the node for addrId itself, each searched among the
        /// top node's children.
        /// </summary>
        public void FindNodeByLevelAndName(string addrId, int lvl, ixdariaComboTreeBox cbox)
        {
            TreeNode trNode = null;

            // Only the first 8 characters of the setting are read; if the setting is absent the
            // method returns without selecting anything.
            string query = @"select substring(val from 1 for 8) from app_settings where id = 'IXDARIA.REGION.SETTLEMENT'";
            object res = Database.ExecuteSQLScalar(query);
            if (res == null)
            {
                return;
            }
            // The 8 characters get "000" appended, e.g. "12345678" becomes "12345678000", and that
            // string is matched against okrug.okrug_okato to get the name shown on the top-level
            // node.
            res = res + "000";
            query = String.Format("select okrug_name from okrug o where o.okrug_okato = '{0}'", res);
            res = Database.ExecuteSQLScalar(query);
            if (res == null)
            {
                return;
            }
            // Tree nodes are found by display text, so the names built here must match the text
            // InitTree gave the nodes.
            trNode = cbox.FindNodeByName(cbox.Nodes, res.ToString());
            cbox.SelectedNode = trNode;
            cbox.SetTreeViewText(cbox, EventArgs.Empty);
            if (lvl == 1) return;
            if (lvl == 3)
            {
                query = "select ai.address_item_parent_id from address_item ai where ai.address_item_id = @addrId";
                // For a street the parent id becomes the @addrId of the name lookup below.
                string valAddrId = ExecuteScalarByAddrId(query, addrId).ToString();
                // The node text is "name short_type"; the street_flag <> 1 condition returns null
                // for a street item, which ends the method.
                query = @"select ai.address_item_name || ' ' ||ait.address_item_type_s_name from address_item ai
                        left join address_item_type ait on (ai.address_item_type_id = ait.address_item_type_id)
                        where ai.address_item_id = @addrId and ai.address_item_street_flag <> 1";
                res = ExecuteScalarByAddrId(query, valAddrId);
                if (res == null)
                {
                    return;
                }
                // Searches only the children of the top-level node selected above.
                trNode = cbox.FindNodeByName(cbox.SelectedNode.Nodes, res.ToString());
                cbox.SelectedNode = trNode;
                cbox.SetTreeViewText(cbox, EventArgs.Empty);
            }
            else
            {
                query = @"select ai.address_item_name || ' ' ||ait.address_item_type_s_name from address_item ai
                        left join address_item_type ait on (ai.address_item_type_id = ait.address_item_type_id)
                        where ai.address_item_id = @addrId and ai.address_item_street_flag <> 1";
                res = ExecuteScalarByAddrId(query, addrId);
                if (res == null)
                {
                    return;
                }
                trNode = cbox.FindNodeByName(cbox.SelectedNode.Nodes, res.ToString());
                cbox.SelectedNode = trNode;
                cbox.SetTreeViewText(cbox, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Parameterised scalar lookup; the command is disposed by the using block, and ADO.NET's
        /// ExecuteScalar yields null when no row is returned.
        /// </summary>
        private object ExecuteScalarByAddrId(string query, string addrId)
        {
            using (FbCommand cmd = new FbCommand(query, Database.Connection, Database.Transaction))
            {
                cmd.Parameters.AddWithValue("@addrId", addrId);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Holds the TreeNode that NodeChanged last recorded, shared by all instances; SetDefault
        /// and GetNodeFromPath use its FullPath to restore that selection.
        /// </summary>
        public static TreeNode SelectedNodeChangeEvent;
        /// <summary>
        /// Static id of the chosen street; NodeChanged clears it, LoadStreet preserves it across a
        /// reload, and SetOkato does nothing while it is set.
        /// </summary>
        public static string streetid = null;
        public void NodeChanged(ixdariaComboTreeBox cbox)
        {
            SelectedNodeChangeEvent = cbox.SelectedNode;
            streetid = null;

        }
        /// <summary>
        /// Filled by SetOkato: an exact address_item_okato for a second-level node, or a prefix
        /// ending in "%" for a top-level node.
        /// </summary>
        public static string okatoforall;
        /// <summary>
        /// Depends on GetAddrQuery having run on this same instance, since addresslvl is per
        /// instance while addrQueryStatic is static. At level 3 or 0 okatoforall keeps its previous
        /// value.
        /// </summary>
        public void SetOkato()
        {
            if (streetid != null)
            {
                return;
            }
            if (addresslvl == 2)
            {
                // Stripping everything but digits turns "(123)" into 123, the address_item_id key
                // stored by InitTree.
                int okatoToParse = int.Parse(Regex.Replace(addrQueryStatic, @"[^\d]", ""));
                okatoforall = addressItemOkatostreetDictionary[okatoToParse];
            }
            if (addresslvl == 1)
            {
                string okatoRegion = addrQueryStatic;
                // For a list such as "(123, 456)" IndexOf(',') is 4, so Substring(1, 4) gives
                // "123," and the digit filter leaves 123.
                if (addrQueryStatic.IndexOf(',', 0) != -1)
                {
                    okatoRegion = addrQueryStatic.Substring(1, addrQueryStatic.IndexOf(',', 0));
                }
                int okatoToParse = int.Parse(Regex.Replace(okatoRegion, @"[^\d]", ""));
                string okatoregForRequiredAlg = addressItemOkatostreetDictionary[okatoToParse];
                // The last three characters are replaced by "%", e.g. "12345678000" becomes
                // "12345678%".
                okatoforall = okatoregForRequiredAlg.Substring(0, okatoregForRequiredAlg.Length - 3) + "%";
            }
        }
        /// <summary>
        /// Parenthesised, comma-separated id list such as "(123)" or "(123, 456)"; stays empty when
        /// nothing is selected or the node is not in the dictionaries, and becomes "()" when a
        /// top-level node has no matching rows.
        /// </summary>
        public static string addrQueryStatic = string.Empty;

        /// <summary>
        /// Resets addrQueryStatic and addresslvl first, so every early return leaves them empty and
        /// 0. The node's depth then picks the dictionary: top-level nodes expand to all matching
        /// address_item_ids, and deeper nodes give their single key.
        /// </summary>
        public void GetAddrQuery(ixdariaComboTreeBox cbox)
        {
            addrQueryStatic = string.Empty;
            addresslvl = 0;
            // Empty text also drops the tree selection so both stay in step.
            if (StringUtils.IsNullOrEmpty(cbox.Text))
            {
                cbox.SelectedNode = null;
                return;
            }
            TreeNode node = cbox.SelectedNode;
            if (cbox.SelectedNode == null)
            {
                return;
            }
            if (node.Parent == null)
            {
                // A result of -1 means the node was not created by InitTree, and nothing is built.
                int key = GetKeyFromValue(node, regionDictionary);
                if (key == -1)
                {
                    return;
                }
                addresslvl = 1;
                //Достаем address_item_id города и округов, к которому принадлежит город
                FbCommand cmd = new FbCommand(String.Format(@"select distinct o.address_item_id from okatocatch(@addrId) o where o.okrugokato = {0}", key),
                                                               Database.Connection, Database.Transaction);
                // Uses the id remembered by InitTree, so InitTree must have run first.
                cmd.Parameters.AddWithValue("@addrId", addritemid);
                FbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string idfromdb = reader.GetString(0);
                    if (addrQueryStatic == "")
                    {
                        addrQueryStatic = idfromdb;
                    }
                    else
                    {
                        addrQueryStatic = addrQueryStatic + ", " + idfromdb;
                    }
                }
                reader.Close(); cmd.Dispose(); reader.Dispose();
            }
            else
                if (node.Parent.Parent == null)
                {
                    int key = GetKeyFromValue(node, okrugDictionary);
                    if (key == -1)
                    {
                        return;
                    }
                    addrQueryStatic = key.ToString();
                    addresslvl = 2;
                }
                else
                {
                    int key = GetKeyFromValue(node, streetDictionary);
                    if (key == -1)
                    {
                        return;
                    }
                    addrQueryStatic = key.ToString();
                    addresslvl = 3;
                }
            addrQueryStatic = "(" + addrQueryStatic + ")";
        }
        /// <summary>
        /// Restores the selection recorded by NodeChanged by matching FullPath, so it works on a
        /// rebuilt tree whose node objects differ; if no node matches, the selection becomes null.
        /// </summary>
        public void SetDefault(ixdariaComboTreeBox cbox)
        {
            if (SelectedNodeChangeEvent == null)
            {
                return;
            }
            TreeNode st = GetNodeFromPath(cbox.Nodes, SelectedNodeChangeEvent.FullPath, cbox);
            cbox.SelectedNode = st;
            cbox.SetTreeViewText(cbox, EventArgs.Empty);
        }
        /// <summary>
        /// Depth-first search over the whole tree: the first node whose FullPath equals path is
        /// selected, scrolled into view and the box focused. It returns null when nothing has been
        /// recorded or no node matches.
        /// </summary>
        public TreeNode GetNodeFromPath(TreeNodeCollection nodes, string path, ixdariaComboTreeBox cbox)
        {
            if (SelectedNodeChangeEvent == null)
            {
                return null;
            }
            TreeNode getResTrNode = null;
            foreach (TreeNode node in nodes)
            {
                if (node.FullPath == path)
                {
                    cbox.SelectedNode = node;
                    cbox.SelectedNode.EnsureVisible();
                    cbox.Focus();
                    return node;
                }
                if (node.Nodes.Count > 0)
                {
                    getResTrNode = GetNodeFromPath(node.Nodes, path, cbox);
                }
                if (getResTrNode != null)
                {
                    return getResTrNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the full region setting (with several rows the last wins) and returns its first 8
        /// characters followed by "%" as a LIKE prefix.
        /// </summary>
        public string getokato()
        {
            string okato = "";
            FbDataReader rdr;
            string query = @"select ap.val from app_settings ap where ap.id = 'IXDARIA.REGION.SETTLEMENT'";
            rdr = new FbCommand(query, Database.Connection, Database.Transaction).ExecuteReader();
            while (rdr.Read())
            {
                okato = rdr.GetString(0);
            }
            return okato.Substring(0, 8) + "%";
        }

        /// <summary>
        /// Reverse lookup by linear scan; TreeNode does not override ==, so this compares
        /// references and only the exact node objects stored by InitTree match.
        /// </summary>
        public int GetKeyFromValue(TreeNode valueVar, Dictionary<int, TreeNode> dictionary)
        {
            foreach (int key in dictionary.Keys)
            {
                if (dictionary[key] == valueVar)
                {
                    return key;
                }
            }
            return -1;
        }
        

        /// <summary>
        /// Переключатель всех чекбоксов
        /// </summary>
        public enum CheckModel
        {
            /// <summary>
            /// Unchecked and Clear are aliases of UncheckAll (0); CheckNodes treats every value
            /// except Reverse and CheckAll as uncheck.
            /// </summary>
            UncheckAll = 0, CheckAll = 1, Reverse = 2, Unchecked = UncheckAll, Clear = UncheckAll
        }

        #region выполнение запросов
        /// <summary>
        /// Shortcut that joins the conditions with AND.
        /// </summary>
        public string MakeQuery(Dictionary<string, string> b, SearchControl self, params string[] orValues)
        {
            return MakeQuery(b, "AND", self, orValues);
        }

        /// <summary>
        /// Each entry is written as "(" + key + value + ")", the key being the field expression and
        /// the value a fragment such as " &gt;= 5". E.g. {"A.X":" &gt;= 5","A.Y":" &lt;= 7"} gives
        /// "(A.X &gt;= 5)\r\nAND (A.Y &lt;= 7)". With orValues each term becomes "((A.X &gt;= 5) OR
        /// (extra))".
        /// </summary>
        public string MakeQuery(Dictionary<string, string> b, string Operand, SearchControl self, params string[] orValues)
        {
            // Trimmed, case-insensitive AND or OR is kept exactly as passed; anything else,
            // including an empty string, becomes AND.
            if (Operand == string.Empty || (Operand.Trim().ToUpper() != "AND" && Operand.Trim().ToUpper() != "OR"))
            {
                Operand = "AND";
            }
            string FormName = string.Empty;
            if (self != null)
            {
                FormName = self.GetType().FullName;
            }

            bool andFlag = false;
            StringBuilder q = new StringBuilder();
            bool HasExtra = orValues.Length != 0;

            foreach (string key in b.Keys)
            {
                if (andFlag)
                {
                    q.Append("\r\n" + Operand + " ");
                }
                andFlag = true;

                if (HasExtra)
                {
                    q.Append("(");
                }

                q.Append("(");
                q.Append(key);
                q.Append(b[key]);
                q.Append(")");

                if (HasExtra)
                {
                    foreach (string additions in orValues)
                    {
                        q.Append(" OR (");
                        q.Append(additions);
                        q.Append(")");
                    }
                    q.Append(")");
                }
            }
            string m = q.ToString();
            // The BEGIN/END markers carry the runtime type name of self; with no conditions or no
            // self the result has no markers, and no conditions gives an empty string.
            if (m != string.Empty && !string.Empty.Equals(FormName))
            {
                m = "/* BEGIN (" + FormName + ") */" + "\r\n" + m + "\r\n" + "/* END (" + FormName + ") */" + "\r\n";
            }
            return m;
        }

        public string MakeQuery(Dictionary<string, string> b, SearchControl self)
        {
            return MakeQuery(b, self, new string[] { });
        }

        #endregion
        #region функции управления чекбоксами
        /// <summary>
        /// Recurses into every child, so the whole subtree gets the same rule; Reverse flips each
        /// node on its own rather than mirroring the parent.
        /// </summary>
        public void CheckNodes(CheckModel cm, TreeNodeCollection tnc)
        {
            foreach (TreeNode node in tnc)
            {
                if (cm == CheckModel.Reverse)
                {
                    node.Checked = !node.Checked;
                }
                else
                {
                    node.Checked = (cm == CheckModel.CheckAll);
                }
                CheckNodes(cm, node.Nodes);
            }
        }
        #endregion

        #region вспомогательные методы
        /// <summary>
        /// Placeholder text is drawn only at run time and only while the control has no child
        /// controls, so a subclass that adds its own controls never shows it.
        /// </summary>
        private void AbstractCard_Paint(object sender, PaintEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            if (Controls.Count > 0)
            {
                return;
            }
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            sf.FormatFlags = StringFormatFlags.DisplayFormatControl;
            sf.Trimming = StringTrimming.EllipsisWord;
            e.Graphics.DrawString("Параметры фильтрации не настроены", Font, Brushes.SteelBlue, Bounds, sf);
        }
        #endregion
        #region перегруженая функция для запросов 
        /// <summary>
        /// Writes into b a house-number range on table.house compared through strnum_to_int, with
        /// quotes in the user's values doubled. If either bound contains a letter, a second entry
        /// compares table.HULLHOUSE with the lower-cased letter part. Nothing is added when both
        /// bounds are empty.
        /// </summary>
        public void AddQueryHouse(ref Dictionary<string, string> b, string table, string HouseFrom, string HouseTo)
        {
            if (HouseFrom != String.Empty || HouseTo != String.Empty)
            {
                string HousePattern = "(select num from strnum_to_int('{0}'))";
                string HouseTo2 = StringUtils.IsNullOrWhiteSpace(HouseTo) ? string.Empty : string.Format(HousePattern, HouseTo.Replace("'", "''"));
                string HouseFrom2 = StringUtils.IsNullOrWhiteSpace(HouseFrom) ? string.Empty : string.Format(HousePattern, HouseFrom.Replace("'", "''"));
                // E.g. HouseFrom "5", HouseTo "" gives key "(select num from
                // strnum_to_int(t.house))" and value " >= (select num from strnum_to_int('5'))".
                b[string.Format("(select num from strnum_to_int({0}.house))", table)] =
                    GetLessMoreString(string.Format("(select num from strnum_to_int({0}.house))", table), HouseFrom2, HouseTo2);

                if (HouseFrom.Any(char.IsLetter) || HouseTo.Any(char.IsLetter))
                {
                    // The "|," separators survive GetLessMoreString, which turns every "," into
                    // "."; the resulting "|." is then turned back into "," below, restoring
                    // REPLACE's argument list.
                    string HouseLetterPattern = "(lower(trim(REPLACE('{0}'|, cast((select NUM from strnum_to_int('{0}')) as integer)|, ''))))";
                    string HouseFromLetter = HouseFrom.Any(char.IsLetter)
                                                ? string.Format(HouseLetterPattern, HouseFrom.Replace("'", "''")).ToLower() : string.Empty;
                    string HouseToLetter = HouseTo.Any(char.IsLetter)
                                                ? string.Format(HouseLetterPattern, HouseTo.Replace("'", "''")).ToLower() : string.Empty;
                    b[string.Format("({0}.HULLHOUSE)", table)] =
                        GetLessMoreString(string.Format("({0}.HULLHOUSE)", table), HouseFromLetter, HouseToLetter).Replace("|.", ",");
                }
            }
        }

        /// <summary>
        /// Both arguments must be DateTime or null; dates are written with the current culture's
        /// short date format, and two nulls give an empty string.
        /// </summary>
        public string GetLessMoreDate(object Date1, object Date2)
        {
            if (Date1 != null && Date2 != null)
            {
                return " between '" + ((DateTime)Date1).ToShortDateString() + "' and '" + ((DateTime)Date2).ToShortDateString() + "'";
            }
            if (Date1 != null && Date2 == null)
            {
                return " >= '" + ((DateTime)Date1).ToShortDateString() + "'";
            }
            if (Date1 == null && Date2 != null)
            {
                return " <= '" + ((DateTime)Date2).ToShortDateString() + "'";
            }
            return string.Empty;
        }

        /// <summary>
        /// Empty means open-ended, and decimal commas become dots, e.g. ("1,5", "") gives " &gt;=
        /// 1.5" and ("1", "3") gives " between 1 and 3".
        /// </summary>
        public string GetLessMoreNum(string v1, string v2)
        {
            if (v1 != string.Empty && v2 != string.Empty)
            {
                return " between " + v1.Replace(",", ".") + " and " + v2.Replace(",", ".");
            }
            if (v1 != string.Empty && v2 == string.Empty)
            {
                return " >= " + v1.Replace(",", ".");
            }
            if (v1 == string.Empty && v2 != string.Empty)
            {
                return " <= " + v2.Replace(",", ".");
            }
            return string.Empty;
        }

        /// <summary>
        /// Repeats field for the upper bound because MakeQuery supplies only the first occurrence,
        /// e.g. (f, "1", "3") gives " &gt;= 1 and f &lt;= 3", which MakeQuery wraps as "(f &gt;= 1
        /// and f &lt;= 3)".
        /// </summary>
        public string GetLessMoreString(string field, string v1, string v2)
        {
            if (v1 != string.Empty && v2 != string.Empty)
            {
                return " >= " + v1.Replace(",", ".") + " and " + field + " <= " + v2.Replace(",", ".");
            }
            if (v1 != string.Empty && v2 == string.Empty)
            {
                return " >= " + v1.Replace(",", ".");
            }
            if (v1 == string.Empty && v2 != string.Empty)
            {
                return " <= " + v2.Replace(",", ".");
            }
            return string.Empty;
        }

        /// <summary>
        /// DBNull from a bound data row counts as no selection, like null.
        /// </summary>
        public bool CheckNullCbox(ComboBox cbox)
        {
            return (cbox.SelectedValue != null && cbox.SelectedValue != DBNull.Value);
        }

        /// <summary>
        /// The query's first column becomes the item's Object and the second its Title; existing
        /// items are removed first.
        /// </summary>
        public void FillComboBox(ComboBox cbox, string sql)
        {
            FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction);
            FbDataReader resReader = cmd.ExecuteReader();
            cbox.Items.Clear();
            while (resReader.Read())
            {
                CustomCollectionItem item = new CustomCollectionItem();
                item.Object = resReader.GetString(0);
                item.Title = resReader.GetString(1);
                cbox.Items.Add(item);
            }
            resReader.Close(); cmd.Dispose();
        }
        /// <summary>
        /// Same two-column contract as FillComboBox, filling a CheckedListBox instead.
        /// </summary>
        public void FillCLB(CheckedListBox clb, string sql)
        {
            FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction);
            FbDataReader resReader = cmd.ExecuteReader();
            clb.Items.Clear();
            while (resReader.Read())
            {
                CustomCollectionItem item = new CustomCollectionItem();
                item.Object = resReader.GetString(0);
                item.Title = resReader.GetString(1);
                clb.Items.Add(item);
            }
            resReader.Close(); cmd.Dispose();
        }

        public void SetCheckStateForAll(CheckedListBox clb, bool state)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, state);
            }
        }


        #endregion
        #region Protected and Private members

        /// <summary>
        /// These flags are static, so a value set through one control is seen by every
        /// SearchControl.
        /// </summary>
        public static string AgeDate = string.Empty;
        public static bool PRcheck = false;
        public static bool AllOrNot = false;
        public static bool PhysFace = false;
        public static bool CattleCheck = false;
        public static bool CbNoClosedCheck = false;
        public static bool AgeCheck = false;
        /// <summary>
        /// 0 none, 1 top-level, 2 second-level, 3 third-level node; set by GetAddrQuery and read by
        /// SetOkato on the same instance.
        /// </summary>
        public int addresslvl = 0;
        private IContainer components = null;
        private Collections.ParameterCollection _Parameters = null;
        /// <summary>
        /// Set by Init only after all steps finish, so an exception during initialisation lets a
        /// later Init retry.
        /// </summary>
        private bool inited = false;
        #endregion
        #region constructor, dispose and initilization
        /// <summary>
        /// Parameters starts as an empty collection; the view and join collections are created
        /// later by Init.
        /// </summary>
        public SearchControl()
        {
            InitializeComponent();
            Parameters = new ParameterCollection();
        }

        /// <summary>
        /// Sets the white auto-scrolling surface and hooks the Paint handler that draws the
        /// placeholder.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // AbstractCard
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "AbstractCard";
            this.Size = new System.Drawing.Size(472, 311);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AbstractCard_Paint);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Инициализация карточки
        /// </summary>
        public void Init()
        {
            // Repeated calls do nothing once initialisation has completed.
            if (inited)
            {
                return;
            }
            // GlobalInit must come first so InitData fills fresh collections, and ResetFilter then
            // applies defaults to the controls InitData prepared.
            GlobalInit();
            InitData();
            ResetFilter();
            inited = true;
        }

        /// <summary>
        /// Глобальная инициализация
        /// </summary>
        private void GlobalInit()
        {
            Columns = new ViewColumnCollection();
            Joins = new JoinCollection();
            ChildJoins = new ChildJoinCollection();
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

    /// <summary>
    /// Describes one selectable output column; ToString returns Title, so list controls show the
    /// title.
    /// </summary>
    public class ViewColumn
    {
        /// <summary>
        /// Columns are included in totals by default unless a caller clears this.
        /// </summary>
        public bool Totolize = true;
        public string ID { get; set; }
        public string Title { get; set; }
        public bool Checked;
        public bool Disabled;

        public Dictionary<string, string> ColumnsArray = null;

        public ViewColumn(string id, string title)          //конструктор 1
        {
            ID = id;
            Title = title;
        }

        public ViewColumn(string id, string title, bool check)          //конструктор 2
        {
            ID = id;
            Title = title;
            Checked = check;
        }

        public ViewColumn(string id, string title, bool check, bool disabled)          //конструктор 3
        {
            ID = id;
            Title = title;
            Checked = check;
            Disabled = disabled;
        }

        /// <summary>
        /// Конструктор 
        /// </summary>
        /// <param name="id">ID поля</param>
        public ViewColumn(string id)          //конструктор 4
        {
            // With only an id the title is the id itself.
            ID = Title = id;
        }

        /// <summary>
        /// Возвращает заголовок, принадлежащий колонке
        /// </summary>
        /// <returns>Заголовок</returns>
        public override string ToString()
        {
            return Title;
        }
    }

    /// <summary>
    /// Базовый класс для Справочных словарей
    /// </summary>
    public class OrderedDictonaryBase
    {
        public System.Collections.Specialized.OrderedDictionary Dictionary { get; set; }

        /// <summary>
        /// OrderedDictionary keeps insertion order, so columns are listed in the order they were
        /// added.
        /// </summary>
        public OrderedDictonaryBase()
        {
            Dictionary = new System.Collections.Specialized.OrderedDictionary();
        }
    }

    /// <summary>
    /// Коллекция колонок, которые будут выведены во View
    /// </summary>
    public class ViewColumnCollection : OrderedDictonaryBase
    {
        /// <summary>
        /// Reading a missing key returns null; assigning adds a new column or replaces the existing
        /// one.
        /// </summary>
        public ViewColumn this[string key]
        {
            get { return (ViewColumn)Dictionary[key]; }
            set { Dictionary[key] = value; }
        }


        public System.Collections.ICollection Keys { get { return Dictionary.Keys; } }
        public System.Collections.ICollection Values { get { return Dictionary.Values; } }

        /// <summary>
        /// Добавляет колонку во View
        /// </summary>
        /// <param name="value">Колонка</param>
        public void Add(ViewColumn value)
        {
            // The ID is the key, so adding a second column with the same ID throws
            // ArgumentException.
            Dictionary.Add(value.ID, value);
        }

        public void Add(string id, string title)
        {
            Dictionary.Add(id, new ViewColumn(id, title));
        }

        public void Add(string id, string title, bool check)
        {
            Dictionary.Add(id, new ViewColumn(id, title, check));
        }

        public void Add(string id, string title, bool check, bool disabled)
        {
            Dictionary.Add(id, new ViewColumn(id, title, check, disabled));
        }

        /// <summary>
        /// Проверяет наличие колонки в коллекции
        /// </summary>
        /// <param name="key">Имя колонки для поиска</param>
        /// <returns>true - если колонка найдена, false - в противном случае</returns>
        public bool Contains(string key)
        {
            return Dictionary.Contains(key);
        }

        /// <summary>
        /// Проверяет наличие колонки в коллекции
        /// </summary>
        /// <param name="value">Колонка для поиска</param>
        /// <returns>true - если колонка найдена, false - в противном случае</returns>
        public bool Contains(ViewColumn value)
        {
            return Dictionary.Contains(value.ID);
        }

        public void Remove(string key)
        {
            Dictionary.Remove(key);
        }

        public void Remove(ViewColumn value)
        {
            Dictionary.Remove(value.ID);
        }
    }

    /// <summary>
    /// Вспомогательный класс, используемый для формирования запросов
    /// </summary>
    public class JoinCollection : DictionaryBase
    {
        /// <summary>
        /// Table names are upper-cased on every access, so "Street" and "STREET" refer to the same
        /// join; a missing table reads as null.
        /// </summary>
        public string this[string key]
        {
            get { return (string)Dictionary[key.ToUpper()]; }
            set { Dictionary[key.ToUpper()] = value; }
        }

        public System.Collections.ICollection Keys { get { return Dictionary.Keys; } }
        public System.Collections.ICollection Values { get { return Dictionary.Values; } }

        /// <summary>
        /// Only the first join for a table is kept, and later Add calls are ignored; the indexer
        /// setter is the way to replace one.
        /// </summary>
        public void Add(string table, string join)
        {
            if (!Dictionary.Contains(table.ToUpper()))
            {
                Dictionary.Add(table.ToUpper(), join);
            }
        }

        public bool Contains(string table)
        {
            return Dictionary.Contains(table.ToUpper());
        }

        public void Remove(string table)
        {
            Dictionary.Remove(table.ToUpper());
        }
    }

    /// <summary>
    /// Ordered list of strings that rejects duplicates in Add and Insert.
    /// </summary>
    public class ChildJoinCollection : CollectionBase
    {
        /// <summary>
        /// Индексатор по коллекции
        /// </summary>
        public string this[int index]
        {
            get { return (string)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Добавление в коллекцию
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>Индекс вставленного элемента</returns>
        public int Add(string value)
        {
            // Adding an existing value returns its current index, e.g. with ["a","b"] Add("b")
            // returns 1 and the list is unchanged.
            return List.Contains(value) ? List.IndexOf(value) : List.Add(value);
        }

        /// <summary>
        /// Получение индекса заданного элемента
        /// </summary>
        /// <param name="value">Значение</param>
        /// <returns>Индекс</returns>
        public int IndexOf(string value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Вставка по индексу
        /// </summary>
        /// <param name="index">Индекс</param>
        /// <param name="value">Значение</param>
        public void Insert(int index, string value)
        {
            // A duplicate value is ignored silently, so the list keeps its length.
            if (!List.Contains(value))
            {
                List.Insert(index, value);
            }
        }

        /// <summary>
        /// Удаление указанного объекта из коллекции
        /// </summary>
        /// <param name="value">Значение, которое необходимо удалить</param>
        public void Remove(string value)
        {
            List.Remove(value);
        }

        public bool Contains(string value)
        {
            return List.Contains(value);
        }
    }
}
