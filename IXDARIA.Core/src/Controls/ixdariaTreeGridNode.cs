using System.Data;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Строка древовидной таблицы: дочерние узлы видны в таблице, пока узел раскрыт
    /// </summary>
    public class ixdariaTreeGridNode : DataGridViewRow
    {
        public ixdariaTreeGridNode()
        {
            Nodes = new ixdariaTreeGridNodeCollection(null, this);
        }

        public ixdariaTreeGridNodeCollection Nodes { get; private set; }

        public ixdariaTreeGridNode Parent { get; internal set; }

        internal ixdariaTreeGridDataView Grid { get; set; }

        /// <summary>
        /// Запись таблицы данных, из которой заполнены ячейки
        /// </summary>
        public DataRow Row { get; internal set; }

        public bool IsExpanded { get; internal set; }

        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        /// <summary>
        /// Узел показан в таблице (все его предки раскрыты)
        /// </summary>
        public bool IsVisible
        {
            get { return Parent == null || (Parent.IsExpanded && Parent.IsVisible); }
        }

        public void Expand()
        {
            if (IsExpanded)
                return;
            IsExpanded = true;
            if (Grid != null && IsVisible && Index >= 0)
                Grid.ShowChildren(this);
        }

        public void Collapse()
        {
            if (!IsExpanded)
                return;
            if (Grid != null && IsVisible && Index >= 0)
                Grid.HideChildren(this);
            IsExpanded = false;
        }
    }
}
