using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Колонка доли (дробь вида "1/2"), по центру
    /// </summary>
    public class ixdariaDataGridViewFractionColumn : DataGridViewTextBoxColumn
    {
        public ixdariaDataGridViewFractionColumn()
        {
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ValueType = typeof(string);
        }
    }
}
