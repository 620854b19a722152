using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Колонка древовидной таблицы: отступ по уровню узла, кнопка раскрытия и картинка узла
    /// </summary>
    public class ixdariaTreeGridColumn : DataGridViewTextBoxColumn
    {
        public Image DefaultNodeImage { get; set; }

        public override object Clone()
        {
            ixdariaTreeGridColumn column = (ixdariaTreeGridColumn)base.Clone();
            column.DefaultNodeImage = DefaultNodeImage;
            return column;
        }
    }
}
