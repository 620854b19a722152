using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    /// <summary>
    /// Основные сведения здания (помещения): запись MP_BUILDINGS (taBuildings) и балансовая стоимость MP_GENERAL
    /// </summary>
    [Component("Buildings.Card.General", "Основные сведения", "")]
    public partial class fmGeneral : Form, IFormComponent
    {
        private FbDatabase _Database;
        private bool _Inited;
        private ComponentContainer _ComponentContainer;
        private object mid;

        public fmGeneral()
        {
            InitializeComponent();
        }

        public string ComponentName
        {
            get { return "Buildings.Card.General"; }
        }

        public string ComponentText
        {
            get { return "Основные сведения"; }
        }

        public string ControllerPath
        {
            get { return string.Empty; }
        }

        public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        /// <summary>
        /// Params[0] - GID здания; данные читаются один раз, в транзакции карточки
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            if (_Inited)
                return true;
            mid = Params[0];
            Database = ComponentContainer.Database;

            CardValues.FillBook(cbType, Database, "SELECT ID, TITLE FROM MP_BOOK_BUILDINGS ORDER BY TITLE", "ID", "TITLE");
            CardValues.FillBook(cbAppointment, Database, "SELECT ID, TITLE FROM MP_BOOK_BUILD_APPOINTMENT ORDER BY TITLE", "ID", "TITLE");

            taBuildings.Connection = Database.Connection;
            taBuildings.Transaction = Database.Transaction;
            taBuildings.Fill(dataSet.MP_BUILDINGS, (int)mid);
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
            cbNonliving.Checked = "1".Equals(CardValues.ToText(row["NONLIVING"]));
            tbBalanceCost.Text = CardValues.ToText(Database.Connection.Query<decimal?>(
                "SELECT BALANCE_COST FROM MP_GENERAL WHERE ID = @gid", new { gid = (int)mid }, Database.Transaction).FirstOrDefault());

            atbAddress.Database = Database;
            atbAddress.StartID = ComponentContainer.Parameters["AddressItemID"];
            atbAddress.ID = row["ADDRESS_ID"];

            _Inited = true;
            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            if (!_Inited)
                return true;
            DataRow row = dataSet.MP_BUILDINGS.Rows[0];
            row["BUILDINGS_ID"] = CardValues.SelectedValue(cbType);
            row["APPOINTMENT"] = CardValues.SelectedValue(cbAppointment);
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

            decimal? cost;
            CardValues.TryDecimal(tbBalanceCost.Text, out cost);
            Database.Connection.Execute("UPDATE MP_GENERAL SET BALANCE_COST = @cost WHERE ID = @gid", new { cost, gid = (int)mid }, Database.Transaction);
            return true;
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            if (!_Inited)
                return string.Empty;
            string message = string.Empty;
            if (CardValues.Text(tbName.Text) == null && (atbAddress.ID == null || atbAddress.ID == DBNull.Value))
                message += " - Укажите наименование или адрес здания\r\n";
            return message + CardValues.CheckNumbers(
                new Dictionary<string, TextBox> { { "общая площадь", tbSquare }, { "жилая площадь", tbLivingSquare },
                    { "балансовая стоимость", tbBalanceCost }, { "ставка налога", tbTax } },
                new Dictionary<string, TextBox> { { "год ввода в эксплуатацию", tbYear }, { "этажность", tbFloors }, { "количество комнат", tbRooms } });
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public void ShowComponent()
        {
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            Show();
            BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            TopLevel = false;
            Parent = parent;
        }
    }
}
