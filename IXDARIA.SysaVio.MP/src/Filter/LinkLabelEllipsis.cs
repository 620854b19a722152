/*
 * A link label that shows a shortened form of its text, computed by Ellipsis.Compact for this
 * control, with the full text in a tooltip; resizing recomputes the short form from the stored
 * full text.
 */
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Filter
{
    /// <summary>
    /// Linklabel с возможностью перечитывания текста с многоточием на месте указанного отсутствующего текста.
    /// </summary>
    public class LinkLabelEllipsis : LinkLabel
    {
        private string longText;
        private string shortText;
        private ToolTip tooltip = new ToolTip();
        public override string Text
        {
            set 
            {
                longText = value;
                shortText = Ellipsis.Compact(longText, this, false);
                tooltip.SetToolTip(this, longText);
                base.Text = shortText;
            }
        }
        protected override void OnResize(System.EventArgs e)
        {

            base.OnResize(e);
            // Reassigning the stored full text reruns the setter, so the short form matches the
            // new size.
            Text = FullText;
        }

        [System.ComponentModel.Browsable(false)]
        public virtual string FullText { get { return longText; } }


        [System.ComponentModel.Browsable(false)]
        public virtual string EllipsisText { get { return shortText; } }

        /// <summary>
        /// True when Compact changed the text.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsEllipsis { get { return longText != shortText; } }
    }
}
