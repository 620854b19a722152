/*
 * Keeps an ordered list of tree-grid nodes that belong to one owner node, or to the grid's top
 * level, and keeps the grid in step with it. Inserting sets the node's Parent and Grid and then
 * reports the node through NodeInserted. Removing reports it through NodeRemoving first and clears
 * its Parent afterwards. Sort and AddRange work on the inner list directly, so they change the
 * structure without notifying the grid.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Дочерние узлы узла (или корневые узлы таблицы); добавление и удаление сразу видно в таблице
    /// </summary>
    public class ixdariaTreeGridNodeCollection : Collection<ixdariaTreeGridNode>
    {
        private readonly ixdariaTreeGridDataView _Grid;
        private readonly ixdariaTreeGridNode _Owner;

        internal ixdariaTreeGridNodeCollection(ixdariaTreeGridDataView grid, ixdariaTreeGridNode owner)
        {
            _Grid = grid;
            _Owner = owner;
        }

        private ixdariaTreeGridDataView Grid
        {
            // An explicit grid takes precedence; otherwise the owner's grid is read at each
            // access. A child list created before its node joins a grid therefore picks up that
            // grid once the node's Grid is set.
            get { return _Grid ?? _Owner.Grid; }
        }

        /// <summary>
        /// Новый пустой узел в конце списка
        /// </summary>
        public ixdariaTreeGridNode Add()
        {
            ixdariaTreeGridNode node = Grid.CreateNode();
            Add(node);
            return node;
        }

        /// <summary>
        /// Удаление узла из того списка, в котором он находится (в том числе дочернего узла через корневой список)
        /// </summary>
        public new bool Remove(ixdariaTreeGridNode item)
        {
            if (item == null)
                return false;
            // A node held by another list is handed to its parent's Nodes, which repeats this
            // check there. A node with no parent that is not in this list gives false.
            if (item.Parent != _Owner)
                return item.Parent != null ? item.Parent.Nodes.Remove(item) : false;
            return base.Remove(item);
        }

        internal void Sort(System.Comparison<ixdariaTreeGridNode> comparison)
        {
            var sorted = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(Items, n => n, Comparer<ixdariaTreeGridNode>.Create(comparison)));
            // Clearing and refilling Items bypasses ClearItems and InsertItem, so no node is
            // reported to the grid; only the order changes, recursively for every child list.
            Items.Clear();
            foreach (ixdariaTreeGridNode node in sorted)
            {
                Items.Add(node);
                node.Nodes.Sort(comparison);
            }
        }

        internal void AddRange(IEnumerable<ixdariaTreeGridNode> nodes)
        {
            foreach (ixdariaTreeGridNode node in nodes)
            {
                node.Parent = _Owner;
                node.Grid = Grid;
                Items.Add(node);
            }
        }

        protected override void InsertItem(int index, ixdariaTreeGridNode item)
        {
            item.Parent = _Owner;
            item.Grid = Grid;
            base.InsertItem(index, item);
            Grid.NodeInserted(item);
        }

        protected override void RemoveItem(int index)
        {
            ixdariaTreeGridNode item = this[index];
            // NodeRemoving runs while the node is still in the list and still has its Parent, so
            // the grid can locate it and its subtree.
            if (item != null && Grid != null)
                Grid.NodeRemoving(item);
            base.RemoveItem(index);
            if (item != null)
                item.Parent = null;
        }

        /// <summary>
        /// Removing from the end, one item at a time, sends every node through RemoveItem, so each
        /// one is reported to the grid and unlinked.
        /// </summary>
        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }
}
