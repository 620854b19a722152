/*
 * Label with a transparent background that draws its text in a fixed mid-grey, 9-point sans serif
 * font, for secondary text on a form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    public class ixdariaCommentLabel : Label
    {
        private Color _textColor = Color.FromArgb(160, 160, 160);
        public ixdariaCommentLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            ForeColor = _textColor;
        }
    }
}
