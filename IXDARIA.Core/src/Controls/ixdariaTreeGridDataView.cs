/*
 * Shows a DataTable as a tree of ixdariaTreeGridNode rows. Nodes holds the whole tree, while Rows
 * holds only the visible nodes in depth-first order. LoadData builds the tree from Table by parent
 * id, and InsertRows adds later rows to it. Expanding, collapsing, inserting and removing nodes go
 * through NodeInserted, NodeRemoving, ShowChildren and HideChildren, which keep Rows in step with
 * Nodes. Header clicks sort Nodes and rebuild Rows. Columns of type ixdariaTreeGridColumn get an
 * indent, a plus/minus glyph and a node image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Древовидная таблица над DataTable: узлы по IdName / ParentIdName, корни - записи по условию IsRootDetector.
    /// Ячейки заполняются из колонок таблицы с именем колонки (или DataPropertyName)
    /// </summary>
    public class ixdariaTreeGridDataView : DataGridView
    {
        /// <summary>
        /// Pixels of indent per tree level, and the side of the square expand glyph.
        /// </summary>
        private const int Indent = 16;
        private const int GlyphSize = 9;
        /// <summary>
        /// Sort state is kept between header clicks so that a second click on the same column
        /// reverses the order.
        /// </summary>
        private bool _SortAscending;
        private DataGridViewColumn _SortColumn;

        public ixdariaTreeGridDataView()
        {
            // A null parent marks this collection as the root level.
            Nodes = new ixdariaTreeGridNodeCollection(this, null);
            SortEnable = true;
        }

        public ixdariaTreeGridNodeCollection Nodes { get; private set; }

        public DataTable Table { get; set; }
        public string IdName { get; set; }
        public string ParentIdName { get; set; }

        /// <summary>
        /// Условие DataTable.Select для корневых записей; пусто - корни без родителя
        /// </summary>
        public string IsRootDetector { get; set; }

        /// <summary>
        /// Добавляемые записи не ищут родителя: плоский список
        /// </summary>
        public bool LoadPlain { get; set; }

        public bool SortEnable { get; set; }

        public ImageList ImageList { get; set; }
        public Image PlusImage { get; set; }
        public Image MinusImage { get; set; }

        public event DataGridViewCellMouseEventHandler BeforeSort;
        public event DataGridViewCellMouseEventHandler AfterSort;

        [Browsable(false)]
        public ixdariaTreeGridNode CurrentNode
        {
            get { return CurrentRow as ixdariaTreeGridNode; }
        }

        internal ixdariaTreeGridNode CreateNode()
        {
            // CreateCells builds one cell per column the grid has at this moment.
            ixdariaTreeGridNode node = new ixdariaTreeGridNode { Grid = this };
            node.CreateCells(this);
            return node;
        }

        private ixdariaTreeGridNode CreateNode(DataRow row)
        {
            ixdariaTreeGridNode node = CreateNode();
            node.Row = row;
            foreach (DataGridViewColumn column in Columns)
            {
                // A column's DataPropertyName is used when it is set, otherwise its Name. Example:
                // a column named TITLE with no DataPropertyName takes row["TITLE"]. Columns with
                // no matching table column keep empty cells.
                string name = string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
                if (row.Table.Columns.Contains(name))
                    node.Cells[column.Index].Value = row[name];
            }
            return node;
        }

        /// <summary>
        /// Очистка таблицы и всех узлов
        /// </summary>
        public void ResetData()
        {
            Rows.Clear();
            // A new root collection replaces the old one, so no old node stays reachable after
            // Rows is cleared.
            Nodes = new ixdariaTreeGridNodeCollection(this, null);
        }

        /// <summary>
        /// Построение дерева по всем записям Table
        /// </summary>
        public void LoadData()
        {
            ResetData();
            if (Table == null)
                return;
            var children = new Dictionary<string, List<DataRow>>();
            // Child lists are keyed by the parent id as a string. Deleted rows and rows with a
            // null parent are skipped. With LoadPlain the map stays empty, so no nesting occurs.
            if (!string.IsNullOrEmpty(ParentIdName) && !LoadPlain)
                foreach (DataRow row in Table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || row[ParentIdName] == DBNull.Value)
                        continue;
                    string key = Convert.ToString(row[ParentIdName]);
                    if (!children.ContainsKey(key))
                        children[key] = new List<DataRow>();
                    children[key].Add(row);
                }
            DataRow[] roots;
            // The roots are every row (LoadPlain), the rows matching IsRootDetector, or else the
            // rows whose ParentIdName is null.
            if (LoadPlain)
                roots = Table.Select();
            else if (!string.IsNullOrEmpty(IsRootDetector))
                roots = Table.Select(IsRootDetector);
            else
                roots = Table.Select(ParentIdName + " IS NULL");
            var nodes = new List<ixdariaTreeGridNode>();
            foreach (DataRow row in roots)
            {
                ixdariaTreeGridNode node = CreateNode(row);
                // Each root starts with an empty path set, so the cycle check covers only one
                // branch of descent.
                AddChildren(node, children, new HashSet<string>());
                nodes.Add(node);
            }
            AddRoots(nodes);
        }

        private void AddChildren(ixdariaTreeGridNode node, Dictionary<string, List<DataRow>> children, HashSet<string> path)
        {
            // Ids are compared as strings, so an int parent value 5 matches an id that reads as
            // "5".
            string id = Convert.ToString(node.Row[IdName]);
            List<DataRow> rows;
            // The path set stops cycles. Example: root 1 has child 2, and row 1's parent is also
            // 2. While building 2, child 1 is found already on the path, so it stays a leaf and
            // recursion ends.
            if (!children.TryGetValue(id, out rows) || !path.Add(id))
                return;
            var nodes = new List<ixdariaTreeGridNode>();
            foreach (DataRow row in rows)
            {
                ixdariaTreeGridNode child = CreateNode(row);
                AddChildren(child, children, path);
                nodes.Add(child);
            }
            // Each subtree is complete before it is attached.
            node.Nodes.AddRange(nodes);
            // The id leaves the path on the way back, so the same id may appear again in a
            // different branch.
            path.Remove(id);
        }

        private void AddRoots(List<ixdariaTreeGridNode> nodes)
        {
            Nodes.AddRange(nodes);
            // Only the roots enter Rows here; descendants are added to Rows when their parents are
            // expanded.
            Rows.AddRange(nodes.ToArray());
        }

        /// <summary>
        /// Добавление загруженных записей (при LoadPlain - в корень, иначе - к узлу родителя, если он уже есть)
        /// </summary>
        public void InsertRows(List<DataRow> rows, CancellationToken token)
        {
            var roots = new List<ixdariaTreeGridNode>();
            foreach (DataRow row in rows)
            {
                // Rows processed before cancellation stay in the tree; the loop stops before the
                // next row.
                if (token.IsCancellationRequested)
                    break;
                ixdariaTreeGridNode node = CreateNode(row);
                ixdariaTreeGridNode parent = null;
                // The parent is searched among nodes already attached under Nodes. A row whose
                // parent is not found, or any row under LoadPlain, is collected as a root.
                if (!LoadPlain && !string.IsNullOrEmpty(ParentIdName) && row[ParentIdName] != DBNull.Value)
                    parent = FindNode(Nodes, IdName, row[ParentIdName]);
                if (parent == null)
                    roots.Add(node);
                else
                    parent.Nodes.Add(node);
            }
            AddRoots(roots);
        }

        private ixdariaTreeGridNode FindNode(ixdariaTreeGridNodeCollection nodes, string idName, object id)
        {
            // The lookup needs a grid column named idName that holds the id. Without one, null is
            // returned.
            return Columns.Contains(idName) ? FindNode(nodes, Columns[idName].Index, Convert.ToString(id)) : null;
        }

        private static ixdariaTreeGridNode FindNode(ixdariaTreeGridNodeCollection nodes, int column, string key)
        {
            // The search is depth-first in pre-order and returns the first node whose cell text
            // equals the key.
            foreach (ixdariaTreeGridNode node in nodes)
            {
                if (Convert.ToString(node.Cells[column].Value) == key)
                    return node;
                ixdariaTreeGridNode found = FindNode(node.Nodes, column, key);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Строка узла со значением id в колонке idName; свернутые предки раскрываются
        /// </summary>
        public DataGridViewRow GetRow(string idName, object id)
        {
            ixdariaTreeGridNode node = FindNode(Nodes, idName, id);
            if (node == null)
                return null;
            // Ancestors are pushed from the nearest upward, so popping expands the top ancestor
            // first, and each parent is in Rows before its child expands. Example: for A > B > C,
            // B is pushed then A, then A and then B are expanded.
            var parents = new Stack<ixdariaTreeGridNode>();
            for (ixdariaTreeGridNode p = node.Parent; p != null; p = p.Parent)
                parents.Push(p);
            while (parents.Count > 0)
                parents.Pop().Expand();
            return node;
        }

        public void GotoRow(string idName, object id)
        {
            GotoRow(GetRow(idName, id));
        }

        public void GotoRow(DataGridViewRow row)
        {
            // A negative Index means the row is not in Rows, that is, it is hidden under a
            // collapsed parent.
            if (row == null || row.Index < 0)
                return;
            // The first visible cell is used because a hidden cell cannot become the current cell.
            foreach (DataGridViewCell cell in row.Cells)
                if (cell.Visible)
                {
                    CurrentCell = cell;
                    break;
                }
        }

        public void ExpandAll()
        {
            // Setting IsExpanded directly and rebuilding once avoids inserting rows node by node.
            SetExpanded(Nodes);
            RebuildRows();
        }

        private static void SetExpanded(ixdariaTreeGridNodeCollection nodes)
        {
            foreach (ixdariaTreeGridNode node in nodes)
            {
                // Leaves are set to collapsed, so only nodes with children count as expanded.
                node.IsExpanded = node.Nodes.Count > 0;
                SetExpanded(node.Nodes);
            }
        }

        private void RebuildRows()
        {
            var list = new List<DataGridViewRow>();
            CollectVisible(Nodes, list);
            Rows.Clear();
            Rows.AddRange(list.ToArray());
        }

        private static void CollectVisible(ixdariaTreeGridNodeCollection nodes, List<DataGridViewRow> list)
        {
            foreach (ixdariaTreeGridNode node in nodes)
            {
                // Descendants are listed only under expanded nodes, giving the order Rows must
                // have.
                list.Add(node);
                if (node.IsExpanded)
                    CollectVisible(node.Nodes, list);
            }
        }

        private static ixdariaTreeGridNode LastVisible(ixdariaTreeGridNode node)
        {
            // This follows the last child down while nodes are expanded and returns the bottom
            // displayed row of the subtree. Example: expanded node at index 3 with children at 4
            // and 5, where 5 is expanded with one child at 6, gives the row at 6.
            while (node.IsExpanded && node.Nodes.Count > 0)
                node = node.Nodes[node.Nodes.Count - 1];
            return node;
        }

        internal void NodeInserted(ixdariaTreeGridNode node)
        {
            // A hidden node, or one whose parent is not in Rows, gets no row. Only a displayed
            // parent is repainted, so its glyph can change.
            if (!node.IsVisible || (node.Parent != null && node.Parent.Index < 0))
            {
                if (node.Parent != null && node.Parent.Index >= 0)
                    InvalidateRow(node.Parent.Index);
                return;
            }
            ixdariaTreeGridNodeCollection siblings = node.Parent == null ? Nodes : node.Parent.Nodes;
            int i = siblings.IndexOf(node);
            // The node goes right after the bottom displayed row of its previous sibling. Without
            // a previous sibling it goes right after its parent, or at 0 for the first root.
            // Example: previous sibling subtree ending at index 5 gives position 6.
            int position = i > 0 ? LastVisible(siblings[i - 1]).Index + 1 : (node.Parent == null ? 0 : node.Parent.Index + 1);
            Rows.Insert(position, node);
            if (node.IsExpanded)
                ShowChildren(node);
        }

        internal void NodeRemoving(ixdariaTreeGridNode node)
        {
            if (node.Index < 0)
                return;
            // Descendant rows are removed first, while the node's Index still locates them.
            if (node.IsExpanded)
                HideChildren(node);
            Rows.Remove(node);
        }

        internal void ShowChildren(ixdariaTreeGridNode node)
        {
            var list = new List<DataGridViewRow>();
            CollectVisible(node.Nodes, list);
            if (list.Count > 0)
                Rows.InsertRange(node.Index + 1, list.ToArray());
            InvalidateRow(node.Index);
        }

        internal void HideChildren(ixdariaTreeGridNode node)
        {
            // The count relies on IsExpanded still being true; for a collapsed node LastVisible
            // returns the node itself and nothing is removed. The example above gives 6 - 3 = 3
            // rows.
            int count = LastVisible(node).Index - node.Index;
            for (int i = 0; i < count; i++)
                Rows.RemoveAt(node.Index + 1);
            InvalidateRow(node.Index);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Automatic sorting would let the grid reorder Rows and break the parent-child order.
            // Programmatic mode leaves sorting to the header click handler.
            if (e.Column.SortMode == DataGridViewColumnSortMode.Automatic)
                e.Column.SortMode = DataGridViewColumnSortMode.Programmatic;
            base.OnColumnAdded(e);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn column = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] : null;
            if (SortEnable && e.Button == MouseButtons.Left && column != null && column.SortMode != DataGridViewColumnSortMode.NotSortable)
            {
                BeforeSort?.Invoke(this, e);
                // A new column starts ascending, and the same column flips. Example: clicks on A,
                // A and B give ascending, descending, ascending.
                _SortAscending = column != _SortColumn || !_SortAscending;
                _SortColumn = column;
                int index = column.Index;
                int sign = _SortAscending ? 1 : -1;
                // Flipping the sign of each comparison reverses the order without a second
                // comparer.
                Nodes.Sort((a, b) => sign * CompareValues(a.Cells[index].Value, b.Cells[index].Value));
                RebuildRows();
                // All header glyphs are reset first, so only the sorted column shows an arrow.
                foreach (DataGridViewColumn c in Columns)
                    c.HeaderCell.SortGlyphDirection = SortOrder.None;
                column.HeaderCell.SortGlyphDirection = _SortAscending ? SortOrder.Ascending : SortOrder.Descending;
                AfterSort?.Invoke(this, e);
            }
            base.OnColumnHeaderMouseClick(e);
        }

        private static int CompareValues(object x, object y)
        {
            bool xNull = x == null || x == DBNull.Value;
            bool yNull = y == null || y == DBNull.Value;
            if (xNull || yNull)
                return xNull == yNull ? 0 : (xNull ? -1 : 1);
            if (x.GetType() == y.GetType() && x is IComparable)
                return ((IComparable)x).CompareTo(y);
            // Values of different or non-comparable types compare as text, ignoring case. Example:
            // 10 and "9" compare "10" with "9", so 10 comes first.
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        private Rectangle GlyphBounds(ixdariaTreeGridNode node, Rectangle cell)
        {
            // The glyph x position is 4 pixels in plus 16 per level, and it is centred vertically.
            // Example: level 2 in a cell at X 100 with height 22 gives x 136 and y offset (22 - 9)
            // / 2 = 6.
            return new Rectangle(cell.X + 4 + node.Level * Indent, cell.Y + (cell.Height - GlyphSize) / 2, GlyphSize, GlyphSize);
        }

        private Image NodeImage(ixdariaTreeGridNode node, ixdariaTreeGridColumn column)
        {
            if (ImageList != null && ImageList.Images.Count > 0)
                return ImageList.Images[Math.Min(node.Level, ImageList.Images.Count - 1)];
            return column.DefaultNodeImage;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            ixdariaTreeGridColumn column = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as ixdariaTreeGridColumn : null;
            ixdariaTreeGridNode node = e.RowIndex >= 0 && column != null ? Rows[e.RowIndex] as ixdariaTreeGridNode : null;
            if (node != null)
            {
                Image image = NodeImage(node, column);
                // The left padding moves the text past the indent, the glyph and the image.
                // Example: level 1 with a 16-pixel image gives 8 + 16 + 9 + 18 = 51.
                int left = 8 + node.Level * Indent + GlyphSize + (image != null ? image.Width + 2 : 0);
                e.CellStyle.Padding = new Padding(left, e.CellStyle.Padding.Top, e.CellStyle.Padding.Right, e.CellStyle.Padding.Bottom);
            }
            base.OnCellFormatting(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // The base call runs first so that a CellPainting subscriber that sets Handled keeps
            // its own drawing.
            base.OnCellPainting(e);
            ixdariaTreeGridColumn column = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as ixdariaTreeGridColumn : null;
            ixdariaTreeGridNode node = e.RowIndex >= 0 && column != null ? Rows[e.RowIndex] as ixdariaTreeGridNode : null;
            if (e.Handled || node == null)
                return;
            // The whole cell is painted first, and the glyph and image are drawn over it.
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Rectangle glyph = GlyphBounds(node, e.CellBounds);
            if (node.Nodes.Count > 0)
            {
                Image sign = node.IsExpanded ? MinusImage : PlusImage;
                if (sign != null)
                    e.Graphics.DrawImage(sign, glyph.X, glyph.Y, glyph.Width, glyph.Height);
                else
                {
                    // Without images, a box with a minus is drawn, and the vertical stroke turns
                    // it into a plus when collapsed.
                    e.Graphics.FillRectangle(Brushes.White, glyph);
                    e.Graphics.DrawRectangle(Pens.Gray, glyph);
                    int middle = glyph.Y + glyph.Height / 2;
                    e.Graphics.DrawLine(Pens.Black, glyph.X + 2, middle, glyph.Right - 2, middle);
                    if (!node.IsExpanded)
                        e.Graphics.DrawLine(Pens.Black, glyph.X + glyph.Width / 2, glyph.Y + 2, glyph.X + glyph.Width / 2, glyph.Bottom - 2);
                }
            }
            Image image = NodeImage(node, column);
            if (image != null)
                e.Graphics.DrawImage(image, glyph.Right + 2, e.CellBounds.Y + (e.CellBounds.Height - image.Height) / 2, image.Width, image.Height);
            // Handled stops the default painting from drawing over the glyph.
            e.Handled = true;
        }

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            ixdariaTreeGridNode node = e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is ixdariaTreeGridColumn
                ? Rows[e.RowIndex] as ixdariaTreeGridNode : null;
            if (node != null && node.Nodes.Count > 0)
            {
                // Bounds are built from a zero origin because e.X is relative to the cell. Only
                // the horizontal position is checked, with 2 pixels of slack on each side.
                Rectangle glyph = GlyphBounds(node, new Rectangle(0, 0, Columns[e.ColumnIndex].Width, Rows[e.RowIndex].Height));
                if (e.X >= glyph.X - 2 && e.X <= glyph.Right + 2)
                {
                    if (node.IsExpanded)
                        node.Collapse();
                    else
                        node.Expand();
                    // Returning here skips the base call, so CellMouseDown subscribers do not see
                    // clicks on the glyph.
                    return;
                }
            }
            base.OnCellMouseDown(e);
        }
    }
}
