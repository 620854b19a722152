/*
 * Small image control used as a button: mouse enter, leave, down and up choose which of four
 * images is current, and OnPaint draws the chosen image centred. When no image is available it
 * draws a standard button face instead. One ToolTip is shared by all instances.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Кнопка-картинка внутри ixdariaTextBoxButtons; картинка по состоянию (обычная, под указателем, нажата, недоступна)
    /// </summary>
    public class ixdariaTextBoxButton : Control
    {
        /// <summary>
        /// Shared by every button; each control registers its own hint text on it.
        /// </summary>
        private static readonly ToolTip HintToolTip = new ToolTip();
        private Image _Current;
        private string _Hint;

        public ixdariaTextBoxButton()
        {
            Size = new Size(16, 16);
            Cursor = Cursors.Hand;
            TabStop = false;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Image ImageNormal { get; set; }
        public Image ImageOver { get; set; }
        public Image ImageClick { get; set; }
        public Image ImageDisabled { get; set; }

        public string Hint
        {
            get { return _Hint; }
            set { _Hint = value; HintToolTip.SetToolTip(this, value); }
        }

        private void SetImage(Image image)
        {
            // A missing state image falls back to ImageNormal; for example, without ImageOver,
            // hovering keeps the normal image.
            _Current = image ?? ImageNormal;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e) { SetImage(ImageOver); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { SetImage(ImageNormal); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { SetImage(ImageClick); base.OnMouseDown(e); }
        /// <summary>
        /// On release the pointer is still over the control, so the hover image comes back.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) { SetImage(ImageOver); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A disabled button ignores the current state and shows ImageDisabled, or ImageNormal
            // if that is unset.
            Image image = Enabled ? (_Current ?? ImageNormal) : (ImageDisabled ?? ImageNormal);
            if (image != null)
                e.Graphics.DrawImage(image, (Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
            else
                ControlPaint.DrawButton(e.Graphics, ClientRectangle, Enabled ? ButtonState.Normal : ButtonState.Inactive);
        }
    }
}
