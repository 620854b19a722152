/*
 * Tab page that carries the colours ixdariaTabControl uses to draw its header, plus an optional
 * hatch fill for its body. Title and ToolTip are aliases for Text and ToolTipText, and
 * TabColorTemplate and Path only store values here.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Вкладка ixdariaTabControl с цветами ярлыка (TabBackColor, TabBorderColor, TabFontColor) и штриховкой страницы
    /// </summary>
    public class ixdariaTabPage : TabPage
    {
        public enum ColorTemplate
        {
            Custom,
            Pink,
            Silver,
            Green,
            Sand,
            Yellow,
            Olive
        }

        public HatchStyle HatchStyle { get; set; } = HatchStyle.LightUpwardDiagonal;
        public bool Hatched { get; set; }
        public GraphicsPath Path { get; set; }
        public Color TabBackColor { get; set; } = SystemColors.Control;
        public Color TabBorderColor { get; set; } = SystemColors.ControlDark;
        public Color TabFontColor { get; set; } = SystemColors.ControlText;
        public ColorTemplate TabColorTemplate { get; set; }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string ToolTip
        {
            get { return ToolTipText; }
            set { ToolTipText = value; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // After the normal background, a Hatched page fills its client area with the hatch
            // pattern in TabBackColor over BackColor.
            if (Hatched)
                using (var brush = new HatchBrush(HatchStyle, TabBackColor, BackColor))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }
}
