using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Header panel drawing the title at the top left and a grey comment in the bottom right
    /// corner.
    /// </summary>
    public class ixdariaHeaderPanel : System.Windows.Forms.Panel
    {
        string _commentText;
        Font _commentFont;
        Color _commentColor; 

        Color _baseColor = Color.White;
        Color _headerColor = Color.FromArgb(6, 103, 194);
        Color _defCommentColor = Color.FromArgb(160, 160, 160);
        Font _textFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        Font _defCommentFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        int _recomendedHeight = 40;

        public ixdariaHeaderPanel()
        {
            BackColor = _baseColor;
            ForeColor = _headerColor;
            CommentColor = _defCommentColor;
            CommentFont = _defCommentFont;
            Font = _textFont;

            // CommentFont and CommentColor are set before this, because each setter paints and the
            // paint measures the comment with its font.
            CommentText = "Текст комментария...";
            Height = _recomendedHeight;

            // UserPaint with AllPaintingInWmPaint hands all drawing, background included, to
            // OnPaint.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// перерисовка на изменение размера
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            // все прорисовать опять
            base.OnResize(eventargs);

            // Paints straight away on a fresh Graphics, then Refresh queues a full repaint of the
            // new size.
            PaintEventArgs ee = new PaintEventArgs(CreateGraphics(), ClientRectangle);
            this.OnPaint(ee);// прорисовка
            this.Refresh();  // отобразить при помощи graphics
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            g.FillRectangle(new SolidBrush(BackColor), ClientRectangle);          

            // The title sits 4 pixels in from the top left corner.
            TextRenderer.DrawText(g, Text, Font, new Point(4,4), ForeColor);            
            Size s = TextRenderer.MeasureText(CommentText, CommentFont);
            Point p = new Point();                        
            // The comment is right-aligned and its bottom sits 2 pixels above the panel bottom; in
            // the 40-pixel default, a 15-pixel-high text starts at Y 23.
            p.Y = this.Height - s.Height - 2;
            p.X = this.Width - s.Width;
            TextRenderer.DrawText(g, CommentText, CommentFont, p, CommentColor);
        }


        /// <summary>
        /// Shows Text in the designer property grid, where Panel hides it.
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

        public string CommentText
        {
            get { return _commentText; }
            set
            {
                // запоминание последнего отображаемого текста
                _commentText = value;
                // если контрол уже отображен, хотелось бы сразу обновить на экране
                OnPaint(new PaintEventArgs(CreateGraphics(), ClientRectangle));
            }
        }
        public Font CommentFont
        {
            get { return _commentFont; }
            set
            {
                // запоминание шрифта комментария
                _commentFont = value;
                // если контрол уже отображен, хотелось бы сразу обновить на экране
                OnPaint(new PaintEventArgs(CreateGraphics(), ClientRectangle));
            }
        }
        public Color CommentColor
        {
            get { return _commentColor; }
            set
            {
                // запоминание цвета комментария
                _commentColor = value;
                // если контрол уже отображен, хотелось бы сразу обновить на экране
                OnPaint(new PaintEventArgs(CreateGraphics(), ClientRectangle));
            }
        }
    }
}
