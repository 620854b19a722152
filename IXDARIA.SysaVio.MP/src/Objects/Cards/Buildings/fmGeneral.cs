/*
 * Loads one building's record into the card's controls, validates the input and writes it back.
 * LoadValues fills the two lookup lists, loads the MP_BUILDINGS row for mid through the table
 * adapter, and reads the balance cost from MP_GENERAL by the same id. SaveValues edits that cached
 * row, so it depends on LoadValues having run first, and GeneralPanel only saves after a load. All
 * reads and writes use the card's connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core.Forms;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    /// <summary>
    /// Основные сведения здания (помещения): запись MP_BUILDINGS (taBuildings) и балансовая стоимость MP_GENERAL
    /// </summary>
    [Component("Buildings.Card.General", "Основные сведения", "")]
    public partial class fmGeneral : GeneralPanel
    {
        public fmGeneral()
        {
            InitializeComponent();
        }

        protected override void LoadValues()
        {
            // The lists are filled first so that SelectValue below has items to match.
            CardValues.FillBook(cbType, Database, "SELECT ID, TITLE FROM MP_BOOK_BUILDINGS ORDER BY TITLE", "ID", "TITLE");
            CardValues.FillBook(cbAppointment, Database, "SELECT ID, TITLE FROM MP_BOOK_BUILD_APPOINTMENT ORDER BY TITLE", "ID", "TITLE");

            taBuildings.Connection = Database.Connection;
            // The adapter shares the card's transaction, so its read and its later Update see the
            // same uncommitted data.
            taBuildings.Transaction = Database.Transaction;
            taBuildings.Fill(dataSet.MP_BUILDINGS, (int)mid);
            // This expects the fill to return a row; with no MP_BUILDINGS row for mid, Rows[0]
            // throws.
            DataRow row = dataSet.MP_BUILDINGS.Rows[0];

            CardValues.SelectValue(cbType, row["BUILDINGS_ID"]);
            CardValues.SelectValue(cbAppointment, row["APPOINTMENT"]);
            tbName.Text = CardValues.ToText(row["NAME"]);
            tbCadastre.Text = CardValues.ToText(row["CADASTRE_NUM"]);
            tbSquare.Text = CardValues.ToText(row["SQUARE"]);
            tbLivingSquare.Text = CardValues.ToText(row["LIVING_SQUARE"]);
            tbYear.Text = CardValues.ToText(row["EXPLOITATION_YEAR"]);
            tbFloors.Text = CardValues.ToText(row["FLOOR_COUNT"]);
            tbRooms.Text = CardValues.ToText(row["ROOM_COUNT"]);
            tbTax.Text = CardValues.ToText(row["PHK_TAX"]);
            // NONLIVING holds 0 or 1, so only the text "1" ticks the box.
            cbNonliving.Checked = "1".Equals(CardValues.ToText(row["NONLIVING"]));
            // When there is no MP_GENERAL row for mid, FirstOrDefault yields null.
            tbBalanceCost.Text = CardValues.ToText(Database.Connection.Query<decimal?>(
                "SELECT BALANCE_COST FROM MP_GENERAL WHERE ID = @gid", new { gid = (int)mid }, Database.Transaction).FirstOrDefault());

            ShowAddress(atbAddress, row["ADDRESS_ID"]);
        }

        protected override void SaveValues()
        {
            // The row loaded in LoadValues is changed in place, so the adapter writes it as an
            // update.
            DataRow row = dataSet.MP_BUILDINGS.Rows[0];
            row["BUILDINGS_ID"] = CardValues.SelectedValue(cbType);
            row["APPOINTMENT"] = CardValues.SelectedValue(cbAppointment);
            // When CardValues.Text gives null, the column is stored as DBNull.
            row["NAME"] = (object)CardValues.Text(tbName.Text) ?? DBNull.Value;
            row["CADASTRE_NUM"] = (object)CardValues.Text(tbCadastre.Text) ?? DBNull.Value;
            row["ADDRESS_ID"] = atbAddress.ID ?? DBNull.Value;
            row["SQUARE"] = CardValues.DecimalValue(tbSquare);
            row["LIVING_SQUARE"] = CardValues.DecimalValue(tbLivingSquare);
            row["EXPLOITATION_YEAR"] = CardValues.IntValue(tbYear);
            row["FLOOR_COUNT"] = CardValues.IntValue(tbFloors);
            row["ROOM_COUNT"] = CardValues.IntValue(tbRooms);
            row["PHK_TAX"] = CardValues.DecimalValue(tbTax);
            row["NONLIVING"] = (short)(cbNonliving.Checked ? 1 : 0);
            taBuildings.UpdateTransactions();
            taBuildings.Update(dataSet.MP_BUILDINGS);

            // The balance cost is saved after the building row, in the same transaction.
            SaveBalanceCost(tbBalanceCost);
        }

        protected override string CheckValues()
        {
            string message = string.Empty;
            // Either a name or an address is enough; the error is added only when both are
            // missing.
            if (CardValues.Text(tbName.Text) == null && NoAddress(atbAddress))
                message += " - Укажите наименование или адрес здания\r\n";
            // The fields are grouped as SaveValues parses them: decimal fields in the first
            // dictionary, integer fields in the second.
            return message + CardValues.CheckNumbers(
                new Dictionary<string, TextBox> { { "общая площадь", tbSquare }, { "жилая площадь", tbLivingSquare },
                    { "балансовая стоимость", tbBalanceCost }, { "ставка налога", tbTax } },
                new Dictionary<string, TextBox> { { "год ввода в эксплуатацию", tbYear }, { "этажность", tbFloors }, { "количество комнат", tbRooms } });
        }
    }
}
