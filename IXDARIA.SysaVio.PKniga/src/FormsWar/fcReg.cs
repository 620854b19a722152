/*
 * Edits a person's registration rows and plugs the form into a component host. The host sets
 * Database, ComponentContainer and the parent control, then calls InitComponent, which, on its
 * first call only, builds table adapters on the shared connection and transaction and runs
 * UpdateComponent. UpdateComponent loads the person's rows and the list of offices, sets a status
 * label and saves. Between saves every row is kept in edit mode, and SaveComponent closes and
 * reopens that mode around the database write.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.PKniga.FormsWar.dstGeneralTableAdapters;
using IXDARIA.SysaVio.PKniga.FormsWar.dstRegTableAdapters;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    [Component("PKniga.FormsWar.Reg", "Отметки В/У", "")]
    public partial class fcReg : Form, IFormComponent
    {
        #region Поля
        private FbDatabase _Database;
        private ComponentContainer _ComponentContainer;

        /// <summary>
        /// Set by the first InitComponent, so later calls return true without reloading data or
        /// rebuilding adapters.
        /// </summary>
        private bool inited = false;

        private tbaWAR_REGISTRATION tba;
        private tbaVW_BOOK_WAR_VKRS tbaVkr;
        private object personID;

        #endregion

        #region Конструктор
        public fcReg()
        {
            InitializeComponent();
        }
#endregion

        public string ControllerPath
        {
            get { return ""; }
        }

        public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        /// <summary>
        /// ComponentContainer must be assigned first, because the form takes its location and size
        /// from it.
        /// </summary>
        public void ShowComponent()
        {
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;

            this.Show();
            this.BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // Clearing TopLevel lets the form sit inside the given parent control instead of
            // opening as its own window.
            this.TopLevel = false;
            this.Parent = parent;
        }

        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        public string ComponentName
        {
            get { return "PKniga.FormsWar.Reg"; }
        }

        public string ComponentText
        {
            get { return "Отметки В/У"; }
        }

        /// <summary>
        /// Database must be set before the first call, because CreateAdapters reads its Connection
        /// and Transaction.
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            if (!inited)
            {
                this.LoadBooks();
                this.CreateAdapters();

                this.UpdateComponent(Params);
                inited = true;
            }
            return true;
        }

        private void LoadBooks()
        {

        }

        private void CreateAdapters()
        {
            #region Регистрация
            tba = new tbaWAR_REGISTRATION();
            tba.Connection = this.Database.Connection;
            tba.Transaction = this.Database.Transaction;
            #endregion

            tbaVkr = new tbaVW_BOOK_WAR_VKRS();
            tbaVkr.Connection = this.Database.Connection;
            tbaVkr.Transaction = this.Database.Transaction;

            this.placeEditTextBox1.Database = this.Database;
            this.placeEditTextBox2.Database = this.Database;
        }

        public bool UpdateComponent(params object[] Params)
        {
            // Params[1] is the person id; its text must parse as an Int32, and a Params array with
            // fewer than two items throws.
            this.personID = Params[1];

            #region Данные
            tba.Fill(dstReg1.WAR_REGISTRATION, Int32.Parse(this.personID.ToString()));
            tbaVkr.Fill(dstGeneral1.VW_BOOK_WAR_VKRS);

            // bsReg is filtered on archived = 0, so the count is zero both when the person has no
            // rows and when every row is archived; either way a fresh row is added.
            if (this.bsReg.Count == 0)//если регистрации еще не было, создаем в первый раз
                WarManager.AddWarRegistrationItem(dstReg1.WAR_REGISTRATION, this.personID, this.Database);
            #endregion

            Check_Registration();
            // The save writes any row added just above, so the database holds an active record
            // from the first opening.
            SaveComponent();
            this.BeginEdit();

            return true;
        }

        private void Check_Registration()
        {
            // The procedure's flag drives the status label; values 0, 1 and 2 set its text and
            // color, and any other value leaves the label as it was.
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand(" SELECT flag FROM   check_registration(@personID)", this.Database.Connection, this.Database.Transaction);
            cmd.Parameters.AddWithValue("@personID", Int32.Parse(this.personID.ToString()));

            switch (cmd.ExecuteScalar().ToString())
            {
                case "0":
                    label8.Text = "зарегистрирован(а)"; label8.ForeColor = System.Drawing.Color.Green;
                    break;
                case "1":
                    label8.Text = "не имеет регистрации"; label8.ForeColor = System.Drawing.Color.Red;
                    break;
                case "2":
                    label8.Text = "выбыл(а)"; label8.ForeColor = System.Drawing.Color.Red;
                    break;
            }
            cmd.Dispose();
        }

        private void BeginEdit()
        {
            foreach (DataRow dr in dstReg1.WAR_REGISTRATION.Rows)
                dr.BeginEdit();
        }

        private void EndEdit()
        {
            foreach (DataRow dr in dstReg1.WAR_REGISTRATION.Rows)
                dr.EndEdit();
        }

        public bool SaveComponent(params object[] Params)
        {
            // EndEdit commits the proposed values so Update sees them, and BeginEdit then reopens
            // the rows for further editing.
            this.EndEdit();
            tba.Update(this.dstReg1.WAR_REGISTRATION);
            this.BeginEdit();

            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return String.Empty;
        }

        public string CheckAttentions(params object[] Params)
        {
            return String.Empty;
        }

        private void vlDocArch_Click(object sender, EventArgs e)
        {
            ArchiveOperation op = ArchiveSelect.Run();

            switch (op)
            {
                case ArchiveOperation.OperationHistory:
                    fmRegistrationHistory frm = new fmRegistrationHistory();
                    // The history form gets this same dataset, so it also sees changes that have
                    // not been saved yet.
                    frm.dstReg1 = this.dstReg1;
                    frm.bsRegistration.DataSource = this.dstReg1;
                    frm.bsRegistration.ResetBindings(false);
                    frm.ShowDialog();
                    break;
                case ArchiveOperation.OperationAddNew:
                    ((DataRowView)this.bsReg.Current)["ARCHIVED"] = 1;
                    WarManager.AddWarRegistrationItem(dstReg1.WAR_REGISTRATION, this.personID, this.Database);
                    this.bsReg.MoveLast();
                    break;
            }
        }

        private void fcReg_Load(object sender, EventArgs e)
        {

        }
    }
}
