/*
 * Paints a flat, borderless button itself. An optional image sits at the left edge, the header
 * text is drawn in the control's font on one line, and the description is drawn below it in the
 * system default font and gray, wrapped. ImageVerticalAlign sets the image's vertical position,
 * and the image's width pushes both texts to the right.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Кнопка-команда: картинка, заголовок и описание под ним
    /// </summary>
    public class ixdariaCommandLink : Button
    {
        public enum VerticalAlign
        {
            Top,
            Middle,
            Bottom
        }

        public ixdariaCommandLink()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            Cursor = Cursors.Hand;
        }

        public string HeaderText { get; set; }
        public string DescriptionText { get; set; }
        public VerticalAlign ImageVerticalAlign { get; set; } = VerticalAlign.Top;

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            int x = 4;
            if (Image != null)
            {
                // Top and Bottom keep a 4-pixel margin, while Middle centres the image: a height
                // of 40 and a 16-pixel image give y = 12.
                int y = ImageVerticalAlign == VerticalAlign.Top ? 4
                    : ImageVerticalAlign == VerticalAlign.Middle ? (Height - Image.Height) / 2 : Height - Image.Height - 4;
                e.Graphics.DrawImage(Image, x, y);
                // Text starts 6 pixels past the image, so a 32-pixel image moves it from x = 4 to
                // x = 42.
                x += Image.Width + 6;
            }
            // The header band starts 2 pixels down and is one font line plus 2 pixels high; the
            // description takes the rest of the height below it.
            var header = new Rectangle(x, 2, Width - x, Font.Height + 2);
            TextRenderer.DrawText(e.Graphics, HeaderText, Font, header, ForeColor, TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, DescriptionText, SystemFonts.DefaultFont,
                new Rectangle(x, header.Bottom, Width - x, Height - header.Bottom), SystemColors.GrayText, TextFormatFlags.WordBreak);
        }
    }
}
