using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Узел дерева с идентификаторами записи и ее родителя
    /// </summary>
    public class ixdariaTreeNode : TreeNode
    {
        public ixdariaTreeNode()
        {
        }

        public ixdariaTreeNode(string text) : base(text)
        {
        }

        public int ID { get; set; }
        public int ParentID { get; set; }
    }
}
