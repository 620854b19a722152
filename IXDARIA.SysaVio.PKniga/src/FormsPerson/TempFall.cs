/*
 * Lets the user edit a person's temporary absences: the one open row of PERSON_TEMP_FALL is edited
 * through bs and its date and reason controls, and archived rows are listed in the grid through
 * bsArchive, both filtering the same table by the archived column. The host sets Database and
 * ComponentContainer and then calls InitComponent. That call loads the reason lookup and creates
 * the adapter, and only then runs UpdateComponent, which needs that adapter. Rows stay in edit
 * mode between saves. SaveComponent closes the edits, writes them and reopens them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    [IXDARIA.Core.Forms.ComponentAttribute("IXDARIA.PKniga.Person.TempFall", "", "")]
    public partial class TempFall : Form, IXDARIA.Core.Forms.IFormComponent
    {
        #region variables

        private IXDARIA.Core.Database.FbDatabase _Database;
        private IXDARIA.Core.Forms.ComponentContainer _ComponentContainer;
        private bool inited;
        /// <summary>
        /// Adapter for PERSON_TEMP_FALL on the database's connection and transaction. It is created
        /// once by CreateAdapters and used for every fill and update.
        /// </summary>
        private dstTempFallTableAdapters.tbaPERSON_TEMP_FALL tba;
        /// <summary>
        /// Taken from Params[1]. Null hides the component, and the value is copied into person_id
        /// of each new row.
        /// </summary>
        private object personID;

        #endregion

        public TempFall()
        {
            this.InitializeComponent();
            // Mono binds a grid's columns only when its data source is set after the form's initialisation
            this.dgv.DataSource = this.bsArchive;
            // Mono's combo cell shows its value as it is: the reason's code is shown by its title from BOOK_TEMP_FALLS
            IXDARIA.Core.Forms.ControlsService.NameComboValues(dgv);
        }

        public string CheckAttentions(params object[] Params)
        {
            return String.Empty;
        }

        public string ControllerPath
        {
            get
            {
               return ("");
            }
        }

        public IXDARIA.Core.Database.FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        /// <summary>
        /// Set by UpdateComponent. When it is false, ShowComponent hides the form instead of
        /// showing it.
        /// </summary>
        bool canShow = true;
        public void ShowComponent()
        {
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            if (canShow)
            {
                Show();
                // Mono selects the list's first reason when the list is first shown: the person's own is read again
                cboxReason.DataBindings["SelectedValue"].ReadValue();
            }
            else Hide();
            BringToFront();

        }

        /// <param name="parent"></param>
        public void SetParentControl(Control parent)
        {
            // A top-level form cannot be given a parent control, so it must stop being top-level
            // before Parent is set.
            TopLevel = false;
            Parent = parent;
        }

        public IXDARIA.Core.Forms.ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Person.TempFall"; }
        }

        public string ComponentText
        {
            get { return "База данных"; }
        }

        /// <param name="Params"></param>
        public bool InitComponent(params object[] Params)
        {
            // Only the first call loads anything; later calls return true at once, and the host
            // reloads data through UpdateComponent.
            if (!inited)
            {
                LoadBooks();
                CreateAdapters();
                UpdateComponent(Params);
                inited = true;
            }
            return true;
        }

        private void LoadBooks()
        {
            dstTempFallTableAdapters.tbaBOOK_TEMP_FALLS tbaBOOK_TEMP_FALLS = new IXDARIA.SysaVio.PKniga.FormsPerson.dstTempFallTableAdapters.tbaBOOK_TEMP_FALLS();
            tbaBOOK_TEMP_FALLS.Connection = Database.Connection;
            tbaBOOK_TEMP_FALLS.Transaction = Database.Transaction;
            // Reason titles by ID, used by both the reason combo and the grid's reason column.
            tbaBOOK_TEMP_FALLS.Fill(dst.BOOK_TEMP_FALLS);
            tbaBOOK_TEMP_FALLS.Dispose();
        }

        private void CreateAdapters()
        {
            tba = new IXDARIA.SysaVio.PKniga.FormsPerson.dstTempFallTableAdapters.tbaPERSON_TEMP_FALL();
            tba.Connection = Database.Connection;
            tba.Transaction = Database.Transaction;
        }

        /// <param name="Params"></param>
        public bool UpdateComponent(params object[] Params)
        {
            // Params needs at least two elements. The id must also parse as an int, or int.Parse
            // below throws.
            personID = Params[1];
            if (personID == null)
            {
                canShow = false;
                return false;
            }
            canShow = true;
            // Writes the edits of the previously shown person before the table is refilled for the
            // new one.
            SaveComponent();
            tba.Fill(dst.PERSON_TEMP_FALL, int.Parse(personID.ToString()));
            AddNewRow();
            BeginEdit();
            ComponentContainer.InvokeMethod("SetPanelEditingPermissions", this);
            return true;
        }

        private void BeginEdit()
        {
            // Between saves, edits made through the controls are held as proposed values. EndEdit
            // must run before Update for them to be written.
            foreach (DataRow dta in dst.PERSON_TEMP_FALL.Rows)
            {
                dta.BeginEdit();
            }
        }

        private void EndEdit()
        {
            foreach (DataRow dta in dst.PERSON_TEMP_FALL.Rows)
            {
                dta.EndEdit();
            }
        }

        private void AddNewRow()
        {
            // bs counts only rows with archived <> 1. For example, a person with two archived rows
            // and no open one gives a count of 0, so one empty open row is added. A person who
            // already has an open row gets none.
            if (bs.Count == 0)
            {
                DataRow dtaNew = dst.PERSON_TEMP_FALL.Rows.Add();
                // The key comes from the named generator through Database.GenID, not from the
                // adapter.
                dtaNew["id"] = Database.GenID("gen_person_temp_fall_id");
                dtaNew["person_id"] = personID;
                dtaNew["archived"] = 0;
            }
        }

        /// <param name="Params"></param>
        public bool SaveComponent(params object[] Params)
        {
            // Close the edits, write the added, changed and deleted rows, then reopen the edits
            // for further input.
            EndEdit();
            tba.Update(dst.PERSON_TEMP_FALL);
            BeginEdit();
            return true;
        }

        /// <param name="Params"></param>
        public string CheckComponent(params object[] Params)
        {
            return String.Empty;
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btArchive_Click(object sender, EventArgs e)
        {
            // Archiving needs a fall date and a reason, and after those a return date.
            if (dtpFallDate.Value == null || dtpFallDate.Value == DBNull.Value || cboxReason.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Нет данных для отправки в архив!", "Отправка в архив", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dtpReturn.Value == null || dtpReturn.Value == DBNull.Value)
            {
                MessageBox.Show("Для отправки в архив нужно указать дату возвращения!", "Отправка в архив", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (bs.Count > 0)
            {
                (bs.Current as DataRowView).Row["archived"] = 1;
            }
            SaveComponent();
            BeginEdit();
            // bs is now empty, so a fresh open row is added for the next absence.
            AddNewRow();
            bs.ResetCurrentItem();
            bsArchive.ResetCurrentItem();
            dgv.Update();
            dgv.Refresh();
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btEduDel_Click(object sender, EventArgs e)
        {
            if (bsArchive.Count > 0)
            {
                if (MessageBox.Show("Удалить запись из архива?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Removing the row through the binding source only marks it in the table. The
                    // database row is deleted on the next SaveComponent.
                    bsArchive.RemoveCurrent();
                }
            }
        }
    }
}
