using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Таблица с окраской четных строк (EvenRowColor), если строк не больше EvenRowColorMaxRows
    /// </summary>
    public class ixdariaDataGridView : DataGridView
    {
        public Color EvenRowColor { get; set; } = Color.FromArgb(226, 237, 247);
        public int EvenRowColorMaxRows { get; set; } = 2000;

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            if (Rows.Count <= EvenRowColorMaxRows && e.RowIndex % 2 == 1)
                Rows[e.RowIndex].DefaultCellStyle.BackColor = EvenRowColor;
            base.OnRowPrePaint(e);
        }
    }
}
