/*
 * Lists permitted land-use codes in a tree, either for browsing or for picking one. Rows are read
 * from the database into a list once when the form loads. That list is then grouped into an "old"
 * tree (codes without a dot) and a "new" tree (dotted codes), shown together or apart. Typing in
 * the search box selects the first node whose code or title starts with the typed text. In
 * selection mode, Enter or a double-click confirms the selected node, and the caller reads
 * SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Data;
using static System.String;

namespace IXDARIA.SysaVio.MP.Objects.Books
{
    public class LandsPermittedUseList : DataEditorDialog
    {
        private readonly bool _selectionMode;

        private readonly object _currentId;


        /// <summary>
        /// When not selecting, only OK is shown, moved to sit where the two buttons were centred.
        /// </summary>
        public LandsPermittedUseList(bool selectionMode = false, object currentId = null)
        {
            _selectionMode = selectionMode;
            _currentId = currentId;
            InitializeComponent();
            if (!selectionMode)
            {
                btOk.Location = new System.Drawing.Point(268, 530);
                btCancel.Hide();
            }

        }

        /// <summary>
        /// Group and title nodes carry no Tag, so this returns null when one of them is selected.
        /// </summary>
        public LandsPermittedUseItem SelectedItem => tv.SelectedNode?.Tag as LandsPermittedUseItem;


        private List<LandsPermittedUseItem> _Items;

        /// <summary>
        /// Dapper maps the aliased columns onto the item's properties by name, and the connection
        /// is closed on return.
        /// </summary>
        public static List<LandsPermittedUseItem> LoadPermittedUseList(string connectionString)
        {
            using (var conn = new FbConnection(connectionString))
            {
                conn.Open();
                return
                    conn.Query<LandsPermittedUseItem>(
                        @"select ID_CODE as IdCode, TITLE as Title, SORT_INDEX as SortIndex from VW_BOOK_LANDS_FUNCTIONS")
                        .ToList();
            }
        }

        /// <summary>
        /// The current id is matched as a search prefix, so the first node whose code starts with
        /// it is selected, not only an exact match.
        /// </summary>
        private void LandsPermittedUseList_Load(object sender, EventArgs e)
        {
            _Items = LoadPermittedUseList(AppData.Settings.Database.GetConnectionString());
            tv.Nodes.Clear();
            LoadAll();
            if (_currentId != null && _currentId != DBNull.Value)
            {
                var node = GetNodeByText(_currentId.ToString(), tv.Nodes);
                if (node != null)
                {
                    tv.SelectedNode = node;
                }
            }
            else if (tv.Nodes.Count > 0)
            {
                tv.SelectedNode = tv.Nodes[0];
            }

            ActiveControl = tbFind;
        }

        private void LoadAll()
        {
            LoadOld(true);
            LoadNew(true);
        }

        /// <summary>
        /// A dotted code ending in ".0" is a parent, and any other dotted code is its child. A
        /// child takes the text before its first dot: "3.2" gives "3". It then joins the first
        /// parent, in SortIndex order, whose code starts with that text. Children with no such
        /// parent are left out.
        /// </summary>
        private void LoadNew(bool needUseMainNode = false)
        {

            var mainNode = new TreeNode("Новый справочник");
            // The group node is added to the tree before being filled, so its children appear
            // under it once AddRange runs.
            if (needUseMainNode) tv.Nodes.Add(mainNode);

            var items = _Items.Where(x => x.IdCode.Contains(".")).ToList();
            var nodes = items.Where(x => x.IdCode.EndsWith(".0")).OrderBy(x => x.SortIndex).Select(x => new TreeNode(x.DisplayTitle) { Tag = x }).ToArray();

            foreach (var item in items.Where(x => !x.IdCode.EndsWith(".0")).OrderBy(x => x.SortIndex))
            {
                var parentNode = nodes.FirstOrDefault(x => (x.Tag as LandsPermittedUseItem).IdCode.StartsWith(item.IdCode.Substring(0, item.IdCode.IndexOf("."))));
                parentNode?.Nodes.Add(new TreeNode { Text = item.DisplayTitle, Tag = item });
            }

            if (needUseMainNode)
            {
                mainNode.Nodes.AddRange(nodes);
                mainNode.Expand();
            }
            else
            {
                tv.Nodes.AddRange(nodes);
            }
        }

        /// <summary>
        /// Codes ending in "000" are parents, ordered by code. Each other code joins the first
        /// parent whose code starts with the child's first four characters. Any child code must
        /// therefore have at least four characters, or Substring throws.
        /// </summary>
        private void LoadOld(bool needUseMainNode = false)
        {
            var mainNode = new TreeNode("Старый справочник");
            if (needUseMainNode) tv.Nodes.Add(mainNode);

            var items = _Items.Where(x => !x.IdCode.Contains(".")).ToList();
            var nodes = items.Where(x => x.IdCode.EndsWith("000")).OrderBy(x => x.IdCode).Select(x => new TreeNode(x.DisplayTitle) { Tag = x }).ToArray();

            foreach (var item in items.Where(x => !x.IdCode.EndsWith("000")).OrderBy(x => x.IdCode))
            {
                var parentNode = nodes.FirstOrDefault(x => (x.Tag as LandsPermittedUseItem).IdCode.StartsWith(item.IdCode.Substring(0, 4)));
                parentNode?.Nodes.Add(new TreeNode { Text = item.DisplayTitle, Tag = item });
            }

            if (needUseMainNode)
            {
                mainNode.Nodes.AddRange(nodes);
                mainNode.Expand();
            }
            else
            {
                tv.Nodes.AddRange(nodes);
            }
        }

        /// <summary>
        /// Each radio button raises CheckedChanged both when checked and when unchecked, so one
        /// switch rebuilds the tree twice with the same result.
        /// </summary>
        private void ChangeView(object sender, EventArgs e)
        {
            tv.Nodes.Clear();

            if (rbAll.Checked)
            {
                LoadAll();
            }
            else if (rbNew.Checked)
            {
                LoadNew();
            }
            else if (rbOld.Checked)
            {
                LoadOld();
            }

            if (tv.Nodes.Count > 0)
                tv.SelectedNode = tv.Nodes[0];
        }

        private void FindNode(object sender, EventArgs e)
        {
            var node = GetNodeByText(tbFind.Text, tv.Nodes);
            if (node != null) tv.SelectedNode = node;
        }

        /// <summary>
        /// Searches depth-first and returns the first match in tree order. An empty or blank search
        /// matches the first node. Node text is split on "]", so "[12] Roads" gives code "12" and
        /// title "roads". The code is compared case-sensitively and the title in lower case.
        /// </summary>
        private TreeNode GetNodeByText(string text, TreeNodeCollection nodes)
        {
            if (nodes == null || nodes.Count == 0) return null;

            var left = "";
            var right = "";

            foreach (TreeNode x in nodes)
            {
                // Group headers have no "]", so IndexOf gives -1 and the whole header text is used
                // as the title.
                if (x.Text == "Старый справочник" || x.Text == "Новый справочник")
                {
                    right = x.Text.Substring(x.Text.IndexOf("]")+1).Trim().ToLower();
                }
                else
                {
                    left = x.Text.Substring(1, x.Text.IndexOf("]") - 1).Trim();
                    right = x.Text.Substring(x.Text.IndexOf("]")+1).Trim().ToLower();
                }
                if (left.StartsWith(text.Trim()) || right.StartsWith(text.Trim().ToLower())) return x;
                var foundedNode = GetNodeByText(text, x.Nodes);
                if (foundedNode != null) return foundedNode;
            }

            return null;
        }

        private void tbFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box confirms the node that the search selected.
            if (_selectionMode && e.KeyCode == Keys.Return)
            {
                OkClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbNew = new System.Windows.Forms.RadioButton();
            this.rbOld = new System.Windows.Forms.RadioButton();
            this.tv = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.tbFind = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 522);
            this.separatorLine1.Size = new System.Drawing.Size(599, 2);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(227, 530);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(308, 530);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(6, 6);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(122, 17);
            this.rbAll.TabIndex = 3;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "Общий справочник";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.ChangeView);
            // 
            // rbNew
            // 
            this.rbNew.AutoSize = true;
            this.rbNew.Location = new System.Drawing.Point(134, 6);
            this.rbNew.Name = "rbNew";
            this.rbNew.Size = new System.Drawing.Size(59, 17);
            this.rbNew.TabIndex = 4;
            this.rbNew.TabStop = true;
            this.rbNew.Text = "Новый";
            this.rbNew.UseVisualStyleBackColor = true;
            this.rbNew.CheckedChanged += new System.EventHandler(this.ChangeView);
            // 
            // rbOld
            // 
            this.rbOld.AutoSize = true;
            this.rbOld.Location = new System.Drawing.Point(199, 6);
            this.rbOld.Name = "rbOld";
            this.rbOld.Size = new System.Drawing.Size(63, 17);
            this.rbOld.TabIndex = 5;
            this.rbOld.TabStop = true;
            this.rbOld.Text = "Старый";
            this.rbOld.UseVisualStyleBackColor = true;
            this.rbOld.CheckedChanged += new System.EventHandler(this.ChangeView);
            // 
            // tv
            // 
            this.tv.HideSelection = false;
            this.tv.Location = new System.Drawing.Point(6, 29);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(599, 448);
            this.tv.TabIndex = 6;
            this.tv.DoubleClick += new System.EventHandler(this.tv_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 480);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Поиск по коду или имени:";
            // 
            // tbFind
            // 
            this.tbFind.Location = new System.Drawing.Point(6, 496);
            this.tbFind.Name = "tbFind";
            this.tbFind.Size = new System.Drawing.Size(599, 20);
            this.tbFind.TabIndex = 8;
            this.tbFind.TextChanged += new System.EventHandler(this.FindNode);
            this.tbFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFind_KeyDown);
            // 
            // LandsPermittedUseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(611, 559);
            this.Controls.Add(this.tbFind);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tv);
            this.Controls.Add(this.rbOld);
            this.Controls.Add(this.rbNew);
            this.Controls.Add(this.rbAll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LandsPermittedUseList";
            this.Text = "Справочник разрешенного использования земли";
            this.Load += new System.EventHandler(this.LandsPermittedUseList_Load);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.rbAll, 0);
            this.Controls.SetChildIndex(this.rbNew, 0);
            this.Controls.SetChildIndex(this.rbOld, 0);
            this.Controls.SetChildIndex(this.tv, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbFind, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbNew;
        private System.Windows.Forms.RadioButton rbOld;
        private System.Windows.Forms.TreeView tv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbFind;

        public class LandsPermittedUseItem
        {
            public string IdCode { get; set; }
            public string Title { get; set; }

            /// <summary>
            /// The "[code] title" format is what GetNodeByText takes apart when searching.
            /// </summary>
            public string DisplayTitle => Format("[{0}] {1}", IdCode, Title);
            public double SortIndex { get; set; }
        }


        private void tv_DoubleClick(object sender, EventArgs e)
        {
            // Top-level nodes have no parent, so double-clicking them does nothing. These are the
            // group headers, or the parent codes in the "new" or "old" view.
            if (_selectionMode && tv.SelectedNode?.Parent != null)
            {
                OkClick();
            }
        }
    }
}
