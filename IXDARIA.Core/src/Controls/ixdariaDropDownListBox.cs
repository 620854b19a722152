/*
 * Drop-down list of command items opened under the Owner button. Show sizes the popup from the
 * item count and the row height, then opens it as a context menu to the left or to the right.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Выпадающий список команд (ixdariaListBoxItem) у кнопки Owner; щелчок по пункту вызывает его Click
    /// </summary>
    public class ixdariaDropDownListBox : ixdariaContextMenu
    {
        public enum DirectionEnum
        {
            Left,
            Right
        }

        /// <summary>
        /// Fills the popup with no border and highlights the row under the mouse; Items exposes
        /// this list's items directly.
        /// </summary>
        private readonly ixdariaListBox _List = new ixdariaListBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, HotTrack = true };

        public ixdariaDropDownListBox()
        {
            Controls.Add(_List);
        }

        public DirectionEnum Direction { get; set; }
        public int DropDownCount { get; set; } = 8;
        public int MenuWidth { get; set; } = 250;
        public ixdariaButton Owner { get; set; }
        public ixdariaDropDownListBoxStyle Style { get; set; }
        public ixdariaListBoxItemCollection Items { get { return _List.Items; } }

        public new void Show()
        {
            // Visible rows are clamped between 1 and DropDownCount, so 0 items still give one row
            // and 20 items give 8 with the default.
            int rows = System.Math.Min(DropDownCount, System.Math.Max(1, Items.Count));
            // With an item height of 20 and 8 rows, the height is 8 × 20 + 4 = 164.
            Size = new System.Drawing.Size(MenuWidth, rows * _List.ItemHeight + 4);
            ShowAsContextMenu(Owner, Direction == DirectionEnum.Left ? ToolStripDropDownDirection.BelowLeft : ToolStripDropDownDirection.BelowRight);
        }
    }
}
