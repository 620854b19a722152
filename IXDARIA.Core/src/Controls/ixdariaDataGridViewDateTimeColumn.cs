/*
 * Text column that formats cell values with the dd.MM.yyyy pattern and centres them in the cell.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Колонка даты (дд.мм.гггг)
    /// </summary>
    public class ixdariaDataGridViewDateTimeColumn : DataGridViewTextBoxColumn
    {
        public ixdariaDataGridViewDateTimeColumn()
        {
            DefaultCellStyle.Format = "dd.MM.yyyy";
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
    }
}
