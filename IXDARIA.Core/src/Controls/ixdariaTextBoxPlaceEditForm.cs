/*
 * Dialog with nine labelled boxes for the place levels. The constructor fills them from the
 * parser's Parse result for the incoming text. PlaceText, on each read, builds an item from the
 * trimmed boxes, splits the region-to-street boxes into type and name with SplitType, and returns
 * the item's ToString.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Ввод места по уровням (страна, индекс, регион, район, город, населенный пункт, улица, дом, квартира)
    /// </summary>
    public class ixdariaTextBoxPlaceEditForm : Form
    {
        private readonly ixdariaTextBoxPlaceEditPlaceParser _Parser;
        /// <summary>
        /// Assigned by the AddField calls in the constructor; the two-column table puts each label
        /// and box on one row, so call order is row order.
        /// </summary>
        private readonly TextBox tbCountry, tbIndex, tbRegion, tbDistrict, tbCity, tbTown, tbStreet, tbHouse, tbFlat;
        /// <summary>
        /// Created by the field initializer, so it exists before the constructor body calls
        /// AddField.
        /// </summary>
        private readonly TableLayoutPanel tlpFields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };

        public ixdariaTextBoxPlaceEditForm(ixdariaTextBoxPlaceEditPlaceParser parser, string title, string placeText)
        {
            _Parser = parser;
            Text = string.IsNullOrEmpty(title) ? "Место" : title;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(460, 330);
            tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tbCountry = AddField("Страна:");
            tbIndex = AddField("Индекс:");
            tbRegion = AddField("Регион:");
            tbDistrict = AddField("Район:");
            tbCity = AddField("Город:");
            tbTown = AddField("Населенный пункт:");
            tbStreet = AddField("Улица:");
            tbHouse = AddField("Дом:");
            tbFlat = AddField("Квартира:");
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 90 };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Width = 90 };
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            pnButtons.Controls.AddRange(new Control[] { btCancel, btOk });
            Controls.Add(tlpFields);
            Controls.Add(pnButtons);
            AcceptButton = btOk;
            CancelButton = btCancel;

            // Levels the parser did not fill are null; the ?. calls pass null, and a TextBox shows
            // null as empty text.
            ixdariaTextBoxPlaceEditPlaceItem item = parser.Parse(placeText);
            tbCountry.Text = item.Country;
            tbIndex.Text = item.Index;
            tbRegion.Text = item.Region?.ToString();
            tbDistrict.Text = item.District?.ToString();
            tbCity.Text = item.City?.ToString();
            tbTown.Text = item.Town?.ToString();
            tbStreet.Text = item.Street?.ToString();
            tbHouse.Text = item.House;
            tbFlat.Text = item.Flat;
        }

        private TextBox AddField(string caption)
        {
            var tb = new TextBox { Dock = DockStyle.Fill };
            tlpFields.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            tlpFields.Controls.Add(tb);
            return tb;
        }

        private ixdariaTextBoxPlaceEditPlacePart Part(TextBox tb)
        {
            // A blank box gives null so the item's ToString skips that level; non-empty text goes
            // to SplitType untrimmed, and SplitType trims it.
            return tb.Text.Trim().Length == 0 ? null : _Parser.SplitType(tb.Text);
        }

        /// <summary>
        /// Введенное место одной строкой
        /// </summary>
        public string PlaceText
        {
            get
            {
                // Example: country "Россия", house "5", flat "3" and all other boxes empty give
                // "Россия, д. 5, кв. 3".
                return new ixdariaTextBoxPlaceEditPlaceItem
                {
                    Country = tbCountry.Text.Trim(),
                    Index = tbIndex.Text.Trim(),
                    Region = Part(tbRegion),
                    District = Part(tbDistrict),
                    City = Part(tbCity),
                    Town = Part(tbTown),
                    Street = Part(tbStreet),
                    House = tbHouse.Text.Trim(),
                    Flat = tbFlat.Text.Trim()
                }.ToString();
            }
        }
    }
}
