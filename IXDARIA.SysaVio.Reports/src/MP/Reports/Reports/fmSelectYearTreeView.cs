/*
 * Replaces the settlement list with a tree of all address items, streets included, linked by their
 * parent ids. FillRegions runs from the base constructor, hides the list and puts the tree in the
 * same place; Selected reads the tag of the selected node, so the base closing check and result
 * properties work unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    /// <summary>
    /// Выбор года и элемента адреса (населенного пункта или улицы) по дереву адресов
    /// </summary>
    public class fmSelectYearTreeView : fmSelectYear
    {
        /// <summary>
        /// Not readonly, because it is assigned inside FillRegions during the base constructor, not
        /// in this class's constructor.
        /// </summary>
        private TreeView tvRegion;

        public fmSelectYearTreeView(FbDatabase db, bool allowNull) : base(db, allowNull)
        {
        }

        protected override void FillRegions(FbDatabase db)
        {
            // Takes the hidden list's bounds; HideSelection false keeps the choice highlighted
            // when the tree loses focus.
            tvRegion = new TreeView { Bounds = lbRegion.Bounds, HideSelection = false };
            lbRegion.Visible = false;
            Controls.Add(tvRegion);

            var root = tvRegion.Nodes.Add("Весь регион");
            // The root carries the same "NULL" item as the list, so the whole-region check still
            // applies.
            root.Tag = new ListBoxItem("NULL", "Весь регион");
            var nodes = new Dictionary<int, TreeNode>();
            var parents = new Dictionary<TreeNode, int>();
            // ORDER BY 5 sorts by the street flag, so non-streets come first, each group by name.
            using (var reader = db.ExecuteSQL("SELECT ai.ADDRESS_ITEM_OKATO, CASE t.ADDRESS_ITEM_TYPE_LOCATION WHEN 1 THEN ai.ADDRESS_ITEM_NAME || ' ' || t.ADDRESS_ITEM_TYPE_S_NAME ELSE TRIM(COALESCE(t.ADDRESS_ITEM_TYPE_S_NAME || ' ', '') || ai.ADDRESS_ITEM_NAME) END, ai.ADDRESS_ITEM_ID, ai.ADDRESS_ITEM_PARENT_ID, COALESCE(ai.ADDRESS_ITEM_STREET_FLAG, 0) FROM ADDRESS_ITEM ai LEFT JOIN ADDRESS_ITEM_TYPE t ON t.ADDRESS_ITEM_TYPE_ID = ai.ADDRESS_ITEM_TYPE_ID ORDER BY 5, ai.ADDRESS_ITEM_NAME"))
                while (reader.Read())
                {
                    // Column 4 is the street flag after COALESCE, so a null flag counts as 0.
                    var item = new ListBoxItem(reader) { IsStreet = Convert.ToInt32(reader.GetValue(4)) };
                    var node = new TreeNode(item.NAME) { Tag = item };
                    // Each node is keyed by its address item id; a duplicate id keeps the last
                    // node read.
                    nodes[item.AIID.Value] = node;
                    if (!reader.IsDBNull(3))
                        parents[node] = reader.GetInt32(3);
                }
            // Linking happens in a second pass, because a parent may be read after its child; an
            // item with no parent id, or a parent id not among the items, goes under the root.
            foreach (var node in nodes.Values)
            {
                TreeNode parent;
                (parents.ContainsKey(node) && nodes.TryGetValue(parents[node], out parent) ? parent : root).Nodes.Add(node);
            }
            // раскрыты уровни до населенных пунктов; улицы - по раскрытию населенного пункта
            foreach (var node in nodes.Values)
                if (node.Nodes.Cast<TreeNode>().Any(n => ((ListBoxItem)n.Tag).IsStreet == 0))
                    node.Expand();
            // The root is expanded too, so the first level is visible when the dialog opens.
            root.Expand();
            // The whole region starts selected, as in the list version.
            tvRegion.SelectedNode = root;
        }

        protected override ListBoxItem Selected
        {
            // Gives null when no node is selected.
            get { return tvRegion.SelectedNode?.Tag as ListBoxItem; }
        }
    }
}
