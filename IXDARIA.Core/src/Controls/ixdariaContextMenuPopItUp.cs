/*
 * Hosts any control in a drop-down with no padding and no auto-sizing, so the popup's size is
 * copied from the content's current size each time it is shown. Both Show overloads set Size first
 * and then open the popup.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Всплывающее окно, в котором показывается элемент управления (ixdariaContextMenu)
    /// </summary>
    public class ixdariaContextMenuPopItUp : ToolStripDropDown
    {
        private readonly Control _Content;

        public ixdariaContextMenuPopItUp(Control content)
        {
            _Content = content;
            Padding = Padding.Empty;
            AutoSize = false;
            Items.Add(new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
        }

        /// <summary>
        /// Показ под прямоугольником area элемента control
        /// </summary>
        public void Show(Control control, Rectangle area)
        {
            // Resizing on every show lets the content change size between openings.
            Size = _Content.Size;
            // Opens at the area's bottom-left corner, just under the rectangle, in the control's
            // coordinates.
            Show(control, new Point(area.Left, area.Bottom));
        }

        /// <summary>
        /// Hides the base overload so that the screen-point path also resizes before opening.
        /// </summary>
        public new void Show(Point screenLocation, ToolStripDropDownDirection direction)
        {
            Size = _Content.Size;
            base.Show(screenLocation, direction);
        }
    }
}
