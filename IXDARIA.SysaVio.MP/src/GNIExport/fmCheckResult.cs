/*
 * Shows a read-only rich text box above a single close button. Callers fill it line by line, each
 * line with its own color, font style and point size. The color helpers all funnel into AddLine,
 * which appends at the end of the text. rtb and the color properties are public, so callers can
 * also write to the box directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.MP.GNIExport
{
    /// <summary>
    /// Окно с результатом проверки или сообщениями выгрузки: строки пишутся в rtb своим цветом,
    /// начертанием и размером шрифта.
    /// </summary>
    public class fmCheckResult : Form
    {
        public RichTextBox rtb;
        private ixdariaButton btClose;

        public Color ColorOrange { get { return Color.FromArgb(230, 110, 0); } }
        public Color ColorBlue { get { return Color.FromArgb(59, 97, 156); } }
        public Color ColorGreen { get { return Color.FromArgb(0, 128, 0); } }

        public fmCheckResult(string title)
        {
            rtb = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.White, BorderStyle = BorderStyle.None };
            btClose = new ixdariaButton { Text = "Закрыть", Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            var pnButtons = new Panel { Dock = DockStyle.Bottom, Height = 35 };
            // The position is worked out from the panel's default width of 200 before docking
            // widens it: 200 - 90 - 8 gives x 102. The right anchor then keeps the button 8 px
            // from the right edge as the panel grows.
            btClose.Location = new Point(pnButtons.Width - btClose.Width - 8, 5);
            btClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btClose.Click += (s, e) => Close();
            pnButtons.Controls.Add(btClose);
            Controls.Add(rtb);
            Controls.Add(pnButtons);
            CancelButton = btClose;
            Text = title;
            ClientSize = new Size(600, 450);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// Добавляет строку текста в конец rtb
        /// </summary>
        public void AddLine(string text, Color color, FontStyle style, int size)
        {
            // Collapsing the selection at the end makes the color and font set below apply only to
            // the text inserted next. Earlier lines keep their own formatting.
            rtb.SelectionStart = rtb.TextLength;
            rtb.SelectionLength = 0;
            rtb.SelectionColor = color;
            // A new Font is created on every call, in the box's own family. Its size is in points,
            // so passing 12 gives a 12-point line whatever the box's default size is.
            rtb.SelectionFont = new Font(rtb.Font.FontFamily, size, style);
            // Assigning SelectedText inserts at the caret, and the trailing newline closes the
            // line. Repeated calls therefore stack lines in the order they are made.
            rtb.SelectedText = text + Environment.NewLine;
        }

        public void AddOrangeLine(string text, FontStyle style, int size)
        {
            AddLine(text, ColorOrange, style, size);
        }

        public void AddGreenLine(string text, FontStyle style, int size)
        {
            AddLine(text, ColorGreen, style, size);
        }

        public void AddBlackLine(string text, FontStyle style, int size)
        {
            AddLine(text, Color.Black, style, size);
        }
    }
}
