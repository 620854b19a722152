using IXDARIA.Core.Controls;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Frontend
{
    /// <summary>
    /// Дерево поселений рабочего места: от поселения лицензии (когда оно показывается) или от района
    /// </summary>
    public static class SettlementTree
    {
        /// <summary>
        /// Заполняет дерево, раскрывает и выбирает его корень
        /// </summary>
        public static void Init(SettelmentTreeView tree)
        {
            tree.StartAddressItemID = "";
            tree.StartOKATOID = "";
            if (AppData.Settings.Region.ShowSettlement)
                tree.StartOKATOID = AppData.Settings.Region.Settlement;
            else
                tree.StartAddressItemID = AppData.Settings.Region.District;
            tree.InitTree(AppData.Settings.Database.GetConnectionString(), false);
            if (tree.Nodes.Count > 0)
            {
                tree.Nodes[0].Expand();
                tree.SelectedNode = tree.Nodes[0];
            }
        }
    }
}
