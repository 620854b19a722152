using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Поле выбора узла дерева из выпадающего TreeView. Дерево строится Fill из DataSource по коду CodeMember:
    /// CodeFormat "000000|000000" - длины уровней кода, узел вкладывается в узел с кодом, где его последний
    /// ненулевой уровень обнулен. DataAccessor - ValueMember выбранного узла
    /// </summary>
    public class ixdariaComboTreeBox : UserControl
    {
        private readonly TextBox _Text = new TextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };
        private readonly Button _Drop = new Button { Dock = DockStyle.Right, Width = 18, Text = "▼", TabStop = false };
        private readonly TreeView _Tree = new TreeView { BorderStyle = BorderStyle.None, HideSelection = false };
        private readonly ToolStripDropDown _DropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = false };
        private TreeNode _SelectedNode;

        public ixdariaComboTreeBox()
        {
            Controls.Add(_Text);
            Controls.Add(_Drop);
            Height = _Text.PreferredHeight;
            _DropDown.Items.Add(new ToolStripControlHost(_Tree) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
            _Drop.Click += (s, e) => ShowDropDown();
            _Text.Click += (s, e) => ShowDropDown();
            _Tree.NodeMouseClick += (s, e) => { if (e.Node.Bounds.Contains(e.Location) && CanSelect(e.Node)) { SelectedNode = e.Node; _DropDown.Close(); } };
            _Tree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && _Tree.SelectedNode != null && CanSelect(_Tree.SelectedNode)) { SelectedNode = _Tree.SelectedNode; _DropDown.Close(); } };
        }

        public event EventHandler DataAccessorChanged;

        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string CodeMember { get; set; }
        public string CodeFormat { get; set; }
        public bool AllowParentSelection { get; set; } = true;
        public bool AbsoluteChildrenSelectableOnly { get; set; }
        public string BranchSeparator { get; set; } = "\\";
        public bool ShowFullPath { get; set; }
        public int DropDownItemsCount { get; set; } = 8;

        public ImageList Imagelist
        {
            get { return _Tree.ImageList; }
            set { _Tree.ImageList = value; }
        }

        public TreeNodeCollection Nodes { get { return _Tree.Nodes; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeNode SelectedNode
        {
            get { return _SelectedNode; }
            set
            {
                bool changed = value != _SelectedNode;
                _SelectedNode = value;
                _Tree.SelectedNode = value;
                SetTreeViewText(this, EventArgs.Empty);
                if (changed)
                    DataAccessorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Узел, выбранный сейчас в выпадающем дереве
        /// </summary>
        public TreeNode SelectNode()
        {
            return _Tree.SelectedNode;
        }

        /// <summary>
        /// Текст поля по выбранному узлу (полный путь через BranchSeparator при ShowFullPath)
        /// </summary>
        public void SetTreeViewText(object sender, EventArgs e)
        {
            _Text.Text = _SelectedNode == null ? string.Empty
                : ShowFullPath ? _SelectedNode.FullPath.Replace(_Tree.PathSeparator, BranchSeparator) : _SelectedNode.Text;
        }

        /// <summary>
        /// Узел с текстом name среди nodes
        /// </summary>
        public TreeNode FindNodeByName(TreeNodeCollection nodes, string name)
        {
            foreach (TreeNode node in nodes)
                if (node.Text == name)
                    return node;
            return null;
        }

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataAccessor
        {
            get { return _SelectedNode == null ? null : (_SelectedNode.Tag as DataRow)?[ValueMember] ?? _SelectedNode.Tag; }
            set
            {
                TreeNode node = value == null || value == DBNull.Value ? null : FindNode(_Tree.Nodes, value.ToString());
                if (node != _SelectedNode)
                    SelectedNode = node;
            }
        }

        public override string Text
        {
            get { return _Text.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SelectedNode = null;
                else
                    _Text.Text = value;
            }
        }

        /// <summary>
        /// Построение дерева из DataSource (DataTable или DataView)
        /// </summary>
        public void Fill(bool expandAll, bool showCodes)
        {
            _Tree.BeginUpdate();
            _Tree.Nodes.Clear();
            DataTable table = DataSource as DataTable ?? (DataSource as DataView)?.ToTable();
            if (table != null)
            {
                string codeColumn = string.IsNullOrEmpty(CodeMember) ? ValueMember : CodeMember;
                DataRow[] rows = table.Select("", codeColumn);
                var byCode = new System.Collections.Generic.Dictionary<string, TreeNode>();
                foreach (DataRow row in rows)
                {
                    string code = FormatCode(row[codeColumn]);
                    string text = row[DisplayMember].ToString();
                    var node = new TreeNode(showCodes ? code + " " + text : text) { Tag = row, Name = row[ValueMember].ToString() };
                    string parent = ParentCode(code);
                    if (parent != null && byCode.TryGetValue(parent, out TreeNode parentNode))
                        parentNode.Nodes.Add(node);
                    else
                        _Tree.Nodes.Add(node);
                    byCode[code] = node;
                }
            }
            if (expandAll)
                _Tree.ExpandAll();
            _Tree.EndUpdate();
        }

        private int[] Levels()
        {
            string[] parts = (CodeFormat ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            return Array.ConvertAll(parts, p => p.Length);
        }

        private string FormatCode(object value)
        {
            int length = 0;
            foreach (int l in Levels())
                length += l;
            return value.ToString().PadLeft(length, '0');
        }

        private string ParentCode(string code)
        {
            int[] levels = Levels();
            int start = 0, last = -1, lastStart = 0;
            for (int i = 0; i < levels.Length && start + levels[i] <= code.Length; start += levels[i], i++)
                if (code.Substring(start, levels[i]).TrimStart('0').Length > 0)
                {
                    last = i;
                    lastStart = start;
                }
            if (last <= 0)
                return null;
            return code.Substring(0, lastStart) + new string('0', code.Length - lastStart);
        }

        private bool CanSelect(TreeNode node)
        {
            if (node.Nodes.Count == 0)
                return true;
            return AllowParentSelection && !AbsoluteChildrenSelectableOnly;
        }

        private TreeNode FindNode(TreeNodeCollection nodes, string value)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Name == value)
                    return node;
                TreeNode found = FindNode(node.Nodes, value);
                if (found != null)
                    return found;
            }
            return null;
        }

        private void ShowDropDown()
        {
            if (!Enabled)
                return;
            _DropDown.Size = new Size(Width, Math.Max(1, DropDownItemsCount) * _Tree.ItemHeight + 4);
            _Tree.Size = _DropDown.Size;
            _DropDown.Show(this, new Point(0, Height));
            _Tree.Focus();
        }
    }
}
