using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Ссылка, цвета которой задаются темой LinkLabelColor
    /// </summary>
    public class ixdariaColoredLinkLabel : LinkLabel
    {
        private ixdariaControlThemeColor _LinkLabelColor = ixdariaControlThemeColor.Blue;

        public ixdariaColoredLinkLabel()
        {
            LinkBehavior = LinkBehavior.HoverUnderline;
        }

        public ixdariaControlThemeColor LinkLabelColor
        {
            get { return _LinkLabelColor; }
            set
            {
                _LinkLabelColor = value;
                LinkColor = ActiveLinkColor = VisitedLinkColor = ForeColor = ixdariaThemeColors.GetColor(value);
            }
        }
    }
}
