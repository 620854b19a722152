/*
 * Draws a two-pixel bevel line of one lighter and one darker stripe, running horizontally or
 * vertically, that never takes focus and, outside the designer, does not activate its window when
 * clicked. Orientation swaps the control's length and thickness, and ShadowAlign picks which
 * stripe comes first. Both OnPaint and the ShadowAlign setter go through DrawObject, which draws
 * along the current Width or Height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
 
namespace IXDARIA.Core.Controls
{
    [Designer("IXDARIA.Core.Controls.Design.ShadowBorderLineDesigner", "IXDARIA.Core.Controls.Design")]
    public class ixdariaBorder : UserControl
    {
        const int MA_NOACTIVATEANDEAT = 0x0004;
        const int WM_MOUSEACTIVATE = 0x0021;
        const int defaultHeight = 2;

        /// <summary>
        /// перекраиваем MouseActivate
        /// <remarks>чтобы управление неактивно</remarks>
        /// </summary>
        /// <param name="m">Message</param>
        protected override void WndProc(ref Message m)
        {
            // Outside the designer, answering WM_MOUSEACTIVATE with MA_NOACTIVATEANDEAT tells
            // Windows not to activate the window and to discard the mouse message. In design mode
            // the message reaches the base handler, so the control can still be selected there.
            if ((m.Msg == WM_MOUSEACTIVATE) && (!DesignMode))
            {
                m.Result = (IntPtr)MA_NOACTIVATEANDEAT;
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// устанавливаем высоту
        /// </summary>
        public ixdariaBorder()
        {
            // ResizeRedraw repaints the whole control on every resize, so the lines are redrawn
            // across the new Width or Height.
            ResizeRedraw = true;
            Height = defaultHeight;
            //Отключаем выделения
            this.SetStyle(ControlStyles.Selectable, false);
            this.TabStop = false;
        }

        [Category("Appearance")]
        public System.Windows.Forms.Orientation Orientation
        {
            set
            {
                // Only a real change resizes the control: the previous length moves to the other
                // axis and the thickness resets to two pixels. For example, a vertical control of
                // Width 2, Height 100 turned horizontal becomes Width 100, Height 2, and the
                // reverse turns it back.
                if (orientationValue != value)
                {
                    orientationValue = value;
                    if (orientationValue == System.Windows.Forms.Orientation.Horizontal)
                    {
                        Width = Height;
                        Height = defaultHeight;
                        return;
                    }

                    Height = Width;
                    Width = defaultHeight;
                }
            }
            get
            {
                return orientationValue;
            }
        }

        /// <summary>
        /// Starts at the enum's default value, Horizontal, which matches the two-pixel Height set
        /// in the constructor.
        /// </summary>
        private Orientation orientationValue;
        ShadowAlign _ShadowAlign = ShadowAlign.Inner;

        /// <summary>
        /// перерисовка при изменении
        /// </summary>
        public ShadowAlign ShadowAlign
        {
            get { return _ShadowAlign; }
            set
            {
                _ShadowAlign = value;
                // Draws at once on a Graphics created for the control, so the new stripe order
                // shows without waiting for a paint message.
                DrawObject(CreateGraphics());
            }
        }

        /// <summary>
        /// перерисовка компонента
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawObject(e.Graphics);
        }
        /// <summary>
        /// перерисовка объекта
        /// </summary>
        private void DrawObject(Graphics g)
        {

            // Each orientation draws two one-pixel lines along the full length. Outer puts the
            // light line at offset 0 and the dark one at offset 1, and Inner swaps them. The
            // background is not filled first, so the two lines cover the whole control only while
            // its thickness is two pixels.
            if (orientationValue == System.Windows.Forms.Orientation.Horizontal)
            {
                //Внешняя
                if (ShadowAlign == ShadowAlign.Outer)
                {
                    g.DrawLine(new Pen(new SolidBrush(Constants.Colors.GrayLightBlue), 1), 0, 0, this.Width, 0);
                    g.DrawLine(new Pen(new SolidBrush(Constants.Colors.GrayBlue), 1), 0, 1, this.Width, 1);
                }
                //внутренняя
                if (ShadowAlign == ShadowAlign.Inner)
                {
                    g.DrawLine(new Pen(new SolidBrush(Constants.Colors.GrayLightBlue), 1), 0, 1, this.Width, 1);
                    g.DrawLine(new Pen(new SolidBrush(Constants.Colors.GrayBlue), 1), 0, 0, this.Width, 0);
                }
                
                return;
            }
            //Внешняя
            if (ShadowAlign == ShadowAlign.Outer)
            {
                g.DrawLine(new Pen(new SolidBrush(Constants.Colors.GrayLightBlue), 1), 0, 0, 0, this.Height);
                g.DrawLine(new Pen(new SolidBrush(Constants.Colors.GrayBlue), 1), 1, 0, 1, this.Height);
            }
            //внутренняя
            if (ShadowAlign == ShadowAlign.Inner)
            {
                g.DrawLine(new Pen(new SolidBrush(Constants.Colors.GrayLightBlue), 1), 1, 0, 1, this.Height);
                g.DrawLine(new Pen(new SolidBrush(Constants.Colors.GrayBlue), 1), 0, 0, 0, this.Height);
            }
        }
    }
}
