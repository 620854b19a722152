/*
 * Shows, adds, edits and deletes the service records of one person, held in the PERSON_SERVICE
 * table of the form's dataset and shown in the grid through bs. InitComponent runs once: it fills
 * the BOOK_SERVICES lookup, creates the PERSON_SERVICE adapter, then calls UpdateComponent, which
 * reloads rows for the person passed in Params[1]. Edits change only the dataset; they reach the
 * database when SaveComponent runs, and UpdateComponent saves first, so pending changes for the
 * previous person are written before the reload. Between saves every loaded row is kept in edit
 * mode.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;
using System.Drawing;

using IXDARIA.SysaVio.PKniga.Properties;
using IXDARIA.SysaVio.PKniga.FormsPerson.dstServiceTableAdapters;

using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using System.Drawing.Printing;
using Dapper;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    [IXDARIA.Core.Forms.Component("IXDARIA.PKniga.Person.Service", "", "")]
    public partial class Service : Form, IFormComponent
    {
        public Service()
        {
            InitializeComponent();
            // Mono's combo cell shows its value as it is: the service's code is shown by its title from BOOK_SERVICES
            IXDARIA.Core.Forms.ControlsService.NameComboValues(dgvPens);
        }

        #region IFormComponent Члены
        public string ControllerPath
        {
            get { return ""; }
        }

        /// <summary>
        /// Makes InitComponent do its loading only on the first call; later calls just return true.
        /// </summary>
        private bool inited { get; set; }

        /// <summary>
        /// Cleared by UpdateComponent when no person is given, so ShowComponent hides the form
        /// instead of showing it.
        /// </summary>
        private bool canShow = true;

        FbDatabase _Database;
        public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        public void ShowComponent()
        {
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            if (canShow) Show(); else this.Hide();
            BringToFront();
        }

        /// <summary>
        /// TopLevel must be turned off before a control parent is set, because WinForms refuses to
        /// put a top-level form inside another control.
        /// </summary>
        public void SetParentControl(Control parent)
        {
            TopLevel = false;
            Parent = parent;
        }

        IXDARIA.Core.Forms.ComponentContainer _ComponentContainer;
        public IXDARIA.Core.Forms.ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Person.Service"; }
        }

        public string ComponentText
        {
            get { return "База данных"; }
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        /// <summary>
        /// Database must be set first. The order matters: CreateAdapters must run before
        /// UpdateComponent, which uses tba.
        /// </summary>
        public bool InitComponent(params Object[] Params)
        {
            if (!inited)
            {
                LoadBooks();
                CreateAdapters();
                UpdateComponent(Params);
                inited = true;
            }
            
            return true;
        }

        /// <summary>
        /// The lookup rows feed both the grid's combo column and the edit dialog. The temporary
        /// adapter shares the component's connection and transaction and is disposed after the
        /// fill.
        /// </summary>
        private void LoadBooks()
        {
            tbaBOOK_SERVICES _tbaBOOK_SERVICES = new IXDARIA.SysaVio.PKniga.FormsPerson.dstServiceTableAdapters.tbaBOOK_SERVICES();
            _tbaBOOK_SERVICES.Connection = this.Database.Connection;
            _tbaBOOK_SERVICES.Transaction = this.Database.Transaction;
            _tbaBOOK_SERVICES.Fill(dst.BOOK_SERVICES);
            _tbaBOOK_SERVICES.Dispose();
        }
        /// <summary>
        /// Null until CreateAdapters runs; UpdateComponent and SaveComponent both use it.
        /// </summary>
        tbaPERSON_SERVICE tba;
        private void CreateAdapters()
        {
            tba = new tbaPERSON_SERVICE();
            tba.Connection = this.Database.Connection;
            tba.Transaction = this.Database.Transaction;
        }

        object personID;

        /// <summary>
        /// Params needs at least two elements. With Params[1] null the form is marked hidden and
        /// false is returned, leaving the old rows in place. Otherwise the id is parsed from its
        /// text, e.g. 42 or "42" gives 42, while a non-numeric value throws FormatException.
        /// </summary>
        public bool UpdateComponent(params Object[] Params)
        {
            personID = Params[1];
            if (personID == null)
            {
                canShow = false;
                return false;
            }
            canShow = true;
            SaveComponent();
            tba.Fill(dst.PERSON_SERVICE, int.Parse(personID.ToString()));
            BeginEdit();

            ComponentContainer.InvokeMethod("SetPanelEditingPermissions", this);
            return true;
        }



        private void BeginEdit()
        {
            foreach (DataRow dr in dst.PERSON_SERVICE.Rows)
                dr.BeginEdit();
        }

        /// <summary>
        /// Must run before tba.Update, or rows still in edit mode would keep their proposed values
        /// out of the update.
        /// </summary>
        private void EndEdit()
        {
            foreach (DataRow dr in dst.PERSON_SERVICE.Rows)
                dr.EndEdit();
        }

        /// <summary>
        /// Params is ignored. Inserted, changed and deleted rows go through tba inside the
        /// database's transaction, then edit mode is reopened.
        /// </summary>
        public bool SaveComponent(params Object[] Params)
        {
            EndEdit();
            tba.Update(dst.PERSON_SERVICE);
            BeginEdit();

            return true;
        }

        public string CheckComponent(params Object[] Params)
        {
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// DELETE removes the current row after a Yes answer; a loaded row is marked deleted and is
        /// removed in the database on the next save. NEW and EDIT open fmEditService with
        /// BOOK_SERVICES as its choice list. Nothing changes if Run returns false.
        /// </summary>
        private void EditService(EditFlag flag)
        {
            if (flag == EditFlag.DELETE)
            {
                if (MessageBox.Show(
                    "Удалить запись об услуге?",
                    "Удаление",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) ==
                    System.Windows.Forms.DialogResult.Yes)
                {
                    bs.RemoveCurrent();
                    dgvPens.Update();
                    dgvPens.Refresh();
                }
                return;
            }

            fmEditService frm = new fmEditService();
            frm.bs.DataSource = dst;
            frm.bs.DataMember = "BOOK_SERVICES";
            DataRow dr = null;
            if (flag == EditFlag.EDIT)
            {
                // Callers check bs.Count first, so Current is a row here.
                dr = (bs.Current as System.Data.DataRowView).Row;
                frm.dtpDate.Value = dr[dst.PERSON_SERVICE.SERVICE_DATEColumn.ColumnName];
                frm.cboxService.SelectedValue = dr[dst.PERSON_SERVICE.SERVICE_IDColumn.ColumnName];
            }
            if (flag == EditFlag.NEW)
            {
                frm.dtpDate.Value = null;
                frm.cboxService.Clear();
            }
            if (frm.Run())
            {
                if (flag == EditFlag.NEW)
                {
                    // A new row gets its key from the gen_person_service_id generator straight
                    // away, plus the current person's id; date and service are filled below, with
                    // a null choice stored as DBNull.
                    dr = dst.PERSON_SERVICE.Rows.Add();
                    dr[dst.PERSON_SERVICE.IDColumn.ColumnName] = Database.GenID("gen_person_service_id");
                    dr[dst.PERSON_SERVICE.PERSON_IDColumn.ColumnName] = personID;
                }
                if (frm.dtpDate.Value != null)
                    dr[dst.PERSON_SERVICE.SERVICE_DATEColumn.ColumnName] = frm.dtpDate.Value;
                else
                    dr[dst.PERSON_SERVICE.SERVICE_DATEColumn.ColumnName] = DBNull.Value;

                if (frm.cboxService.SelectedValue != null)
                    dr[dst.PERSON_SERVICE.SERVICE_IDColumn.ColumnName] = frm.cboxService.SelectedValue;
                else
                    dr[dst.PERSON_SERVICE.SERVICE_IDColumn.ColumnName] = DBNull.Value;
            }

            frm.Dispose();
            dgvPens.Update();
            dgvPens.Refresh();
            return;
        }

        private void btEduNew_Click(object sender, EventArgs e)
        {
            EditService(EditFlag.NEW);
        }

        private void btPensEdit_Click(object sender, EventArgs e)
        {
            // With no rows there is no current row to edit.
            if (bs.Count == 0) return;
            EditService(EditFlag.EDIT);
        }

        private void btEduDel_Click(object sender, EventArgs e)
        {
            if (bs.Count == 0) return;
            EditService(EditFlag.DELETE);
        }

    }
}
