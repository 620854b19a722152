using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    /// <summary>
    /// Выбор года и элемента адреса по дереву адресов
    /// </summary>
    public class fmSelectYearTreeView : fmSelectYear
    {
        private TreeView tvRegion;

        public fmSelectYearTreeView(FbDatabase db, bool allowNull) : base(db, allowNull)
        {
        }

        protected override void FillRegions(FbDatabase db)
        {
            tvRegion = new TreeView { Bounds = lbRegion.Bounds, HideSelection = false };
            lbRegion.Visible = false;
            Controls.Add(tvRegion);

            var root = tvRegion.Nodes.Add("Весь регион");
            root.Tag = new ListBoxItem("NULL", "Весь регион");
            var nodes = new Dictionary<int, TreeNode>();
            var parents = new Dictionary<TreeNode, int>();
            using (var reader = db.ExecuteSQL("SELECT ADDRESS_ITEM_OKATO, ADDRESS_ITEM_NAME, ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID FROM ADDRESS_ITEM WHERE COALESCE(ADDRESS_ITEM_STREET_FLAG, 0) = 0 ORDER BY ADDRESS_ITEM_NAME"))
                while (reader.Read())
                {
                    var item = new ListBoxItem(reader);
                    var node = new TreeNode(item.NAME) { Tag = item };
                    nodes[item.AIID.Value] = node;
                    if (!reader.IsDBNull(3))
                        parents[node] = reader.GetInt32(3);
                }
            foreach (var node in nodes.Values)
            {
                TreeNode parent;
                (parents.ContainsKey(node) && nodes.TryGetValue(parents[node], out parent) ? parent : root).Nodes.Add(node);
            }
            root.Expand();
            tvRegion.SelectedNode = root;
        }

        private ListBoxItem Selected
        {
            get { return tvRegion.SelectedNode?.Tag as ListBoxItem; }
        }

        public override string OKATO
        {
            get { return Selected?.OKATO ?? "NULL"; }
        }

        public override int? AIID
        {
            get { return Selected?.AIID; }
        }
    }
}
