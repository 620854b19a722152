/*
 * A drop-down list for choosing a search condition that paints its own items, so the first entry
 * is drawn in gray and a real choice shown in the closed box is drawn in bold.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Search
{
    /// <summary>
    /// Выбор условия поиска; первый элемент ("не задано") выводится серым, выбранное условие - полужирным
    /// </summary>
    public class SelectComboBox : ComboBox
    {
        public SelectComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // OwnerDrawFixed sends the painting of every item through OnDrawItem, and DropDownList
            // stops the user from typing text that is not in Items.
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                Color color = selected ? SystemColors.HighlightText : e.Index == 0 ? SystemColors.GrayText : ForeColor;
                bool edit = (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit;
                // ComboBoxEdit marks the face of the closed box, so bold appears only there and
                // only for indexes above 0; the derived Font is disposed after each paint.
                using (Font font = new Font(Font, edit && e.Index > 0 ? FontStyle.Bold : FontStyle.Regular))
                    TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), font, e.Bounds, color,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
