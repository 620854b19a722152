using System;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Objects.Cards
{
    /// <summary>
    /// Панель "Основные сведения" карточки объекта (здание, земельный участок, движимое имущество): Params[0] - GID объекта;
    /// данные читаются один раз, в транзакции карточки, и сохраняются, только если были прочитаны
    /// </summary>
    public abstract partial class GeneralPanel : Form, IFormComponent
    {
        private FbDatabase _Database;
        private bool _Inited;
        private ComponentContainer _ComponentContainer;
        protected object mid;

        protected GeneralPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Атрибут Component панели: ее имя и текст
        /// </summary>
        private ComponentAttribute Registration
        {
            get { return (ComponentAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ComponentAttribute), false); }
        }

        public string ComponentName
        {
            get { return Registration.Name; }
        }

        public string ComponentText
        {
            get { return Registration.Text; }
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

        public bool InitComponent(params object[] Params)
        {
            if (_Inited)
                return true;
            mid = Params[0];
            Database = ComponentContainer.Database;
            LoadValues();
            _Inited = true;
            return true;
        }

        /// <summary>
        /// Заполняет поля панели из записи объекта mid
        /// </summary>
        protected abstract void LoadValues();

        public bool SaveComponent(params object[] Params)
        {
            if (!_Inited)
                return true;
            SaveValues();
            return true;
        }

        /// <summary>
        /// Записывает поля панели в запись объекта mid
        /// </summary>
        protected abstract void SaveValues();

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            if (!_Inited)
                return string.Empty;
            return CheckValues();
        }

        /// <summary>
        /// Строки " - ..." о незаполненных и неверно заполненных полях (пустая строка - ошибок нет)
        /// </summary>
        protected abstract string CheckValues();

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

        /// <summary>
        /// Адрес объекта: выбор от адресного элемента карточки (Parameters["AddressItemID"])
        /// </summary>
        protected void ShowAddress(ixdariaTextBoxAddress atbAddress, object addressId)
        {
            atbAddress.Database = Database;
            atbAddress.StartID = ComponentContainer.Parameters["AddressItemID"];
            atbAddress.ID = addressId;
        }

        protected static bool NoAddress(ixdariaTextBoxAddress atbAddress)
        {
            return atbAddress.ID == null || atbAddress.ID == DBNull.Value;
        }

        /// <summary>
        /// Балансовая стоимость объекта (MP_GENERAL) из поля; пустое поле - NULL
        /// </summary>
        protected void SaveBalanceCost(TextBox tbBalanceCost)
        {
            decimal? cost;
            CardValues.TryDecimal(tbBalanceCost.Text, out cost);
            Database.Connection.Execute("UPDATE MP_GENERAL SET BALANCE_COST = @cost WHERE ID = @gid", new { cost, gid = (int)mid }, Database.Transaction);
        }
    }
}
