/*
 * Tab control that draws its own fixed-size tab headers. Each header uses its page's colours when
 * the page is an ixdariaTabPage and the control's own colours otherwise, with the selected tab's
 * title in bold. TabHeight and TabWidth are aliases for ItemSize, CurrentPage and StartPage for
 * SelectedIndex, and TabToolTipActive for ShowToolTips. CurrentPageChanged fires after every
 * selection change, and the gradient, radius, offset and border-width properties only store values
 * here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Вкладки с ярлыками цветов страниц ixdariaTabPage; CurrentPage - индекс текущей вкладки
    /// </summary>
    public class ixdariaTabControl : TabControl
    {
        /// <summary>
        /// Takes no arguments, so handlers read the new index from CurrentPage.
        /// </summary>
        public delegate void CurrentPageChangedEventHandler();

        /// <summary>
        /// Внутренние отступы элемента (у TabControl Padding - отступы заголовков вкладок)
        /// </summary>
        public new Padding Padding
        {
            // The cast reaches Control.Padding, the inner spacing, rather than TabControl.Padding,
            // which spaces the tab titles.
            get { return ((Control)this).Padding; }
            set { ((Control)this).Padding = value; }
        }

        public enum TabPosition
        {
            Top,
            Bottom,
            Left,
            Right
        }

        private TabPosition _TabAlignment = TabPosition.Top;
        /// <summary>
        /// Created on first access through TabPages.
        /// </summary>
        private ixdariaTabPageCollection _TabPages;

        public ixdariaTabControl()
        {
            // Owner drawing makes OnDrawItem paint each header, and Fixed sizing gives every
            // header the same ItemSize.
            DrawMode = TabDrawMode.OwnerDrawFixed;
            SizeMode = TabSizeMode.Fixed;
        }

        public event CurrentPageChangedEventHandler CurrentPageChanged;

        public new ixdariaTabPageCollection TabPages
        {
            // Creates the typed wrapper lazily; it works on this control's pages.
            get { return _TabPages ?? (_TabPages = new ixdariaTabPageCollection(this)); }
        }

        public Color BackColorStart { get; set; } = Color.White;
        public Color BackColorEnd { get; set; } = Color.White;
        public int BackGradientAngle { get; set; } = 90;
        public int TabBetweenOffset { get; set; }
        public int TabBorderRadius { get; set; }
        public int TabBorderWidth { get; set; } = 1;
        public int TabCornerRadius { get; set; }
        public int TabHorizontalOffset { get; set; }
        public int TabVerticalOffset { get; set; }
        public bool WordWrap { get; set; }

        public int TabHeight
        {
            get { return ItemSize.Height; }
            // Keeps the width and replaces only the height, since ItemSize is a Size struct and
            // must be set as a whole.
            set { ItemSize = new Size(ItemSize.Width, value); }
        }

        public int TabWidth
        {
            get { return ItemSize.Width; }
            set { ItemSize = new Size(value, ItemSize.Height); }
        }

        public bool TabToolTipActive
        {
            get { return ShowToolTips; }
            set { ShowToolTips = value; }
        }

        public TabPosition TabAlignment
        {
            get { return _TabAlignment; }
            set
            {
                _TabAlignment = value;
                // Maps the local enum to the framework alignment; any value other than the three
                // listed falls back to Top.
                Alignment = value == TabPosition.Bottom ? System.Windows.Forms.TabAlignment.Bottom
                    : value == TabPosition.Left ? System.Windows.Forms.TabAlignment.Left
                    : value == TabPosition.Right ? System.Windows.Forms.TabAlignment.Right : System.Windows.Forms.TabAlignment.Top;
            }
        }

        public int CurrentPage
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        /// <summary>
        /// Uses the same SelectedIndex as CurrentPage, so the two are interchangeable.
        /// </summary>
        public int StartPage
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Raised after the base handling, so SelectedIndex already holds the new value.
            CurrentPageChanged?.Invoke();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Reads from the base collection. A page of another type gives null here and is
            // painted with BackColorStart, ControlDark and ForeColor.
            var page = base.TabPages[e.Index] as ixdariaTabPage;
            Rectangle r = e.Bounds;
            using (var back = new SolidBrush(page != null ? page.TabBackColor : BackColorStart))
                e.Graphics.FillRectangle(back, r);
            using (var border = new Pen(page != null ? page.TabBorderColor : SystemColors.ControlDark))
                e.Graphics.DrawRectangle(border, r.X, r.Y, r.Width - 1, r.Height - 1);
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter
                | (WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.EndEllipsis);
            Font font = e.Index == SelectedIndex ? new Font(Font, FontStyle.Bold) : Font;
            TextRenderer.DrawText(e.Graphics, base.TabPages[e.Index].Text, font, r, page != null ? page.TabFontColor : ForeColor, flags);
        }
    }
}
