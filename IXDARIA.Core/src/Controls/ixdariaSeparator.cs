/*
 * Control that cannot take focus and draws a one-pixel line through its middle, horizontal or
 * vertical, in the colour of the chosen theme. Changing the orientation or the theme repaints it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Разделительная линия (горизонтальная или вертикальная) цвета темы
    /// </summary>
    public class ixdariaSeparator : Control
    {
        private Orientation _Orientation = Orientation.Horizontal;
        private ixdariaControlThemeColor _SeparatorTheme = ixdariaControlThemeColor.Gray;

        public ixdariaSeparator()
        {
            // Together with TabStop set to false, this keeps the separator out of keyboard focus.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public Orientation Orientation
        {
            get { return _Orientation; }
            set { _Orientation = value; Invalidate(); }
        }

        public ixdariaControlThemeColor SeparatorTheme
        {
            get { return _SeparatorTheme; }
            set { _SeparatorTheme = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var pen = new Pen(ixdariaThemeColors.GetColor(_SeparatorTheme)))
            {
                // A horizontal line runs at half the height, so a 5-pixel-high control draws it at
                // y = 2; a vertical line runs at half the width.
                if (_Orientation == Orientation.Horizontal)
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
                else
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
            }
        }
    }
}
