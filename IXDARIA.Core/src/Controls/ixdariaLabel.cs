/*
 * Label whose background can be transparent; the style flag must be set before Transparent is
 * assigned as BackColor, or the assignment is refused.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Надпись с прозрачным фоном
    /// </summary>
    public class ixdariaLabel : Label
    {
        public ixdariaLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = System.Drawing.Color.Transparent;
        }
    }
}
