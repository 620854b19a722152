using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Кнопка с двойной рамкой и подсветкой (GlowColor) под указателем
    /// </summary>
    public class ixdariaButton : Button
    {
        private bool _Hover;

        public int AnimationLength { get; set; } = 300;
        public Color GlowColor { get; set; } = Color.FromArgb(141, 189, 255);
        public Color InnerBorderColor { get; set; } = Color.DimGray;
        public Color OuterBorderColor { get; set; } = Color.WhiteSmoke;

        protected override void OnMouseEnter(EventArgs e)
        {
            _Hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _Hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var outer = new Pen(_Hover && Enabled ? GlowColor : OuterBorderColor))
                e.Graphics.DrawRectangle(outer, r);
            r.Inflate(-1, -1);
            using (var inner = new Pen(InnerBorderColor))
                e.Graphics.DrawRectangle(inner, r);
        }
    }
}
