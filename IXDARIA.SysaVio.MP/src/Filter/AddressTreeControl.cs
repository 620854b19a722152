/*
 * Shows a pop-up tree of addresses that loads level by level from the Firebird procedure
 * LIST_ADDRESS_ITEM_NODE. InitTree must run first: it stores the database, loads the root level
 * and then opens the branch named in the application settings. Each item that is not a street gets
 * a "temp" placeholder child so the tree shows an expander. Expanding the node swaps the
 * placeholder for the real children. Typing in the search box highlights matches in the
 * owner-drawn nodes, and Enter or the search button steps the selection through them. Both links
 * raise ButtonClick with OK or Cancel and close the pop-up, and a grip at the bottom-right corner
 * resizes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Filter
{
    public partial class AddressTreeControl : IXDARIA.Core.Controls.ixdariaContextMenu
    {
        #region Блок полей

        /// <summary>
        /// Drag state for the resize grip: it is set by a left-button press, cleared on release,
        /// and mx/my keep the grip-relative point where the press happened.
        /// </summary>
        private bool resizing = false;
        private int mx;
        private int my;

        /// <summary>
        /// Nodes whose text matches the current search text, in tree order. The list is rebuilt
        /// after the text changes, and findPos points at the next one to select.
        /// </summary>
        private List<TreeNode> nodes = new List<TreeNode>();
        private FbDatabase Database;

        /// <summary>
        /// {0} takes the parent ID and {1} the parent OKATO, either as a quoted literal or NULL.
        /// Both are placed by string.Format, so callers must quote and escape them. Rows whose
        /// OKATO is '999' are left out.
        /// </summary>
        private const string TREE_QUERY = "SELECT * FROM LIST_ADDRESS_ITEM_NODE({0}, {1}, null) WHERE OKATO <> '999'";
        #endregion

        public AddressTreeControl()
        {
            InitializeComponent();
            this.BeforeShow += AddressTreeControl_BeforeShow;
        }
        /// <summary>
        /// Makes sure the automatic expansion in BeforeShow happens only the first time the pop-up
        /// is shown.
        /// </summary>
        bool first = true;

        private void AddressTreeControl_BeforeShow(object sender, EventArgs e)
        {
            if (first)
            {
                // Only a single root is expanded at once, so its children are visible straight
                // away; with several roots nothing is expanded.
                if (tv.Nodes.Count == 1)
                {
                    foreach (TreeNode i in tv.Nodes)
                    {
                        i.Expand();
                    }
                }
                first = false;
            }
        }

        private void sizeBox_MouseUp(object sender, MouseEventArgs e)
        {
            resizing = false;
        }

        private void sizeBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (resizing)
            {
                Size size = this.Size;
                // The grip is anchored to the bottom-right corner and moves with it, so each move
                // is measured from the same press point. Example: press at (5,5), move to (15,8):
                // width grows by 10 and height by 3.
                size.Width += e.X - mx;
                size.Height += e.Y - my;
                this.Size = size;
            }
            return;
        }

        private void sizeBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                resizing = true;
                mx = e.X;
                my = e.Y;
            }
            return;
        }

        public event TreeControlButtonClickEventHandler ButtonClick;
        public delegate void TreeControlButtonClickEventHandler(DialogResult dialogResult);

        private void vllSelect_Click(object sender, EventArgs e)
        {
            // Both links share this handler, and the sender decides the result. ButtonClick is
            // raised before Close.
            DialogResult res = (sender == this.vllSelect) ? DialogResult.OK : DialogResult.Cancel;

            if (ButtonClick != null) ButtonClick.Invoke(res);
            Close();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            bool sizeBoxRendered = true;
            Size szb;
            try
            {
                // The visual-style renderer throws when visual styles are unavailable; in that
                // case a 16x16 box and the classic size grip are used instead.
                szb = ScrollBarRenderer.GetSizeBoxSize(e.Graphics, System.Windows.Forms.VisualStyles.ScrollBarState.Normal);
            }
            catch
            {
                szb = new Size(16, 16);
                sizeBoxRendered = false;
            }
            panel2.Width = szb.Width;
            panel2.Height = szb.Height;
            // Keeps the grip in the bottom-right corner of its parent panel, 1 pixel from the
            // right edge, at whatever size the renderer reports.
            panel2.Left = panel2.Parent.Width - szb.Width - 1;
            panel2.Top = panel2.Parent.Height - szb.Height;
            if (sizeBoxRendered)
            {
                ScrollBarRenderer.DrawSizeBox(e.Graphics, panel2.ClientRectangle, System.Windows.Forms.VisualStyles.ScrollBarSizeBoxState.RightAlign);
            }
            else
            {
                System.Windows.Forms.ControlPaint.DrawSizeGrip(e.Graphics, panel2.BackColor, panel2.ClientRectangle);
            }
        }

        #region AddressTree

        /// <summary>
        /// Every later load and search depends on the database stored here. The tree is cleared,
        /// the root level is loaded, and then the configured branch is opened.
        /// </summary>
        public void InitTree(FbDatabase database)
        {
            Database = database;
            tv.Nodes.Clear();
            LoadNextLevel(tv.Nodes, null);
            PreapareTree();
        }

        /// <summary>
        /// Первоначальная процедура интыализации дерева.
        /// </summary>
        private void PreapareTree()
        {
            // The setting is a comma-separated address. Its third part names a child of the first
            // root. When the setting is missing, the text "null" splits into one item and the
            // method returns early.
            string okato = Database.ExecuteSQLScalar("select val from app_settings where id = 'IXDARIA.ADMINISTRATION.ADDRESS'")?.ToString() ?? "null";
            string[] items = okato.Split(',');

            if (items.Length < 3) return;
            if (tv.Nodes.Count < 1) return;

            TreeNode currentNode = tv.Nodes[0];
            LoadNextLevel(currentNode.Nodes, currentNode);
            int currentIndex = FindNodeIndexByText(currentNode, items[2].Trim());
            if (currentIndex < 0) return;
            currentNode = currentNode.Nodes[currentIndex];

            LoadNextLevel(currentNode.Nodes, currentNode);

            // The second step looks for the district name that GetOkato returns among the children
            // of the node just chosen.
            currentIndex = FindNodeIndexByText(tv.Nodes[0].Nodes[currentIndex], GetOkato());
            if (currentIndex < 0) return;
            currentNode = currentNode.Nodes[currentIndex];

            LoadNextLevel(currentNode.Nodes, currentNode);
            // When the chosen node has more than one child, its first child is scrolled into view
            // before the node is selected.
            if (currentNode.Nodes.Count > 1)
                currentNode.Nodes[0].EnsureVisible();
            tv.SelectedNode = currentNode;
        }

        /// <summary>
        /// Splits the path at commas and ignores the first part, because the first root always
        /// stands for it; up to four further parts are matched one level each. Example: "R, A, B"
        /// selects child B of child A of the root. The method stops quietly at the first part that
        /// does not match, and the selection stays as it was.
        /// </summary>
        public void SelectNode(string path)
        {
            string[] tr = path.Split(',');

            if (tr.Length < 2)
            {
                tv.SelectedNode = tv.Nodes[0];
                return;
            }

            TreeNode parent = tv.Nodes[0];
            int index = FindNodeIndexByText(parent, tr[1].Trim());

            if (index < 0) return;
            parent = parent.Nodes[index];

            if (tr.Length < 3)
            {
                tv.SelectedNode = parent;
                return;
            }

            index = FindNodeIndexByText(parent, tr[2].Trim());
            if (index < 0) return;
            parent = parent.Nodes[index];

            if (tr.Length < 4)
            {
                tv.SelectedNode = parent;
                return;
            }

            // Only the third and fourth levels load their placeholder here; the first two levels
            // are searched as they are.
            if (parent.Nodes[0].Text == "temp")
                LoadNextLevel(parent);

            index = FindNodeIndexByText(parent, tr[3].Trim());
            if (index < 0) return;
            parent = parent.Nodes[index];

            if (tr.Length < 5)
            {
                tv.SelectedNode = parent;
                return;
            }

            if (parent.Nodes[0].Text == "temp")
                LoadNextLevel(parent);

            index = FindNodeIndexByText(parent, tr[4].Trim());
            if (index < 0) return;
            parent = parent.Nodes[index];


            tv.SelectedNode = parent;
        }

        /// <summary>
        /// Compares the upper-cased texts (each node's FullName) and returns the first match's
        /// index, or -1 if none matches.
        /// </summary>
        private int FindNodeIndexByText(TreeNode parent, string text)
        {
            for (int i = 0; i < parent.Nodes.Count; i++)
            {
                TreeNode node = parent.Nodes[i];

                if (node.Text.ToUpper() == text.ToUpper())
                {
                    return node.Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Reads the OKATO setting and falls back to the region settlement setting when it is
        /// empty. When the row is missing the value becomes the text "null", which is not empty.
        /// The OKATO is then turned into a district name, or "null" if there is none.
        /// </summary>
        private string GetOkato()
        {
            var okato = Database.ExecuteSQLScalar("select val from APP_SETTINGS where ID = 'IXDARIA.ADMINISTRATION.OKATO'") ?? "null";
            if (StringUtils.IsNullOrEmpty(okato.ToString()))
            {
                okato = Database.ExecuteSQLScalar("select val from APP_SETTINGS where ID = 'IXDARIA.REGION.SETTLEMENT'") ?? "null";// берем ту, что указана в настройке по региону
            }
            // Apostrophes are doubled so the value stays a single SQL string literal.
            return Database.ExecuteSQLScalar(string.Format("select nm_okrug from F2_OKATO_OKRUG('{0}')", okato.ToString().Replace("'", "''")))?.ToString() ?? "null";
        }

        /// <summary>
        /// Загружает в дерево элементы, начиная с уровня <paramref name="nodes"/>
        /// </summary>
        /// <param name="nodes">коллекция, в которую добавляются загруженные элементы</param>
        /// <param name="parentNode">родительский узел или null для корневого уровня</param>
        private void LoadNextLevel(TreeNodeCollection nodes, TreeNode parentNode)
        {
            string sql;
            if (parentNode == null)
            {
                string currentOkato = "NULL";
                GetAddressItemId(AppData.Settings.MP.Address, out currentOkato);

                // The root level passes NULL for both the parent ID and the OKATO.
                sql = String.Format(TREE_QUERY, "null", "null");
            }
            else
            {
                AddressItem parentItem = ((AddressItem)parentNode.Tag);

                string parent_id = (parentItem.ID == null) ? "NULL" : parentItem.ID.ToString();
                // The OKATO is passed as NULL when it is missing or holds the text "NULL";
                // otherwise it is quoted with doubled apostrophes.
                string parent_okato = (parentItem.OKATO == null || parentItem.OKATO == "NULL") ? "NULL" : "'" + parentItem.OKATO.Replace("'", "''") + "'";
                sql = String.Format(TREE_QUERY, parent_id, parent_okato);

                // Removes the placeholder and any earlier children, so a reload does not add
                // duplicates.
                parentNode.Nodes.Clear();
            }

            FbDataReader reader = Database.ExecuteSQL(sql);
            string currentOkato2 = GetOkato();

            try
            {
                while (reader.Read())
                {
                    AddressItem item = new AddressItem();
                    // Columns are read by position: 0 full name (shown as the node text), 1 OKATO,
                    // 2 ID (NULL becomes 0), 3 name, 4 type name, 5 street flag.
                    item.FullName = reader.GetString(0);

                    item.OKATO = reader.GetString(1);

                    if (reader.IsDBNull(2))
                    {
                        item.ID = 0;
                    }
                    else
                    {
                        item.ID = reader.GetInt32(2);
                    }

                    item.Name = reader.GetString(3);

                    item.NameType = reader.GetString(4);


                    item.IsStreet = reader.GetInt32(5);

                    TreeNode node = nodes.Add(item.FullName);

                    node.Tag = item;

                    // tv_BeforeExpand finds this placeholder by its text "temp" and loads the real
                    // children in its place.
                    if (item.IsStreet != 1) node.Nodes.Add("temp");

                    node.Collapse();
                }
            }
            catch (Exception) { }

            reader.Close();
        }

        #endregion

        /// <summary>
        /// Returns the address item ID and its OKATO for an ADDRESS_ID, both as text. The result is
        /// "NULL" when the input is empty, null or not numeric, or when no row is found. Parsing
        /// into a long means only digits reach the formatted SQL.
        /// </summary>
        private string GetAddressItemId(string AID, out string okato)
        {
            okato = "NULL";
            if (AID == String.Empty) return "NULL";
            if (AID == null) return "NULL";

            long addressId;
            if (!long.TryParse(AID.Trim(), out addressId)) return "NULL";

            FbDataReader reader = Database.ExecuteSQL(string.Format(@"
        SELECT COALESCE(ai.ADDRESS_ITEM_ID, 'NULL'), COALESCE(ai.ADDRESS_ITEM_OKATO, 'NULL')
        FROM ADDRESS a
        INNER JOIN ADDRESS_ITEM ai ON ai.ADDRESS_ITEM_ID = a.ADDRESS_ITEM_ID
        WHERE a.ADDRESS_ID = {0}", addressId));

            if (!reader.Read())
            {
                reader.Close();
                return "NULL";
            }

            okato = reader[1].ToString();
            string result = reader[0].ToString();
            reader.Close();
            return result;
        }



        private void LoadNextLevel(TreeNode parent)
        {
            LoadNextLevel(parent.Nodes, parent);
        }

        private void tv_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Loads only while the first child is still the placeholder, so a branch that is
            // already loaded is not queried again when it is expanded again.
            if (e.Node == null || (e.Node.Nodes.Count >= 1 && e.Node.Nodes[0].Text == "temp"))
                LoadNextLevel(e.Node);
        }

        private void tv_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // A focused node keeps the default drawing with selection colours. Other nodes are
            // drawn by hand, so their first match can get a yellow background under the text.
            if ((e.State & TreeNodeStates.Focused) != 0)
            {
                e.DrawDefault = true;
                return;
            }

            e.DrawDefault = false;

            var s = tbFind.Text;

            if (!String.Empty.Equals(s) && e.Node.Text.ToUpper().IndexOf(s.ToUpper()) >= 0)
            {
                e.Graphics.FillRectangle(Brushes.Yellow, GetFindRect(e, s));
            }

            TextRenderer.DrawText(e.Graphics, e.Node.Text, tv.Font, e.Bounds, tv.ForeColor);
        }

        private Rectangle GetFindRect(DrawTreeNodeEventArgs e, string text)
        {
            // The match's x offset is the measured width of the text before it, and its width is
            // the measured width of the matched part. Example: "Moscow" with "sc" measures "Mo"
            // for x and "sc" for the width.
            int index = e.Node.Text.ToUpper().IndexOf(text.ToUpper());
            int length = text.Length;

            // One Graphics object from the control is created on first use and kept for all later
            // measuring.
            if (c == null)
            {
                c = this.CreateGraphics();
            }

            string tempText;

            int x = 0;
            if (index > 0)
            {
                tempText = e.Node.Text.Substring(0, index);
                x = (int)(c.MeasureString(tempText, e.Node.TreeView.Font).Width);
            }

            tempText = e.Node.Text.Substring(index, length);

            int width = (int)(c.MeasureString(tempText, e.Node.TreeView.Font).Width);

            // Shrinks the rectangle by 2 pixels at the top and bottom so the highlight sits inside
            // the row.
            return Rectangle.Inflate(new Rectangle(e.Bounds.X + x, e.Bounds.Y, width, e.Bounds.Height), 0, -2);
        }

        private void TextBoxWithButtons1_TextChanged(object sender, EventArgs e)
        {
            // Clearing the matches makes Find rebuild them for the new text, and the invalidate
            // redraws the highlights.
            nodes.Clear();
            Find();

            tv.Invalidate();
        }

        private void textBoxButton1_Click(object sender, EventArgs e)
        {
            Find();
        }

        private int findPos = 0;

        private void Find()
        {
            // Empty search text does nothing. Matches are collected only when the list is empty,
            // so repeated calls step through the same list.
            if (String.Empty.Equals(tbFind.Text)) return;

            if (nodes.Count == 0)
            {
                MakeNodes(tv.Nodes, tbFind.Text);
            }

            SelectNextNode();
        }

        private void SelectNextNode()
        {
            if (nodes.Count == 0) return;

            // Wraps around after the last match. Example: with 3 matches findPos goes 0, 1, 2 and
            // then back to 0.
            if (findPos >= nodes.Count) findPos = 0;

            tv.SelectedNode = nodes[findPos];
            // Expanding the node may load its children lazily, but those children are not added to
            // the match list until the search text changes.
            tv.SelectedNode.Expand();
            findPos++;
        }

        private Graphics c;

        private void MakeNodes(TreeNodeCollection tn, string text)
        {
            foreach (TreeNode item in tn)
            {
                if (item.Text.ToUpper().IndexOf(text.ToUpper()) >= 0) nodes.Add(item);
                // Only expanded nodes are searched in depth, so collapsed or unloaded branches are
                // not looked through.
                if (item.IsExpanded) MakeNodes(item.Nodes, text);
            }
            findPos = 0;
        }

        private void tbFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the next match, just like the search button.
            if (e.KeyChar == '\r')
            {
                Find();
            }
        }
    }
}
