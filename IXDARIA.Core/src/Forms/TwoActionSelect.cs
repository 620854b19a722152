/*
 * Offers two command links in a modal window. Clicking one stores its ActionOperation and closes
 * the dialog, and the static Run shows the window and returns the stored value.
 */
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// Выбор одного из двух действий; закрытие окна - ActionOperation.Close
    /// </summary>
    public class TwoActionSelect : Form
    {
        /// <summary>
        /// Initial value, replaced only when a link is clicked.
        /// </summary>
        private ActionOperation _Result = ActionOperation.Close;

        private TwoActionSelect(string title1, string hint1, Image image1, string title2, string hint2, Image image2, string caption)
        {
            Text = caption;
            ClientSize = new Size(420, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;
            Controls.Add(CreateLink(title1, hint1, image1, 10, ActionOperation.First));
            // Links are 60 pixels high at tops 10 and 75, leaving a 5-pixel gap; the second ends
            // at 135, inside the 150-pixel client area.
            Controls.Add(CreateLink(title2, hint2, image2, 75, ActionOperation.Second));
        }

        private ixdariaCommandLink CreateLink(string title, string hint, Image image, int top, ActionOperation result)
        {
            ixdariaCommandLink link = new ixdariaCommandLink
            {
                HeaderText = title,
                DescriptionText = hint,
                Image = image,
                Font = new Font("Tahoma", 9.75F, FontStyle.Bold),
                ForeColor = Color.FromArgb(0, 51, 153),
                Location = new Point(10, top),
                Size = new Size(400, 60)
            };
            // Setting DialogResult closes the modal form.
            link.Click += (s, e) => { _Result = result; DialogResult = DialogResult.OK; };
            return link;
        }

        public static ActionOperation Run(string title1, string hint1, Image image1, string title2, string hint2, Image image2, string caption)
        {
            using (TwoActionSelect fm = new TwoActionSelect(title1, hint1, image1, title2, hint2, image2, caption))
            {
                // The dialog result itself is ignored; _Result is read after ShowDialog returns
                // but before the using block disposes the form.
                fm.ShowDialog();
                return fm._Result;
            }
        }
    }
}
