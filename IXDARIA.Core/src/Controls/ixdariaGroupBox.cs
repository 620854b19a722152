/*
 * Panel that paints its own group-box header: the caption at the top left and one separator line
 * from just after the caption to near the right edge. A 16-pixel top padding keeps child content
 * below that row. Setting Text, Font or ForeColor repaints at once through a fresh Graphics.
 * Resizing reallocates a BufferedGraphics sized to the control, then paints and refreshes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    public class ixdariaGroupBox : System.Windows.Forms.Panel
    {
        BufferedGraphicsContext context;
        BufferedGraphics grafx;
        Graphics grafxTarget;

        Color _lineColor = Constants.Colors.GrayBlue;
        Color _baseColor = Color.White;
        Color _foreColor = Color.Black;
        /// <summary>
        /// Gap in pixels between the end of the caption and the start of the separator, and between
        /// the end of the separator and the right edge.
        /// </summary>
        int _linePadding = 8;
        Font _textFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));

        public ixdariaGroupBox()
        {
            BackColor = _baseColor;
            ForeColor = _foreColor;
            DoubleBuffered = true;
            Padding = new Padding(2, 16, 2,2);
            // Font and ForeColor are overridden to repaint on assignment, so these lines already
            // run OnPaint before the buffer context below exists. OnPaint does not use that
            // buffer.
            Font = _textFont;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);

            InitVisual();

            context = BufferedGraphicsManager.Current;
            // MaximumBuffer is set one pixel past the control's size in each direction before
            // Allocate, so the requested rectangle fits inside it.
            context.MaximumBuffer = new Size(this.Width + 1, this.Height + 1);
            grafxTarget = this.CreateGraphics();
            grafx = context.Allocate(grafxTarget, new Rectangle(0, 0, this.Width, this.Height));            
        }

        private void InitVisual()
        {
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // все прорисовать опять
            base.OnResize(eventargs);

            Graphics eg = CreateGraphics();
            PaintEventArgs ee = new PaintEventArgs(eg, ClientRectangle);
            // The old buffer and its target Graphics are disposed before new ones are allocated
            // for the new Width and Height, keeping the same MaximumBuffer rule as the
            // constructor.
            context.MaximumBuffer = new Size(this.Width + 1, this.Height + 1);
            if (grafx != null)
            {
                grafx.Dispose();
                grafx = null;
            }
            if (grafxTarget != null)
                grafxTarget.Dispose();
            grafxTarget = CreateGraphics();
            grafx = context.Allocate(grafxTarget, new Rectangle(0, 0, this.Width, this.Height));
            
            
            // Paints once on a temporary Graphics and disposes it, then Refresh invalidates the
            // control and repaints it synchronously.
            this.OnPaint(ee);// прорисовка
            eg.Dispose();
            this.Refresh();  // отобразить при помощи graphics
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // All header geometry comes from the measured caption. For a caption measuring 60x15,
            // the strip is filled at (1,1) with size Width-3 by 15, the text goes at (2,0), and
            // the separator runs at y 7 (15/2 in integer division) from x 68 to Width-8.
            Size fs = System.Windows.Forms.TextRenderer.MeasureText(Text, Font);
            //заливка
            g.FillRectangle(new SolidBrush(BackColor), 1,1,Width-3 ,fs.Height);
            // сам текст
            System.Windows.Forms.TextRenderer.DrawText(g, Text, Font, new Point(2, 0), ForeColor);
            // строчка разделения
            g.DrawLine(new Pen(new SolidBrush(_lineColor), 1.0f), fs.Width + _linePadding, (fs.Height) / 2, Width  - _linePadding, (fs.Height) / 2);
        }

        /// <summary>
        /// Browsable(true) shows Text in the property grid. The setter stores the value and
        /// repaints at once through a new Graphics.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // запоминание последнего отображаемого текста
                base.Text = value;
                // если контрол уже отображен, хотелось бы сразу обновить на экране
                OnPaint(new PaintEventArgs(CreateGraphics(), ClientRectangle));
            }
        }
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                // запоминание шрифта
                base.Font = value;
                // если контрол уже отображен, хотелось бы сразу обновить на экране
                OnPaint(new PaintEventArgs(CreateGraphics(), ClientRectangle));
            }
        }
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                // запоминание цвета текста
                base.ForeColor = value;
                // если контрол уже отображен, хотелось бы сразу обновить на экране
                OnPaint(new PaintEventArgs(CreateGraphics(), ClientRectangle));
            }
        }
    }
}
