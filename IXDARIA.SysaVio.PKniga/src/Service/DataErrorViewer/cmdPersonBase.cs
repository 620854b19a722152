/*
 * Lists the residents returned by a subclass's SQLQuery in a read-only grid sorted by account, and
 * opens the farm card for the selected one. The container drives it like the farm list:
 * InitComponent on first show and UpdateComponent afterwards, each clearing and reloading the
 * Persons table. Subclasses choose which query columns carry the farm and resident IDs by
 * overriding FarmColumn and PersonColumn, or replace EditCurrent entirely. Edit and double-click
 * work from the current row of bsPersons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Основа компонентов поиска ошибок, выводящих список жителей (таблица Persons).
    /// </summary>
    public partial class cmdPersonBase : Form, IFormComponent
    {
        private FbDatabase _Database;
        private ComponentContainer _ComponentContainer;

        /// <summary>
        /// Задается наследником; псевдонимы столбцов совпадают с именами столбцов таблицы Persons.
        /// </summary>
        protected string SQLQuery = string.Empty;

        public cmdPersonBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Столбец запроса с ИД хозяйства.
        /// </summary>
        protected virtual string FarmColumn => "farmid";

        /// <summary>
        /// Столбец запроса с ИД жителя; null - строка не описывает жителя.
        /// </summary>
        protected virtual string PersonColumn => "id";

        /// <summary>
        /// Null when the bound view is empty, for example after a filter that matches nothing, so
        /// callers must check it.
        /// </summary>
        protected DataRow CurrentRow => bsPersons.Current == null ? null : ((DataRowView)bsPersons.Current).Row;

        #region IFormComponent Members

        public string ComponentName => "IXDARIA.PKniga.Service.DataErrorViewer.PersonBase";

        public string ComponentText => "Жители";

        public string ControllerPath => "";

        public FbDatabase Database
        {
            get => _Database;
            set => _Database = value;
        }

        public bool InitComponent(params object[] Params)
        {
            UpdateComponent(Params);
            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            return true;
        }

        /// <summary>
        /// Requires Database and SQLQuery to be set. Rows loaded earlier are discarded before the
        /// new result is loaded.
        /// </summary>
        public bool UpdateComponent(params object[] Params)
        {
            WaitForm.Show("Загрузка данных. Пожалуйста подождите...");
            dst.Tables["Persons"].Clear();
            dst.Tables["Persons"].Load(Database.ExecuteSQL(SQLQuery));
            WaitForm.Close();
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return string.Empty;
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

        public ComponentContainer ComponentContainer
        {
            get => _ComponentContainer;
            set => _ComponentContainer = value;
        }

        #endregion

        /// <summary>
        /// Открывает карточку хозяйства текущей строки на ее жителе.
        /// </summary>
        protected virtual void EditCurrent()
        {
            DataRow row = CurrentRow;
            // A row without a farm ID has no card to open, so it is skipped rather than passing
            // DBNull to the module.
            if (row == null || row[FarmColumn] == DBNull.Value) return;
            var m = SystemManager.Instance.GetModule("IXDARIA.PKniga.Main");
            m.Parameters["AddressItemID"] = this.ComponentContainer.Parameters["AddressItemID"];
            m.Parameters["FarmID"] = row[FarmColumn];
            // Subclasses that return null here open the farm without pointing to a resident.
            if (PersonColumn != null)
                m.Parameters["NavigateToPerson"] = row[PersonColumn];
            m.Run();
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            EditCurrent();
        }

        private void dgvP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header reports RowIndex -1, so it neither opens anything nor
            // reloads.
            if (e.RowIndex < 0) return;
            EditCurrent();
            // Reloads after the module call returns, so changes made there are reflected.
            UpdateComponent();
        }

        private void tbAccountFilter_TextChanged(object sender, EventArgs e)
        {
            // An empty box removes the filter. Otherwise quotes are doubled so the text stays one
            // literal, and with no wildcards only exactly matching accounts are kept.
            bsPersons.Filter = tbAccountFilter.Text == string.Empty
                ? null
                : "account like '" + tbAccountFilter.Text.Replace("'", "''") + "'";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
