/*
 * Loads, edits and validates a movable-property object identified by mid. Model and category live
 * in MP_MOVABLES, and balance cost lives in MP_GENERAL, joined on MP_GENERAL.ID = MP_MOVABLES.GID.
 * SaveValues updates MP_MOVABLES directly and hands the cost to SaveBalanceCost. CheckValues
 * requires a model and checks the cost field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Movables
{
    /// <summary>
    /// Основные сведения прочего движимого имущества: запись MP_MOVABLES и балансовая стоимость MP_GENERAL
    /// </summary>
    [Component("Movables.Card.General", "Основные сведения", "")]
    public partial class fmGeneral : GeneralPanel
    {
        public fmGeneral()
        {
            InitializeComponent();
        }

        protected override void LoadValues()
        {
            // COALESCE keeps the label from becoming NULL when NAME is NULL, because concatenating
            // NULL in SQL gives NULL. For example, a category with ID 01 and no name shows as "01
            // ".
            CardValues.FillBook(cbCategory, Database, "SELECT ID, ID || ' ' || COALESCE(NAME, '') AS NAME FROM MP_BOOK_CATEGORIES ORDER BY ID", "ID", "NAME");

            // Because this is an inner join, a missing MP_GENERAL row yields no result, and
            // First() then throws just as it would for a missing MP_MOVABLES row.
            Movable movable = Database.Connection.Query<Movable>(@"SELECT m.MODEL, m.MP_BOOK_CATEGORIES_ID, g.BALANCE_COST
                FROM MP_MOVABLES m JOIN MP_GENERAL g ON g.ID = m.GID WHERE m.GID = @gid", new { gid = (int)mid }, Database.Transaction).First();
            tbModel.Text = CardValues.ToText(movable.MODEL);
            CardValues.SelectValue(cbCategory, movable.MP_BOOK_CATEGORIES_ID);
            tbBalanceCost.Text = CardValues.ToText(movable.BALANCE_COST);
        }

        /// <summary>
        /// Поля объекта, которые показывает панель
        /// </summary>
        private class Movable
        {
            public string MODEL { get; set; }
            public string MP_BOOK_CATEGORIES_ID { get; set; }
            public decimal? BALANCE_COST { get; set; }
        }

        protected override void SaveValues()
        {
            Database.Connection.Execute("UPDATE MP_MOVABLES SET MODEL = @model, MP_BOOK_CATEGORIES_ID = @category WHERE GID = @gid",
                new { model = CardValues.Text(tbModel.Text), category = CardValues.SelectedText(cbCategory), gid = (int)mid },
                Database.Transaction);
            SaveBalanceCost(tbBalanceCost);
        }

        protected override string CheckValues()
        {
            // When CardValues.Text gives null for the model, the message starts with the model
            // warning. The number check result is appended either way.
            string message = CardValues.Text(tbModel.Text) == null ? " - Укажите наименование объекта\r\n" : string.Empty;
            return message + CardValues.CheckNumbers(new Dictionary<string, TextBox> { { "балансовая стоимость", tbBalanceCost } }, null);
        }
    }
}
