/*
 * Loads, edits and validates one LANDS_ITEM row, selected by GID equal to mid, on the
 * general-information panel of a land card. LoadValues fills three lookup combo boxes from book
 * tables, reads the row through Dapper into LandItem and copies each column into its control, with
 * the address shown through ShowAddress. SaveValues writes all eight columns back in one UPDATE
 * inside Database.Transaction. CheckValues builds the error text from its own rule plus the result
 * of CheckNumbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Lands
{
    /// <summary>
    /// Основные сведения земельного участка: запись LANDS_ITEM с GID объекта (участки реестра - представление MP_LANDS)
    /// </summary>
    [Component("Lands.Card.General", "Основные сведения", "")]
    public partial class fmGeneral : GeneralPanel
    {
        public fmGeneral()
        {
            InitializeComponent();
        }

        protected override void LoadValues()
        {
            // The lists are filled before any value is selected, so the stored IDs read below have
            // items to match against. Category and zone follow ID order, while functions follow
            // SORT_INDEX from the view.
            CardValues.FillBook(cbCategory, Database, "SELECT ID, TITLE FROM BOOK_LANDS_CATEGORIES ORDER BY ID", "ID", "TITLE");
            CardValues.FillBook(cbFunction, Database, "SELECT ID_CODE, DISPLAY_TITLE FROM VW_BOOK_LANDS_FUNCTIONS ORDER BY SORT_INDEX", "ID_CODE", "DISPLAY_TITLE");
            CardValues.FillBook(cbZone, Database, "SELECT ID, TITLE FROM BOOK_LANDS_ZONES ORDER BY ID", "ID", "TITLE");

            // First() throws InvalidOperationException when no row has this GID, so the panel
            // relies on the row existing. The query runs inside Database.Transaction, the same
            // transaction that SaveValues writes in.
            LandItem land = Database.Connection.Query<LandItem>(@"SELECT TITLE, CADASTRE_NUM, ADDRESS_ID, CATEGORY_ID, FUNCTIONS_ID, ZONE_ID, SQUARE, ADDIT_NOTES
                FROM LANDS_ITEM WHERE GID = @gid", new { gid = (int)mid }, Database.Transaction).First();
            tbTitle.Text = CardValues.ToText(land.TITLE);
            tbCadastre.Text = CardValues.ToText(land.CADASTRE_NUM);
            CardValues.SelectValue(cbCategory, land.CATEGORY_ID);
            CardValues.SelectValue(cbFunction, land.FUNCTIONS_ID);
            CardValues.SelectValue(cbZone, land.ZONE_ID);
            tbSquare.Text = CardValues.ToText(land.SQUARE);
            tbNotes.Text = CardValues.ToText(land.ADDIT_NOTES);

            ShowAddress(atbAddress, land.ADDRESS_ID);
        }

        /// <summary>
        /// Поля LANDS_ITEM, которые показывает панель
        /// </summary>
        private class LandItem
        {
            public string TITLE { get; set; }
            public string CADASTRE_NUM { get; set; }
            public int? ADDRESS_ID { get; set; }
            /// <summary>
            /// CATEGORY_ID and FUNCTIONS_ID are read as strings and ZONE_ID as int?. SaveValues
            /// matches this by sending the combo text for the first two and converting only the
            /// zone with ToNullableInt.
            /// </summary>
            public string CATEGORY_ID { get; set; }
            public string FUNCTIONS_ID { get; set; }
            public int? ZONE_ID { get; set; }
            public decimal? SQUARE { get; set; }
            public string ADDIT_NOTES { get; set; }
        }

        protected override void SaveValues()
        {
            decimal? square;
            // The return value of TryDecimal is not used; square carries whatever the call wrote
            // to its out parameter.
            CardValues.TryDecimal(tbSquare.Text, out square);
            Database.Connection.Execute(@"UPDATE LANDS_ITEM SET TITLE = @title, CADASTRE_NUM = @cadastre, ADDRESS_ID = @address,
                CATEGORY_ID = @category, FUNCTIONS_ID = @function, ZONE_ID = @zone, SQUARE = @square, ADDIT_NOTES = @notes WHERE GID = @gid",
                new
                {
                    title = CardValues.Text(tbTitle.Text),
                    cadastre = CardValues.Text(tbCadastre.Text),
                    address = atbAddress.ID.ToNullableInt(),
                    category = CardValues.SelectedText(cbCategory),
                    function = CardValues.SelectedText(cbFunction),
                    zone = CardValues.SelectedText(cbZone).ToNullableInt(),
                    square,
                    notes = CardValues.Text(tbNotes.Text),
                    gid = (int)mid
                }, Database.Transaction);
        }

        protected override string CheckValues()
        {
            string message = string.Empty;
            // Either a cadastral number or an address is enough. If the cadastre is empty but an
            // address is set, or the reverse, no message is added; the message appears only when
            // both are missing.
            if (CardValues.Text(tbCadastre.Text) == null && NoAddress(atbAddress))
                message += " - Укажите кадастровый номер или адрес участка\r\n";
            return message + CardValues.CheckNumbers(new Dictionary<string, TextBox> { { "площадь участка", tbSquare } }, null);
        }
    }
}
