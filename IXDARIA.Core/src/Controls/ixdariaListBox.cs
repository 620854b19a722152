using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Represents a Windows drop-down listbox
    /// </summary>
    public class ixdariaListBox : System.Windows.Forms.ListBox
    {

        private ixdariaDropDownListBoxStyle _style;

        private ixdariaListBoxItemCollection _items;

        private bool _hotTrack;

        private Font _textFont = new Font("Arial", 9);


        #region construct\destruct

        /// <summary>
        /// Initializes a new instance of the ixdariaListBox class
        /// </summary>
        public ixdariaListBox()
        {
            _items = new ixdariaListBoxItemCollection(this);

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;

            IntegralHeight = false;
            _hotTrack = false;

            // Matches the row height of the Default style, which is the starting style.
            ItemHeight = 37;
            // OwnerDrawVariable makes the base ListBox call OnMeasureItem for each entry, so group
            // headings can be shorter than normal rows.
            DrawMode = DrawMode.OwnerDrawVariable;
        }
        #endregion

        private void SetItemsStyle()
        {
            switch (Style)
            {
                case ixdariaDropDownListBoxStyle.Default:
                    ItemHeight = 37;
                    break;
                case ixdariaDropDownListBoxStyle.Simple:
                    ItemHeight = 20;
                    break;
                default:
                    ItemHeight = 37;
                    break;
            }
        }

        /// <summary>
        /// Gets or sets the style for controls items.
        /// </summary>
        /// <value>
        ///One of the <see cref="ixdariaDropDownListBoxStyle"/> values.
        /// </value>
        public ixdariaDropDownListBoxStyle Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
                // Changing Style resets ItemHeight, so rows are measured again with the new
                // height.
                SetItemsStyle();
            }
        }

        /// <summary>
        /// Gets the items of the ListBox.
        /// </summary>
        /// <value>
        /// This set of <see cref="ixdariaListBoxItem"/>.
        /// </value>
        [Editor("Windows.Controls.CollectionEditor", typeof(UITypeEditor))]
        public ixdariaListBoxItemCollection Items
        {
            get
            {
                return _items;
            }
        }

        /// <summary>
        /// Gets the underlying item collection of the base ListBox.
        /// </summary>
        internal new ObjectCollection OldItems
        {
            get
            {
                // Gives internal code access to the base ListBox storage, which the new Items
                // property hides.
                return base.Items;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the colors are changed when you move the mouse over the item. The default is <see langword="false"/>.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if you changed colors; otherwise, <see langword="false"/>. The default is <see langword="false"/>.
        /// </value>
        [DefaultValue(false)]
        public bool HotTrack
        {
            get
            {
                return _hotTrack;
            }
            set
            {
                _hotTrack = value;
            }
        }

        /// <summary>
        /// This member overrides <see cref="ListBox.OnMeasureItem"/>.
        /// </summary>
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);

            if (e.Index < 0)
                return;

            var item = Items[e.Index];
            // Group headings are always 16 pixels tall whatever the style; other rows use the
            // height set by the current Style.
            e.ItemHeight = (item.Group) ? 16 : ItemHeight;
        }

        /// <summary>
        /// This member overrides <see cref="ListBox.OnDrawItem"/>.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            SuspendLayout();

            var item = Items[e.Index];

            if (item.Group)
            {
                DrawGroup(e, item);
                return;
            }
            Rectangle r = e.Bounds;
            Graphics g = e.Graphics;
            Color text, description;
            Color backcolor;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                text = description = SystemColors.HighlightText;
                backcolor = SystemColors.Highlight;
            }
            else
            {
                text = Color.Black;
                description = Color.DarkGreen;
                backcolor = BackColor;
            }

            // Keeps the bottom pixel row free for the separator line drawn just below the filled
            // area.
            r.Height -= 1;

            // The last entry gets its separator in the background colour, so no line shows under
            // the final row.
            var borderColor = (e.Index != Items.Count - 1) ? SystemColors.Control : BackColor;
            g.DrawLine(new Pen(borderColor), r.X, r.Y + r.Height, r.X + r.Width, r.Y + r.Height);
            g.FillRectangle(new SolidBrush(backcolor), r);

            if (item.Icon != null)
            {
                g.DrawImage(item.Icon, new Point(r.X + 2, r.Y + 2));
            }

            // Moves the text 20 pixels right to clear the icon column, whether or not this entry
            // has an icon.
            r.Offset(20, 0);
            r.Width -= 20;
            // Trims 2 pixels from the top and bottom so text does not touch the separator or the
            // row edge.
            r.Inflate(0, -2);

            //draw "Text"
            TextRenderer.DrawText(g, item.Text, _textFont, r, text, TextFormatFlags.EndEllipsis);
            // Value is drawn right-aligned in the same rectangle as Text, so both share one line.
            TextRenderer.DrawText(g, item.Value, _textFont, r, text, TextFormatFlags.EndEllipsis | TextFormatFlags.Right);
            //draw "Description"
            if (Style == ixdariaDropDownListBoxStyle.Default)
                TextRenderer.DrawText(g, item.Description, Font, r, description, TextFormatFlags.Bottom | TextFormatFlags.EndEllipsis);

            ResumeLayout();
        }

        /// <summary>
        /// Draws a group header item.
        /// </summary>
        private void DrawGroup(DrawItemEventArgs e, ixdariaListBoxItem item)
        {
            SuspendLayout();
            Rectangle r = e.Bounds;
            var font = new Font(this.Font.FontFamily, 8.25f, FontStyle.Bold);

            e.Graphics.FillRectangle(Brushes.SteelBlue, r);
            r.Offset(0, 1);
            TextRenderer.DrawText(e.Graphics, item.Text, font, r, Color.White);
            ResumeLayout();
        }

        /// <summary>
        /// This member overrides <see cref="Control.OnMouseMove"/>.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_hotTrack)
            {
                // IndexFromPoint returns -1 when the pointer is below the last entry, which clears
                // the selection.
                SelectedIndex = IndexFromPoint(e.Location);
            }
        }

        /// <summary>
        /// This member overrides <see cref="Control.OnClick"/>.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The pop-up host is hidden before the entry's action runs, so the action never runs
            // with the pop-up still showing.
            Parent.Hide();
            var item = this[SelectedIndex];
            if (item != null)
                item.OnClick();
        }

        /// <summary>
        /// This member overrides <see cref="Control.OnMouseLeave"/>.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hotTrack)
            {
                // Clears the hot-tracked highlight so no entry stays selected once the pointer
                // leaves.
                SelectedIndex = -1;
            }
        }

        public void AddItem(ixdariaListBoxItem item)
        {
            Items.Add(item);
        }
        public void AddItem(string text, string description, Image icon)
        {
            AddItem(new ixdariaListBoxItem(text, description, icon));
        }
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                // The title and value font follows the family of the new Font but stays at 9
                // points; descriptions use Font itself.
                _textFont = new Font(base.Font.FontFamily, 9.0f);
            }
        }
        /// <summary>
        /// Hides the base indexer so callers get typed entries from Items rather than raw base
        /// objects.
        /// </summary>
        public new ixdariaListBoxItem this[int index]
        {
            get
            {
                return Items[index];
            }
            set
            {
                Items[index] = value;
            }
        }

        public ixdariaListBoxItem[] GetItems()
        {
            // Returns a copy, so changing the array does not change the list.
            var result = new ixdariaListBoxItem[Items.Count];
            for (int i = 0; i < Items.Count; i++)
            {
                result[i] = Items[i];
            }
            return result;
        }
    }
}
