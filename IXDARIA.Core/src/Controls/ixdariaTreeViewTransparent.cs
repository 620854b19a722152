/*
 * Lets a tree view accept a transparent BackColor by enabling the control style WinForms requires
 * for one.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Дерево, допускающее прозрачный фон
    /// </summary>
    public class ixdariaTreeViewTransparent : TreeView
    {
        public ixdariaTreeViewTransparent()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
