/*
 * Draws a bar filled with a linear gradient from GradientColor1 to GradientColor2 across its
 * thickness, laid out horizontally or vertically. Like the border line, it takes no focus and,
 * outside the designer, does not activate its window on click. LineWidth sets the thickness, and
 * Orientation swaps length and thickness through SetSize. Each appearance setter redraws at once
 * through DrawObject on a Graphics created for the control, and OnPaint uses the same DrawObject.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
 
namespace IXDARIA.Core.Controls
{
    [Designer("IXDARIA.Core.Controls.Design.ShadowLineDesigner", "IXDARIA.Core.Controls.Design")]
    public class ixdariaShadowLine : UserControl
    {
        const int MA_NOACTIVATEANDEAT = 0x0004;
        const int WM_MOUSEACTIVATE = 0x0021;
        const int defaultHeight = 3;

        /// <summary>
        /// перекраиваем MouseActivate
        /// <remarks>чтобы управление неактивно</remarks>
        /// </summary>
        /// <param name="m">Message</param>
        protected override void WndProc(ref Message m)
        {
            // Same handling as the border line: outside the designer the window is not activated
            // and the click is discarded; in design mode the base handler runs.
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
        public ixdariaShadowLine()
        {
            ResizeRedraw = true;
            Height = defaultHeight;
            // Orientation is still the default Horizontal here, so ChangeLineWidth inside this
            // setter makes Height 3.
            LineWidth = 3;
            //Отключаем выделения
            this.SetStyle(ControlStyles.Selectable, false);
            this.TabStop = false;
            GradientColor1 = Constants.Colors.GrayBlue;
            GradientColor2 = Color.White;
        }

        [Category("Appearance")]
        public System.Windows.Forms.Orientation Orientation
        {
            set
            {
                // Only a change swaps axes. SetSize moves the old length to the other axis and
                // sets the thickness to LineWidth, so a horizontal bar of Width 120, Height 3
                // becomes Width 3, Height 120.
                if (orientationValue != value)
                {
                    orientationValue = value;
                    SetSize();
                }
            }
            get
            {
                return orientationValue;
            }
        }
        private void SetSize()
        {
            if (orientationValue == System.Windows.Forms.Orientation.Horizontal)
            {
                Width = Height;
                Height = LineWidth;
                return;
            }

            Height = Width;
            Width = LineWidth;


        }
        /// <summary>
        /// Unlike SetSize, this changes only the thickness axis and leaves the length alone. For
        /// example, LineWidth 5 on a horizontal bar sets Height to 5 and keeps Width.
        /// </summary>
        private void ChangeLineWidth()
        {
            if (orientationValue == System.Windows.Forms.Orientation.Horizontal)
            {
                Height = LineWidth;
                return;
            }

            Width = LineWidth;
        }

        public Color GradientColor1
        {
            set
            {
                _GradientColor1 = value;
                DrawObject(CreateGraphics());
            }
            get
            {
                return _GradientColor1;
            }
        }
        public Color GradientColor2
        {
            set
            {
                _GradientColor2 = value;
                DrawObject(CreateGraphics());
            }
            get
            {
                return _GradientColor2;
            }
        }

        public int LineWidth
        {
            set
            {
                // The field is stored before ChangeLineWidth reads LineWidth back, so the new
                // value is the thickness applied.
                _LineWidth = value;
                ChangeLineWidth();                
                DrawObject(CreateGraphics());
            }
            get
            {
                return _LineWidth;
            }
        }

        private Orientation orientationValue;
        private Color _GradientColor1;
        private Color _GradientColor2;
        ShadowAlign _ShadowAlign = ShadowAlign.Inner;
        private int _LineWidth;

        /// <summary>
        /// перерисовка при изменении
        /// </summary>
        public ShadowAlign ShadowAlign
        {
            get { return _ShadowAlign; }
            set
            {
                // Stores the value and repaints immediately on a Graphics created for the control.
                _ShadowAlign = value;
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
            
            // The rectangle covers the whole control from the origin, so the gradient spans its
            // full length and thickness.
            Rectangle rect = new Rectangle(new Point(0, 0), Size);

            if (orientationValue == System.Windows.Forms.Orientation.Horizontal)
            {
                // An angle of 90 degrees runs the gradient top to bottom, across a horizontal
                // bar's thickness, with GradientColor1 at the top edge. The vertical case below
                // uses 0 degrees, left to right, with GradientColor1 at the left edge.
                var brushx = new LinearGradientBrush(rect, GradientColor1, GradientColor2, 90);
                g.FillRectangle(brushx, rect);
                
                return;
            }
            LinearGradientBrush brush = new LinearGradientBrush(rect, GradientColor1, GradientColor2, 0f);
            g.FillRectangle(brush, rect);            
        }
    }
}
