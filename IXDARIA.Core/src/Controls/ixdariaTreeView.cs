/*
 * Draws each node as a bordered box filled with a vertical gradient, with an expand/collapse image
 * and the text beside it, but only when DrawMode is OwnerDrawAll; in any other mode nodes draw
 * normally. A click near the left edge of a node's box toggles the node, matching where the image
 * is drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Дерево с градиентной подложкой узлов, своими картинками +/- и шрифтом HeadFont для корневых узлов
    /// (рисование при DrawMode = OwnerDrawAll)
    /// </summary>
    public class ixdariaTreeView : TreeView
    {
        public Color BackColorStart { get; set; } = Color.White;
        public Color BackColorEnd { get; set; } = Color.FromArgb(238, 243, 250);
        public Color BorderColor { get; set; } = Color.FromArgb(150, 170, 200);
        public int CornerRadius { get; set; }
        public Font HeadFont { get; set; }
        public Image PlusImage { get; set; }
        public Image MinusImage { get; set; }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            if (DrawMode != TreeViewDrawMode.OwnerDrawAll || e.Bounds.IsEmpty)
            {
                e.DrawDefault = true;
                base.OnDrawNode(e);
                return;
            }
            // The box starts two pixels past the level indent and ends four pixels short of the
            // right edge. With Indent 19 at level 1 it spans x = 21 to Width - 4.
            var r = new Rectangle(e.Node.Level * Indent + 2, e.Bounds.Y + 1, Width - e.Node.Level * Indent - 6, e.Bounds.Height - 3);
            // A selected node's gradient ends in the system highlight colour instead of
            // BackColorEnd.
            using (var brush = new LinearGradientBrush(r, BackColorStart, (e.State & TreeNodeStates.Selected) != 0 ? SystemColors.Highlight : BackColorEnd, 90f))
                e.Graphics.FillRectangle(brush, r);
            using (var pen = new Pen(BorderColor))
                e.Graphics.DrawRectangle(pen, r);
            int x = r.X + 4;
            // Nodes without children get no image, so their text starts four pixels into the box.
            Image sign = e.Node.Nodes.Count == 0 ? null : e.Node.IsExpanded ? MinusImage : PlusImage;
            if (sign != null)
            {
                e.Graphics.DrawImage(sign, x, r.Y + (r.Height - sign.Height) / 2, sign.Width, sign.Height);
                x += sign.Width + 4;
            }
            // HeadFont applies only to root nodes; other nodes use their own NodeFont, or else the
            // control's font.
            Font font = e.Node.Level == 0 && HeadFont != null ? HeadFont : (e.Node.NodeFont ?? Font);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, font, new Rectangle(x, r.Y, r.Right - x, r.Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            // The hit zone ends 24 pixels past the level indent, covering the image drawn at
            // indent + 6. With Indent 19, a level-2 node toggles on clicks left of x = 62.
            if (DrawMode == TreeViewDrawMode.OwnerDrawAll && e.Node.Nodes.Count > 0 && e.X < e.Node.Level * Indent + 24)
                e.Node.Toggle();
        }
    }
}
