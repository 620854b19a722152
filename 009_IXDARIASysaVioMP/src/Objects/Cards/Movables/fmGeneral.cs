using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Movables
{
    /// <summary>
    /// Основные сведения прочего движимого имущества: запись MP_MOVABLES и балансовая стоимость MP_GENERAL
    /// </summary>
    [Component("Movables.Card.General", "Основные сведения", "")]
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
            get { return "Movables.Card.General"; }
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
        /// Params[0] - GID объекта; данные читаются один раз, в транзакции карточки
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            if (_Inited)
                return true;
            mid = Params[0];
            Database = ComponentContainer.Database;

            CardValues.FillBook(cbCategory, Database, "SELECT ID, ID || ' ' || COALESCE(NAME, '') AS NAME FROM MP_BOOK_CATEGORIES ORDER BY ID", "ID", "NAME");

            Movable movable = Database.Connection.Query<Movable>(@"SELECT m.MODEL, m.MP_BOOK_CATEGORIES_ID, g.BALANCE_COST
                FROM MP_MOVABLES m JOIN MP_GENERAL g ON g.ID = m.GID WHERE m.GID = @gid", new { gid = (int)mid }, Database.Transaction).First();
            tbModel.Text = CardValues.ToText(movable.MODEL);
            CardValues.SelectValue(cbCategory, movable.MP_BOOK_CATEGORIES_ID);
            tbBalanceCost.Text = CardValues.ToText(movable.BALANCE_COST);

            _Inited = true;
            return true;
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

        public bool SaveComponent(params object[] Params)
        {
            if (!_Inited)
                return true;
            object category = CardValues.SelectedValue(cbCategory);
            decimal? cost;
            CardValues.TryDecimal(tbBalanceCost.Text, out cost);
            Database.Connection.Execute("UPDATE MP_MOVABLES SET MODEL = @model, MP_BOOK_CATEGORIES_ID = @category WHERE GID = @gid",
                new { model = CardValues.Text(tbModel.Text), category = category == DBNull.Value ? null : category.ToString(), gid = (int)mid },
                Database.Transaction);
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
            string message = CardValues.Text(tbModel.Text) == null ? " - Укажите наименование объекта\r\n" : string.Empty;
            return message + CardValues.CheckNumbers(new Dictionary<string, TextBox> { { "балансовая стоимость", tbBalanceCost } }, null);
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
