/*
 * An owner-drawn ListView that works as a single-choice radio list bound to two DataTables. Fill
 * reads the current codes from MemberField of TableOfMember and rebuilds the items from
 * TableOfSource rows. Each item gets its text, an id subitem, a group matched by Tag, and its row
 * as Tag; the item whose id matches a current code becomes SelectedItem. A mouse selection
 * (through OnSelectedIndexChanged) or a code assignment sets SelectedItem. That writes the chosen
 * row's IdField value into MemberField of every TableOfMember row and raises SelectedItemChanged.
 * OnDrawItem paints each item as a radio glyph followed by text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ListView = System.Windows.Forms.ListView;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState
{
    internal class RadioListView : ListView
    {
        #region Поля

        /// <summary>
        /// Item drawn as checked; kept apart from the base SelectedItems, so it persists when the
        /// base selection is cleared.
        /// </summary>
        private ListViewItem _selectedItem;
        /// <summary>
        /// While false, the SelectedItem setter discards new values and raises no event;
        /// EnableSelect toggles it.
        /// </summary>
        private bool _enaSelect = true;

        #endregion

        #region Конструкторы

        /// <summary>Конструктор</summary>
        public RadioListView()
        {
            // Required so the base control calls OnDrawItem instead of painting items itself.
            OwnerDraw = true;
            // Goes through the setter: nothing is redrawn, the table update is skipped for null,
            // and the event has no subscribers yet.
            SelectedItem = null;
        }

        #endregion


        #region Свойства

        /// <summary>
        /// Выбранный элемент
        /// </summary>
        [Browsable(false)]
        public ListViewItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Repaints the previously checked row so its glyph turns unchecked; this runs even
                // when selection is disabled.
                if (_selectedItem != null)
                    RedrawItems(_selectedItem.Index, _selectedItem.Index, true);

                if (_enaSelect)
                {
                    _selectedItem = value;
                    OnSelectedItemChanged();
                }
            }
        }

        /// <summary>
        /// Источник данных
        /// </summary>
        [Category("Data Members")]
        public DataTable TableOfSource { get; set; }

        /// <summary>
        /// Таблица настроек
        /// </summary>
        [Category("Data Members")]
        public DataTable TableOfMember { get; set; }

        /// <summary>
        /// Поле кода
        /// </summary>
        [Category("Data Members")]
        public string IdField { get; set; }

        /// <summary>
        /// Поле текст
        /// </summary>
        [Category("Data Members")]
        public string TextField { get; set; }

        /// <summary>
        /// Поле группировки
        /// </summary>
        [Category("Data Members")]
        public string GroupField { get; set; }

        /// <summary>
        /// Поле настроек
        /// </summary>
        [Category("Data Members")]
        public string MemberField { get; set; }

        /// <summary>
        /// Выбранная строка
        /// </summary>
        [Browsable(false)]
        public DataRow SelectedRow
        {
            get
            {
                // Returns null both when nothing is checked and when the Tag is not a DataRow.
                if (_selectedItem == null)
                    return null;

                if (_selectedItem.Tag == null)
                    return null;

                return _selectedItem.Tag as DataRow;
            }
        }

        #endregion

        #region Рисование

        /// <summary>
        /// Переопределяем прорисовку элемента
        /// </summary>
        /// <param name="e">Аргументы отрисовки</param>
        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;

            // Background must be painted first; the glyph and text are then drawn over it, with
            // the text shifted 20 px to leave room for the glyph.
            e.DrawBackground();
            DrawRadioButton(e);
            DrawText(e, 20);
            DrawFocusedRect(e);
        }

        public void EnableSelect(bool flag)
        {
            _enaSelect = flag;
        }

        /// <summary>
        /// Запуск событи выбора элемента
        /// </summary>
        private void OnSelectedItemChanged()
        {
            // Only items tagged with a DataRow update the settings table, and TableOfMember must
            // then be non-null; every member row receives the same id.
            if (_selectedItem != null && _selectedItem.Tag != null && _selectedItem.Tag is DataRow)
                foreach(DataRow row in TableOfMember.Rows)
                    row[MemberField] = (_selectedItem.Tag as DataRow)[IdField];

            if (SelectedItemChanged != null)
                SelectedItemChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Событие выбор элемента
        /// </summary>
        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// Рисуем рамку выбранного элемента
        /// </summary>
        /// <param name="e">Аргументы отрисовки</param>
        private void DrawFocusedRect(DrawListViewItemEventArgs e)
        {
            // The focus frame spans only the measured text width and is shifted by the same 20 px
            // as DrawText, so it outlines the text rather than the glyph.
            if ((e.State & ListViewItemStates.Focused) == ListViewItemStates.Focused)
            {
                var size = TextRenderer.MeasureText(e.Item.Text, Font);
                var rect = e.Bounds;
                rect.Width = size.Width;

                rect.Offset(20, 0);
                ControlPaint.DrawFocusRectangle(e.Graphics, rect);
            }
        }

        /// <summary>
        /// Рисуем текст
        /// </summary>
        /// <param name="e">Аргументы отрисовки</param>
        /// <param name="offset">Сдиг</param>
        private void DrawText(DrawListViewItemEventArgs e, int offset)
        {
            // Example: bounds at X 0 with width 200 and offset 20 give a text rectangle at X 20
            // with width 180.
            var rect = e.Bounds;
            rect.Width -= offset;
            rect.Offset(offset, 0);
            TextRenderer.DrawText(e.Graphics, e.Item.Text, Font, rect,
                ForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// Притворяемся радиокнопкой
        /// </summary>
        /// <param name="e">Аргументы отрисовки</param>
        private void DrawRadioButton(DrawListViewItemEventArgs e)
        {
            // Styled drawing is used only when all three visual-style conditions hold; any
            // exception from it falls back to the classic glyph.
            if (VisualStyleInformation.IsSupportedByOS &&
                VisualStyleInformation.IsEnabledByUser &&
                Application.RenderWithVisualStyles)
            {
                try
                {
                    DrawRadioButtonWithStyles(e);
                }
                catch
                {
                    DrawRadioButtonWithoutStyles(e);
                }
            }
            else
            {
                DrawRadioButtonWithoutStyles(e);
            }
        }

        /// <summary>
        /// Притворяемся радиокнопкой без стилей
        /// </summary>
        /// <param name="e">Аргументы отрисовки</param>
        private void DrawRadioButtonWithoutStyles(DrawListViewItemEventArgs e)
        {
            // Square glyph area sized to the row height, shrunk by 2 px per side and moved 3 px
            // right; a 17 px row gives a 13×13 square at X+5, Y+2.
            var r = e.Bounds;
            r.Width = r.Height;
            r.Inflate(-2, -2);
            r.Offset(3, 0);
            ControlPaint.DrawRadioButton(e.Graphics, r, GetNonVisualState(e));
        }
        private ButtonState GetNonVisualState(DrawListViewItemEventArgs e)
        {
            // Reference comparison with the checked item; no other state affects the glyph.
            if (SelectedItem == e.Item)
            {
                return ButtonState.Checked;
            }
            else
            {
                return ButtonState.Normal;
            }
        }
        /// <summary>
        /// Притворяемся радиокнопкой со стилями
        /// </summary>
        /// <param name="e">Аргументы отрисовки</param>
        private void DrawRadioButtonWithStyles(DrawListViewItemEventArgs e)
        {
            // Native glyph size; it is used only to centre the glyph vertically in the row.
            var size = RadioButtonRenderer.GetGlyphSize(e.Graphics,
                RadioButtonState.CheckedNormal);
            var r = e.Bounds;
            r.Width = r.Height;
            // Example: glyph 13, row 17 gives delta (13−17)/2 = −2, so the corner moves to X+2,
            // Y+2 and then X+5 after the offset. Only this top-left point is passed to the
            // renderer.
            var delta = (size.Width - r.Width) / 2;
            r.Inflate(delta, delta);
            r.Offset(3, 0);
            RadioButtonRenderer.DrawRadioButton(e.Graphics, new Point(r.X, r.Y), GetVisualState(e));
        }

        private RadioButtonState GetVisualState(DrawListViewItemEventArgs e)
        {
            if (SelectedItem == e.Item)
            {
                return RadioButtonState.CheckedNormal;
            }
            else
            {
                return RadioButtonState.UncheckedNormal;
            }
        }

        #endregion

        #region Скрытие базового поведения

        /// <summary>
        /// Переопределяем выбор элемента
        /// </summary>
        /// <param name="e">Аргументы отрисовки</param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // The base call comes first so SelectedIndexChanged subscribers still run; when the
            // selection is cleared (count 0) the checked item is left unchanged.
            base.OnSelectedIndexChanged(e);
            if (SelectedItems.Count > 0)
            {
                SelectedItem = SelectedItems[0];
            }
        }

        #endregion
        #region Методы

        /// <summary>
        /// Заполнение списка справочными данными
        /// </summary>
        public void Fill()
        {           
            // Codes are compared as strings, so the id types of the two tables need not match.
            var currentCodes = new List<string>();

            foreach (DataRow row in TableOfMember.Rows)                           
                currentCodes.Add(row[MemberField].ToString());
                        
            Items.Clear();
            foreach (DataRow row in TableOfSource.Rows)
            {
                var item = new ListViewItem(row[TextField].ToString());
                item.SubItems.Add(row[IdField].ToString());
                item.Group = GetGroup(row[GroupField].ToString());
                item.Tag = row;
                Items.Add(item);

                // Each match reassigns SelectedItem, firing the event and rewriting the member
                // table; with several matches the last one stays checked.
                if (currentCodes.Contains(row[IdField].ToString()))
                {
                    SelectedItem = item;                    
                }
            }
            // Creates the single column if none exists and sizes it to the control width minus 25
            // px.
            if (Columns.Count == 0)
            {
                Columns.Add("Значение");
            }
            Columns[0].Width = this.Width - 25;
        }

        /// <summary>
        /// Linear search of Groups by Tag text; returns null when none matches, leaving the item
        /// ungrouped. Every group needs a non-null Tag.
        /// </summary>
        private ListViewGroup GetGroup(String groupId)
        {
            foreach (var group in Groups)
            {
                if (groupId.Equals(((ListViewGroup)group).Tag.ToString()))
                {
                    return (ListViewGroup)group;
                }
            }
            return null;
        }

        #endregion
    }
}
