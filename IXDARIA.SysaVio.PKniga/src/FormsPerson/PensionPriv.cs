/*
 * Lets a user view and change one resident's pension and privilege records inside a host component
 * container. InitComponent loads four lookup tables and creates the two row adapters on the shared
 * Database connection and transaction. It then loads the person through UpdateComponent, and every
 * later person switch also goes through UpdateComponent, which saves pending edits before
 * refilling. Add, edit and delete work only on the typed DataSet, through a dialog and the binding
 * sources, and nothing reaches the database until SaveComponent runs Update on both adapters. Rows
 * are held in edit mode between saves, so EndEdit and BeginEdit must bracket every Update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.SysaVio.PKniga.FormsPerson.dstPensionPrivTableAdapters;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Embedded panel showing one resident's pensions and privileges. All edits stay in the typed
    /// DataSet until SaveComponent writes them through the shared connection and transaction.
    /// </summary>
    [Component("IXDARIA.PKniga.Person.PensionPriv", "", "")]
    public class PensionPriv : Form, IFormComponent
    {
        /// <summary>
        /// Set by the host through Database. Each adapter copies Connection and Transaction from it
        /// when created, so reassigning this property later does not reach tbaPens and tbaPriv once
        /// they exist.
        /// </summary>
        FbDatabase _Database;
        ComponentContainer _ComponentContainer;
        /// <summary>
        /// Becomes true at the end of the first InitComponent, which keeps LoadBooks and
        /// CreateAdapters from running a second time.
        /// </summary>
        bool inited;
        /// <summary>
        /// Kept for the panel's lifetime and reused by both UpdateComponent for Fill and
        /// SaveComponent for Update. Both are null until the first InitComponent has run
        /// CreateAdapters.
        /// </summary>
        tbaPERSON_PENSION tbaPens;
        tbaPERSON_PRIVILEGE tbaPriv;
        /// <summary>
        /// The id last passed in Params[1]. It keys both Fill calls and becomes person_id of every
        /// row added through the dialogs, while null means no person is selected.
        /// </summary>
        private object personID;
        /// <summary>
        /// Starts true, so the panel shows before any person is loaded. UpdateComponent sets it on
        /// each call and ShowComponent reads it.
        /// </summary>
        private bool canShow = true;

        /// <summary>
        /// The binding sources already point at PERSON_PENSION and PERSON_PRIVILEGE in dst from
        /// InitializeComponent, so both grids stay empty until UpdateComponent fills those tables.
        /// </summary>
        public PensionPriv()
        {
            InitializeComponent();
            // Mono binds a grid's columns only when it gets its data source after the form's initialisation
            this.dgvPriv.DataSource = this.bsPriv;
            this.dgvPens.DataSource = this.bsPens;
            // Mono's combo cell shows its value as it is: the kinds and documents are shown by their titles from the books
            IXDARIA.Core.Forms.ControlsService.NameComboValues(dgvPens);
            IXDARIA.Core.Forms.ControlsService.NameComboValues(dgvPriv);
        }


        #region IFormComponent Members

        /// <summary>
        /// Returns an empty string whatever Params holds, so the host gets no attention messages
        /// from this panel.
        /// </summary>
        public string CheckAttentions(params object[] Params)
        {
            return String.Empty;
        }

        public string ControllerPath
        {
            get { return ""; }
        }

        #region public FbDatabase Database { get; set; }
        /// <summary>
        /// Must be assigned before InitComponent, because LoadBooks and CreateAdapters read
        /// Connection and Transaction from it straight away.
        /// </summary>
        public FbDatabase Database
        {
            get
            {
                return this._Database;
            }
            set
            {
                this._Database = value;
            }
        }
        #endregion

        /// <summary>
        /// Takes its bounds from the container. It stays hidden while no person is selected,
        /// because UpdateComponent cleared canShow.
        /// </summary>
        public void ShowComponent()
        {
            this.Location = this.ComponentContainer.ComponentLocation;
            this.Size = this.ComponentContainer.ComponentSize;
            if (canShow)
                this.Show();
            else
                this.Hide();
            // Runs on both branches, so the z-order changes even when the form was just hidden.
            this.BringToFront();
        }

        /// <summary>
        /// TopLevel must be turned off before Parent is set, since a top-level form cannot be
        /// placed inside another control.
        /// </summary>
        public void SetParentControl(Control parent)
        {
            this.TopLevel = false;
            this.Parent = parent;
        }

        /// <summary>
        /// Must be set before ShowComponent and before UpdateComponent gets a non-null id, since
        /// both read it: one for bounds, the other for InvokeMethod.
        /// </summary>
        public ComponentContainer ComponentContainer
        {
            get
            {
                return this._ComponentContainer;
            }
            set
            {
                this._ComponentContainer = value;
            }
        }

        /// <summary>
        /// Matches the first argument of the Component attribute on the class.
        /// </summary>
        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Person.PensionPriv"; }
        }

        public string ComponentText
        {
            get { return "База данных"; }
        }

        /// <summary>
        /// Runs once. Later calls return true without reloading, so switching to another person
        /// goes through UpdateComponent.
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            if (!inited)
            {
                // The order is required. Reference lists must be filled before the grids resolve
                // their titles, and the adapters must exist before UpdateComponent calls
                // SaveComponent.
                LoadBooks();
                CreateAdapters();
                UpdateComponent(Params);
                inited = true;
            }
            // True comes back even when UpdateComponent returned false for a null id. In that case
            // inited is still set, so the adapters exist but the person tables stay empty until a
            // later UpdateComponent.
            return true;
        }
        /// <summary>
        /// Fills the four lookup tables that feed the type and document columns and the dialog
        /// combo boxes. Each adapter borrows the shared connection and transaction only for its
        /// single Fill.
        /// </summary>
        void LoadBooks()
        {
            // пенсия (типы и документы)
            tbaBOOK_PENSION_DOCUMENTS taPd = new tbaBOOK_PENSION_DOCUMENTS();
            // The lookup adapters are disposed right after their Fill. The filled tables stay in
            // dst, where the grids' combo columns and the dialogs read them.
            taPd.Connection = Database.Connection;
            taPd.Transaction = Database.Transaction;
            taPd.Fill(dst.BOOK_PENSION_DOCUMENTS);
            taPd.Dispose();
            tbaBOOK_PENSIONS taPn = new tbaBOOK_PENSIONS();
            taPn.Connection = Database.Connection;
            taPn.Transaction = Database.Transaction;
            taPn.Fill(dst.BOOK_PENSIONS);
            taPn.Dispose();
            // льготы (типы и документы)
            tbaBOOK_PRIVILEGE_DOCS taPdd = new tbaBOOK_PRIVILEGE_DOCS();
            taPdd.Connection = Database.Connection;
            taPdd.Transaction = Database.Transaction;
            taPdd.Fill(dst.BOOK_PRIVILEGE_DOCS);
            taPdd.Dispose();
            tbaBOOK_PRIVILEGES taPp = new tbaBOOK_PRIVILEGES();
            taPp.Connection = Database.Connection;
            taPp.Transaction = Database.Transaction;
            taPp.Fill(dst.BOOK_PRIVILEGES);
            taPp.Dispose();
        }

        /// <summary>
        /// Unlike the lookup adapters, these two are kept in fields, because every save and every
        /// person switch reuses them on the same connection and transaction.
        /// </summary>
        private void CreateAdapters()
        {
            tbaPens = new tbaPERSON_PENSION();
            tbaPens.Connection = Database.Connection;
            tbaPens.Transaction = Database.Transaction;

            tbaPriv = new tbaPERSON_PRIVILEGE();
            tbaPriv.Connection = Database.Connection;
            tbaPriv.Transaction = Database.Transaction;
        }

        /// <summary>
        /// Params[1] carries the person id. A null id hides the panel and leaves the loaded rows
        /// and adapters untouched.
        /// </summary>
        public bool UpdateComponent(params object[] Params)
        {
            // Only Params[1] is read, so Params must hold at least two items or the array index
            // throws.
            personID = Params[1];
            if (personID == null)
            {
                // The previous person's rows stay in dst and are not saved here. They are written
                // at the next SaveComponent or the next UpdateComponent with a non-null id.
                canShow = false;
                return false;
            }
            canShow = true;
            // Writes pending edits for the previously shown person before Fill replaces the rows.
            // Without this step those changes would be lost.
            SaveComponent();
            // The id must be an integer or its text form, otherwise int.Parse throws.
            tbaPens.Fill(dst.PERSON_PENSION, int.Parse(personID.ToString()));
            tbaPriv.Fill(dst.PERSON_PRIVILEGE, int.Parse(personID.ToString()));
            // Every loaded row is kept in edit mode between saves. Rows added later through the
            // dialog are not.
            BeginEdit();
            // Called once per successful load, after the rows are put in edit mode, with this
            // panel as the argument.
            ComponentContainer.InvokeMethod("SetPanelEditingPermissions", this);
            return true;
        }


        /// <summary>
        /// Opens an edit on every row of both tables. It pairs with EndEdit around each Update.
        /// </summary>
        private void BeginEdit()
        {
            foreach (DataRow r in dst.PERSON_PENSION.Rows)
                r.BeginEdit();
            foreach (DataRow r in dst.PERSON_PRIVILEGE.Rows)
                r.BeginEdit();
        }

        private void EndEdit()
        {
            // Walks the same two tables as BeginEdit, so every edit opened there is closed before
            // the adapters read the rows.
            foreach (DataRow r in dst.PERSON_PENSION.Rows)
                r.EndEdit();
            foreach (DataRow r in dst.PERSON_PRIVILEGE.Rows)
                r.EndEdit();
        }

        /// <summary>
        /// EndEdit must run before Update so proposed values become the current version the
        /// adapters write. Pensions are sent before privileges, then the rows are reopened for
        /// editing.
        /// </summary>
        public bool SaveComponent(params object[] Params)
        {
            EndEdit();
            // Each Update writes inserted, changed and deleted rows of its table and accepts them
            // in dst. If the pension Update throws, the privilege Update and the BeginEdit after
            // it are skipped and the exception leaves the method.
            tbaPens.Update(dst.PERSON_PENSION);
            tbaPriv.Update(dst.PERSON_PRIVILEGE);
            BeginEdit();
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return String.Empty;
        }

        #endregion

        /// <summary>
        /// Shared by add, edit and delete for pensions. Edit and delete expect a current row, which
        /// the callers ensure by checking Count.
        /// </summary>
        private void EditPens(EditFlag flag)
        {
            // Delete opens no dialog, only a yes/no question, and any other answer leaves the row
            // as it is.
            if (flag == EditFlag.Delete)
            {
                if (MessageBox.Show("Удалить запись о пенсии?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // This only marks the row deleted in the DataSet. The database row goes away
                    // at the next SaveComponent.
                    bsPens.RemoveCurrent();
                    this.dgvPens.Update();
                    this.dgvPens.Refresh();
                }
                return;
            }
            // A new dialog is made on each call. Its two binding sources point at the pension
            // lookup tables in dst, so its combos offer the same titles that the grid's type and
            // document columns show.
            fmEditPensionPriv fm = new fmEditPensionPriv();
            fm.bs.DataSource = dst;
            fm.bs.DataMember = "BOOK_PENSIONS";
            fm.bsDoc.DataSource = dst;
            fm.bsDoc.DataMember = "BOOK_PENSION_DOCUMENTS";
            fm.header.Text = "Редактирование пенсии";
            DataRow r = null;
            if (flag == EditFlag.Edit)
            {
                // The row names here are lower case while the grid binds PENSION_DATE, TYPE_ID and
                // so on. DataRow lookup by name falls back to a case-insensitive match, so both
                // reach the same column.
                r = (bsPens.Current as DataRowView).Row;
                fm.dtpDate.Value = r["pension_date"];
                fm.cboxType.SelectedValue = r["type_id"];
                fm.dtpEnd.Value = r["end_date"];
                fm.cboxDocType.SelectedValue = r["doc_type"];
                // ToString turns a DBNull number or seria into an empty string. Saving the dialog
                // then writes that empty string back, so a DBNull becomes "" after one edit.
                fm.tbNumber.Text = r["number"].ToString();
                fm.tbSeria.Text = r["seria"].ToString();
            }
            if (flag == EditFlag.New)
            {
                // The pickers take null for "no date", the same value that the save branch below
                // maps to DBNull.
                fm.dtpDate.Value = null;
                fm.cboxType.Clear();
                fm.dtpEnd.Value = null;
                fm.cboxDocType.Clear();
                fm.tbNumber.Clear();
                fm.tbSeria.Clear();
            }
            // If the dialog is cancelled, an existing row is left unchanged and no new row is
            // created.
            bool dialogResult = fm.Run();
            if (dialogResult)
            {
                if (flag == EditFlag.New)
                {
                    // Rows.Add with no values appends a default-filled row at once. The row is in
                    // PERSON_PENSION as Added and visible to bsPens before the fields below are
                    // set.
                    r = dst.PERSON_PENSION.Rows.Add();
                    // The key is fetched from the database generator when the row is created, not
                    // when it is saved. A row removed before saving still uses up its value.
                    r["id"] = Database.GenID("gen_person_pension_id");
                    // Stored as passed in Params[1], without the int.Parse used for Fill.
                    r["person_id"] = this.personID;
                    // New entries always start as not archived.
                    r["archived"] = 0;
                }
                // An empty picker is stored as DBNull, because a DataRow rejects a plain null.
                if (fm.dtpDate.Value != null)
                    r["pension_date"] = fm.dtpDate.Value;
                else
                    r["pension_date"] = DBNull.Value;
                if (fm.cboxType.SelectedValue != null)
                    r["type_id"] = fm.cboxType.SelectedValue;
                else
                    r["type_id"] = DBNull.Value;
                if (fm.dtpEnd.Value != null)
                    r["end_date"] = fm.dtpEnd.Value;
                else
                    r["end_date"] = DBNull.Value;
                if (fm.cboxDocType.SelectedValue != null)
                    r["doc_type"] = fm.cboxDocType.SelectedValue;
                else
                    r["doc_type"] = DBNull.Value;
                // Trimmed text is stored as is, so an empty box saves an empty string rather than
                // DBNull.
                r["number"] = fm.tbNumber.Text.Trim();
                r["seria"] = fm.tbSeria.Text.Trim();
            }
            fm.Dispose();
            // Runs for cancelled dialogs and deletions alike, so the grid is repainted on every
            // path that reaches here.
            this.dgvPens.Update();
            this.dgvPens.Refresh();
        }

        private void btPensEdit_Click(object sender, EventArgs e)
        {
            if (bsPens.Count == 0)
                return;
            EditPens(EditFlag.Edit);
        }

        /// <summary>
        /// Adds a pension. This is the add button of the pension group.
        /// </summary>
        private void btEduNew_Click(object sender, EventArgs e)
        {
            EditPens(EditFlag.New);
        }

        /// <summary>
        /// Deletes the selected pension. This is the delete button of the pension group.
        /// </summary>
        private void btEduDel_Click(object sender, EventArgs e)
        {
            if (bsPens.Count == 0)
                return;
            EditPens(EditFlag.Delete);
        }

        /// <summary>
        /// This handler is attached to CellDoubleClick. A double-click on a header also opens the
        /// current row.
        /// </summary>
        private void dgvPens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bsPens.Count == 0)
                return;
            EditPens(EditFlag.Edit);
        }

        /// <summary>
        /// Mirrors EditPens for privileges. It uses the privilege lookup lists and privilege_date
        /// and privilege_id in place of pension_date and type_id.
        /// </summary>
        private void EditPriv(EditFlag flag)
        {
            // As for pensions, RemoveCurrent only marks the privilege row deleted. The database
            // row goes at the next SaveComponent.
            if (flag == EditFlag.Delete)
            {
                if (MessageBox.Show("Удалить запись о льготе?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    bsPriv.RemoveCurrent();
                    this.dgvPriv.Update();
                    this.dgvPriv.Refresh();
                }
                return;
            }
            // The same dialog class as for pensions, fed the privilege kinds and privilege
            // documents, so only the titles offered differ.
            fmEditPensionPriv fm = new fmEditPensionPriv();
            fm.bs.DataSource = dst;
            fm.bs.DataMember = "BOOK_PRIVILEGES";
            fm.bsDoc.DataSource = dst;
            fm.bsDoc.DataMember = "BOOK_PRIVILEGE_DOCS";
            fm.header.Text = "Редактирование льготы";
            DataRow r = null;
            if (flag == EditFlag.Edit)
            {
                // privilege_id holds the privilege kind. In the grid the PRIVILEGE_ID combo column
                // shows it by its TITLE from BOOK_PRIVILEGES.
                r = (bsPriv.Current as DataRowView).Row;
                fm.dtpDate.Value = r["privilege_date"];
                fm.cboxType.SelectedValue = r["privilege_id"];
                fm.dtpEnd.Value = r["end_date"];
                fm.cboxDocType.SelectedValue = r["doc_type"];
                fm.tbNumber.Text = r["number"].ToString();
                fm.tbSeria.Text = r["seria"].ToString();
            }
            if (flag == EditFlag.New)
            {
                fm.dtpDate.Value = null;
                fm.cboxType.Clear();
                fm.dtpEnd.Value = null;
                fm.cboxDocType.Clear();
                fm.tbNumber.Clear();
                fm.tbSeria.Clear();
            }
            bool dialogResult = fm.Run();
            if (dialogResult)
            {
                if (flag == EditFlag.New)
                {
                    r = dst.PERSON_PRIVILEGE.Rows.Add();
                    // Same rule as for pensions: the id comes from the privilege generator at
                    // creation time.
                    r["id"] = Database.GenID("gen_person_privilege_id");
                    r["person_id"] = this.personID;
                    r["archived"] = 0;
                }
                if (fm.dtpDate.Value != null)
                    r["privilege_date"] = fm.dtpDate.Value;
                else
                    r["privilege_date"] = DBNull.Value;
                if (fm.cboxType.SelectedValue != null)
                    r["privilege_id"] = fm.cboxType.SelectedValue;
                else
                    r["privilege_id"] = DBNull.Value;
                if (fm.dtpEnd.Value != null)
                    r["end_date"] = fm.dtpEnd.Value;
                else
                    r["end_date"] = DBNull.Value;
                if (fm.cboxDocType.SelectedValue != null)
                    r["doc_type"] = fm.cboxDocType.SelectedValue;
                else
                    r["doc_type"] = DBNull.Value;
                r["number"] = fm.tbNumber.Text.Trim();
                r["seria"] = fm.tbSeria.Text.Trim();
            }
            fm.Dispose();
            this.dgvPriv.Update();
            this.dgvPriv.Refresh();
        }

        private void btPrivEdit_Click(object sender, EventArgs e)
        {
            if (bsPriv.Count == 0)
                return;
            EditPriv(EditFlag.Edit);
        }

        /// <summary>
        /// Adding needs no current row, so unlike edit and delete there is no Count check.
        /// </summary>
        private void btPrivNew_Click(object sender, EventArgs e)
        {
            EditPriv(EditFlag.New);
        }

        private void btPrivDelete_Click(object sender, EventArgs e)
        {
            if (bsPriv.Count == 0)
                return;
            EditPriv(EditFlag.Delete);
        }

        /// <summary>
        /// Attached to CellDoubleClick of dgvPriv in InitializeComponent, the same way the pension
        /// grid's handler is attached.
        /// </summary>
        private void dgvPriv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bsPriv.Count == 0)
                return;
            EditPriv(EditFlag.Edit);
        }

        /// <summary>
        /// Handling the event suppresses the grid's default error dialog, for example when a stored
        /// id has no match in the lookup list.
        /// </summary>
        private void dgvPriv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        #region Designer

        /// <summary>
        /// Owns bsPens and bsPriv, which Dispose releases through it.
        /// </summary>
        private IContainer components = null;
        private ixdariaHeaderPanel vistaHeaderPanel1;
        private ixdariaGroupBox vistaGroupBox1;
        private ixdariaGroupBox vistaGroupBox2;
        private ixdariaButton btEduDel;
        private ixdariaButton btPensEdit;
        private ixdariaButton btEduNew;
        private ixdariaButton btPrivDelete;
        private ixdariaButton btPrivEdit;
        private ixdariaButton btPrivNew;
        /// <summary>
        /// The one typed DataSet shared by both person tables and the four lookup tables. Grids,
        /// binding sources, dialogs and adapters all read or write it.
        /// </summary>
        private dstPensionPriv dst;
        private BindingSource bsPens;
        private BindingSource bsPriv;
        private DataGridView dgvPens;
        private DataGridViewTextBoxColumn pENSIONDATEDataGridViewTextBoxColumn;
        /// <summary>
        /// Declared as a combo column. It binds TYPE_ID and shows TITLE from BOOK_PENSIONS matched
        /// on ID.
        /// </summary>
        private DataGridViewComboBoxColumn tYPEIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sERIADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nUMBERDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn dOCTYPEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn eNDDATEDataGridViewTextBoxColumn;
        private DataGridView dgvPriv;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private DataGridViewTextBoxColumn PRIVILEGE_DATE;
        /// <summary>
        /// Binds PRIVILEGE_ID and shows TITLE from BOOK_PRIVILEGES matched on ID, the same pattern
        /// as the pension type column.
        /// </summary>
        private DataGridViewComboBoxColumn PRIVILEGE_ID;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        /// <summary>
        /// Only components is released here. base.Dispose disposes the child controls, including
        /// both grids and the group boxes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dst is created with EnforceConstraints off, so Fill and Rows.Add do not check keys or
        /// relations of the typed tables. The combo columns get their lookup tables from dst here,
        /// before LoadBooks has filled them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle privHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle pensHeaderStyle = new DataGridViewCellStyle();
            this.dst = new dstPensionPriv();
            this.bsPens = new BindingSource(this.components);
            this.bsPriv = new BindingSource(this.components);
            this.dataGridViewComboBoxColumn1 = new DataGridViewComboBoxColumn();
            this.vistaGroupBox2 = new ixdariaGroupBox();
            this.dgvPriv = new DataGridView();
            this.btPrivDelete = new ixdariaButton();
            this.btPrivEdit = new ixdariaButton();
            this.btPrivNew = new ixdariaButton();
            this.vistaGroupBox1 = new ixdariaGroupBox();
            this.dgvPens = new DataGridView();
            this.pENSIONDATEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tYPEIDDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
            this.sERIADataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nUMBERDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dOCTYPEDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
            this.eNDDATEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.btEduDel = new ixdariaButton();
            this.btPensEdit = new ixdariaButton();
            this.btEduNew = new ixdariaButton();
            this.vistaHeaderPanel1 = new ixdariaHeaderPanel();
            this.PRIVILEGE_DATE = new DataGridViewTextBoxColumn();
            this.PRIVILEGE_ID = new DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn2 = new DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dst)).BeginInit();
            ((ISupportInitialize)(this.bsPens)).BeginInit();
            ((ISupportInitialize)(this.bsPriv)).BeginInit();
            this.vistaGroupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvPriv)).BeginInit();
            this.vistaGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvPens)).BeginInit();
            this.SuspendLayout();
            // 
            // dst
            // 
            this.dst.DataSetName = "dstPensionPriv";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // bsPens
            // 
            this.bsPens.DataSource = this.dst;
            this.bsPens.DataMember = "PERSON_PENSION";
            // 
            // bsPriv
            // 
            this.bsPriv.DataSource = this.dst;
            this.bsPriv.DataMember = "PERSON_PRIVILEGE";
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewComboBoxColumn1.DataPropertyName = "PRIVILEGE_ID";
            this.dataGridViewComboBoxColumn1.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewComboBoxColumn1.HeaderText = "Вид льготы";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.ReadOnly = true;
            // 
            // vistaGroupBox2
            // 
            this.vistaGroupBox2.BackColor = Color.White;
            this.vistaGroupBox2.Controls.Add(this.dgvPriv);
            this.vistaGroupBox2.Controls.Add(this.btPrivDelete);
            this.vistaGroupBox2.Controls.Add(this.btPrivEdit);
            this.vistaGroupBox2.Controls.Add(this.btPrivNew);
            this.vistaGroupBox2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox2.ForeColor = Color.Black;
            this.vistaGroupBox2.Location = new Point(4, 322);
            this.vistaGroupBox2.Name = "vistaGroupBox2";
            this.vistaGroupBox2.Padding = new Padding(2, 16, 2, 2);
            this.vistaGroupBox2.Size = new Size(617, 271);
            this.vistaGroupBox2.TabIndex = 2;
            this.vistaGroupBox2.Text = "Сведения о льготах";
            // 
            // dgvPriv
            // 
            this.dgvPriv.AllowUserToAddRows = false;
            this.dgvPriv.AllowUserToDeleteRows = false;
            this.dgvPriv.AllowUserToOrderColumns = true;
            this.dgvPriv.AllowUserToResizeRows = false;
            this.dgvPriv.AutoGenerateColumns = false;
            this.dgvPriv.BackgroundColor = Color.White;
            privHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            privHeaderStyle.BackColor = SystemColors.Control;
            privHeaderStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            privHeaderStyle.ForeColor = SystemColors.WindowText;
            privHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            privHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            privHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvPriv.ColumnHeadersDefaultCellStyle = privHeaderStyle;
            this.dgvPriv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPriv.Columns.AddRange(new DataGridViewColumn[] {
            this.PRIVILEGE_DATE,
            this.PRIVILEGE_ID,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewComboBoxColumn2,
            this.dataGridViewTextBoxColumn4});
            this.dgvPriv.Location = new Point(5, 19);
            this.dgvPriv.Name = "dgvPriv";
            this.dgvPriv.ReadOnly = true;
            this.dgvPriv.RowHeadersVisible = false;
            this.dgvPriv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPriv.Size = new Size(607, 220);
            this.dgvPriv.TabIndex = 0;
            this.dgvPriv.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvPriv_CellClick);
            this.dgvPriv.DataError += new DataGridViewDataErrorEventHandler(this.dgvPriv_DataError);
            // 
            // btPrivDelete
            // 
            this.btPrivDelete.AnimationLength = 100;
            this.btPrivDelete.BackColor = Color.Gainsboro;
            this.btPrivDelete.Cursor = Cursors.Hand;
            this.btPrivDelete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btPrivDelete.ForeColor = Color.Black;
            this.btPrivDelete.GlowColor = Color.FromArgb(255, 128, 0);
            this.btPrivDelete.Image = IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.btPrivDelete.InnerBorderColor = Color.DimGray;
            this.btPrivDelete.Location = new Point(588, 242);
            this.btPrivDelete.Name = "btPrivDelete";
            this.btPrivDelete.OuterBorderColor = Color.WhiteSmoke;
            this.btPrivDelete.Size = new Size(24, 24);
            this.btPrivDelete.TabIndex = 3;
            this.btPrivDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btPrivDelete.Click += new EventHandler(this.btPrivDelete_Click);
            // 
            // btPrivEdit
            // 
            this.btPrivEdit.AnimationLength = 100;
            this.btPrivEdit.BackColor = Color.Gainsboro;
            this.btPrivEdit.Cursor = Cursors.Hand;
            this.btPrivEdit.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btPrivEdit.ForeColor = Color.Black;
            this.btPrivEdit.GlowColor = Color.FromArgb(255, 128, 0);
            this.btPrivEdit.Image = IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.btPrivEdit.InnerBorderColor = Color.DimGray;
            this.btPrivEdit.Location = new Point(559, 242);
            this.btPrivEdit.Name = "btPrivEdit";
            this.btPrivEdit.OuterBorderColor = Color.WhiteSmoke;
            this.btPrivEdit.Size = new Size(24, 24);
            this.btPrivEdit.TabIndex = 2;
            this.btPrivEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btPrivEdit.Click += new EventHandler(this.btPrivEdit_Click);
            // 
            // btPrivNew
            // 
            this.btPrivNew.AnimationLength = 100;
            this.btPrivNew.BackColor = Color.Gainsboro;
            this.btPrivNew.Cursor = Cursors.Hand;
            this.btPrivNew.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btPrivNew.ForeColor = Color.Black;
            this.btPrivNew.GlowColor = Color.FromArgb(255, 128, 0);
            this.btPrivNew.Image = IXDARIA.SysaVio.PKniga.Properties.Resources.add;
            this.btPrivNew.InnerBorderColor = Color.DimGray;
            this.btPrivNew.Location = new Point(530, 242);
            this.btPrivNew.Name = "btPrivNew";
            this.btPrivNew.OuterBorderColor = Color.WhiteSmoke;
            this.btPrivNew.Size = new Size(24, 24);
            this.btPrivNew.TabIndex = 1;
            this.btPrivNew.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btPrivNew.Click += new EventHandler(this.btPrivNew_Click);
            // 
            // vistaGroupBox1
            // 
            this.vistaGroupBox1.BackColor = Color.White;
            this.vistaGroupBox1.Controls.Add(this.dgvPens);
            this.vistaGroupBox1.Controls.Add(this.btEduDel);
            this.vistaGroupBox1.Controls.Add(this.btPensEdit);
            this.vistaGroupBox1.Controls.Add(this.btEduNew);
            this.vistaGroupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox1.ForeColor = Color.Black;
            this.vistaGroupBox1.Location = new Point(4, 47);
            this.vistaGroupBox1.Name = "vistaGroupBox1";
            this.vistaGroupBox1.Padding = new Padding(2, 16, 2, 2);
            this.vistaGroupBox1.Size = new Size(617, 271);
            this.vistaGroupBox1.TabIndex = 1;
            this.vistaGroupBox1.Text = "Сведения о пенсии";
            // 
            // dgvPens
            // 
            this.dgvPens.AllowUserToAddRows = false;
            this.dgvPens.AllowUserToDeleteRows = false;
            this.dgvPens.AllowUserToOrderColumns = true;
            this.dgvPens.AllowUserToResizeRows = false;
            this.dgvPens.AutoGenerateColumns = false;
            this.dgvPens.BackgroundColor = Color.White;
            pensHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pensHeaderStyle.BackColor = SystemColors.Control;
            pensHeaderStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            pensHeaderStyle.ForeColor = SystemColors.WindowText;
            pensHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            pensHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            pensHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvPens.ColumnHeadersDefaultCellStyle = pensHeaderStyle;
            this.dgvPens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPens.Columns.AddRange(new DataGridViewColumn[] {
            this.pENSIONDATEDataGridViewTextBoxColumn,
            this.tYPEIDDataGridViewTextBoxColumn,
            this.sERIADataGridViewTextBoxColumn,
            this.nUMBERDataGridViewTextBoxColumn,
            this.dOCTYPEDataGridViewTextBoxColumn,
            this.eNDDATEDataGridViewTextBoxColumn});
            this.dgvPens.Location = new Point(5, 19);
            this.dgvPens.Name = "dgvPens";
            this.dgvPens.ReadOnly = true;
            this.dgvPens.RowHeadersVisible = false;
            this.dgvPens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPens.Size = new Size(607, 220);
            this.dgvPens.TabIndex = 0;
            this.dgvPens.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvPens_CellClick);
            // 
            // pENSIONDATEDataGridViewTextBoxColumn
            // 
            this.pENSIONDATEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.pENSIONDATEDataGridViewTextBoxColumn.DataPropertyName = "PENSION_DATE";
            this.pENSIONDATEDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.pENSIONDATEDataGridViewTextBoxColumn.Name = "pENSIONDATEDataGridViewTextBoxColumn";
            this.pENSIONDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.pENSIONDATEDataGridViewTextBoxColumn.Width = 62;
            // 
            // tYPEIDDataGridViewTextBoxColumn
            // 
            this.tYPEIDDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.tYPEIDDataGridViewTextBoxColumn.DataPropertyName = "TYPE_ID";
            this.tYPEIDDataGridViewTextBoxColumn.DataSource = this.dst.Tables["BOOK_PENSIONS"];
            this.tYPEIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.tYPEIDDataGridViewTextBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.tYPEIDDataGridViewTextBoxColumn.HeaderText = "Вид пенсии";
            this.tYPEIDDataGridViewTextBoxColumn.Name = "tYPEIDDataGridViewTextBoxColumn";
            this.tYPEIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.tYPEIDDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.tYPEIDDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.tYPEIDDataGridViewTextBoxColumn.ValueMember = "ID";
            this.tYPEIDDataGridViewTextBoxColumn.Width = 90;
            // 
            // sERIADataGridViewTextBoxColumn
            // 
            this.sERIADataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.sERIADataGridViewTextBoxColumn.DataPropertyName = "SERIA";
            this.sERIADataGridViewTextBoxColumn.HeaderText = "Серия";
            this.sERIADataGridViewTextBoxColumn.Name = "sERIADataGridViewTextBoxColumn";
            this.sERIADataGridViewTextBoxColumn.ReadOnly = true;
            this.sERIADataGridViewTextBoxColumn.Width = 68;
            // 
            // nUMBERDataGridViewTextBoxColumn
            // 
            this.nUMBERDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.nUMBERDataGridViewTextBoxColumn.DataPropertyName = "NUMBER";
            this.nUMBERDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.nUMBERDataGridViewTextBoxColumn.Name = "nUMBERDataGridViewTextBoxColumn";
            this.nUMBERDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMBERDataGridViewTextBoxColumn.Width = 71;
            // 
            // dOCTYPEDataGridViewTextBoxColumn
            // 
            this.dOCTYPEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dOCTYPEDataGridViewTextBoxColumn.DataPropertyName = "DOC_TYPE";
            this.dOCTYPEDataGridViewTextBoxColumn.DataSource = this.dst.Tables["BOOK_PENSION_DOCUMENTS"];
            this.dOCTYPEDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.dOCTYPEDataGridViewTextBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.dOCTYPEDataGridViewTextBoxColumn.HeaderText = "Вид документа";
            this.dOCTYPEDataGridViewTextBoxColumn.Name = "dOCTYPEDataGridViewTextBoxColumn";
            this.dOCTYPEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dOCTYPEDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.dOCTYPEDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dOCTYPEDataGridViewTextBoxColumn.ValueMember = "ID";
            this.dOCTYPEDataGridViewTextBoxColumn.Width = 109;
            // 
            // eNDDATEDataGridViewTextBoxColumn
            // 
            this.eNDDATEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.eNDDATEDataGridViewTextBoxColumn.DataPropertyName = "END_DATE";
            this.eNDDATEDataGridViewTextBoxColumn.HeaderText = "Дата окончания";
            this.eNDDATEDataGridViewTextBoxColumn.Name = "eNDDATEDataGridViewTextBoxColumn";
            this.eNDDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.eNDDATEDataGridViewTextBoxColumn.Width = 115;
            // 
            // btEduDel
            // 
            this.btEduDel.AnimationLength = 100;
            this.btEduDel.BackColor = Color.Gainsboro;
            this.btEduDel.Cursor = Cursors.Hand;
            this.btEduDel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btEduDel.ForeColor = Color.Black;
            this.btEduDel.GlowColor = Color.FromArgb(255, 128, 0);
            this.btEduDel.Image = IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.btEduDel.InnerBorderColor = Color.DimGray;
            this.btEduDel.Location = new Point(588, 245);
            this.btEduDel.Name = "btEduDel";
            this.btEduDel.OuterBorderColor = Color.WhiteSmoke;
            this.btEduDel.Size = new Size(24, 24);
            this.btEduDel.TabIndex = 3;
            this.btEduDel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btEduDel.Click += new EventHandler(this.btEduDel_Click);
            // 
            // btPensEdit
            // 
            this.btPensEdit.AnimationLength = 100;
            this.btPensEdit.BackColor = Color.Gainsboro;
            this.btPensEdit.Cursor = Cursors.Hand;
            this.btPensEdit.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btPensEdit.ForeColor = Color.Black;
            this.btPensEdit.GlowColor = Color.FromArgb(255, 128, 0);
            this.btPensEdit.Image = IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.btPensEdit.InnerBorderColor = Color.DimGray;
            this.btPensEdit.Location = new Point(559, 245);
            this.btPensEdit.Name = "btPensEdit";
            this.btPensEdit.OuterBorderColor = Color.WhiteSmoke;
            this.btPensEdit.Size = new Size(24, 24);
            this.btPensEdit.TabIndex = 2;
            this.btPensEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btPensEdit.Click += new EventHandler(this.btPensEdit_Click);
            // 
            // btEduNew
            // 
            this.btEduNew.AnimationLength = 100;
            this.btEduNew.BackColor = Color.Gainsboro;
            this.btEduNew.Cursor = Cursors.Hand;
            this.btEduNew.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btEduNew.ForeColor = Color.Black;
            this.btEduNew.GlowColor = Color.FromArgb(255, 128, 0);
            this.btEduNew.Image = IXDARIA.SysaVio.PKniga.Properties.Resources.add;
            this.btEduNew.InnerBorderColor = Color.DimGray;
            this.btEduNew.Location = new Point(530, 245);
            this.btEduNew.Name = "btEduNew";
            this.btEduNew.OuterBorderColor = Color.WhiteSmoke;
            this.btEduNew.Size = new Size(24, 24);
            this.btEduNew.TabIndex = 1;
            this.btEduNew.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btEduNew.Click += new EventHandler(this.btEduNew_Click);
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = Color.White;
            this.vistaHeaderPanel1.CommentColor = Color.FromArgb(160, 160, 160);
            this.vistaHeaderPanel1.CommentFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Укажите пенсию и льготы жителя...";
            this.vistaHeaderPanel1.Dock = DockStyle.Top;
            this.vistaHeaderPanel1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel1.Location = new Point(1, 1);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new Size(623, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Пенсия и льготы";
            // 
            // PRIVILEGE_DATE
            // 
            this.PRIVILEGE_DATE.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.PRIVILEGE_DATE.DataPropertyName = "PRIVILEGE_DATE";
            this.PRIVILEGE_DATE.HeaderText = "Дата";
            this.PRIVILEGE_DATE.Name = "PRIVILEGE_DATE";
            this.PRIVILEGE_DATE.ReadOnly = true;
            this.PRIVILEGE_DATE.Width = 62;
            // 
            // PRIVILEGE_ID
            // 
            this.PRIVILEGE_ID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.PRIVILEGE_ID.DataPropertyName = "PRIVILEGE_ID";
            this.PRIVILEGE_ID.DataSource = this.dst.Tables["BOOK_PRIVILEGES"];
            this.PRIVILEGE_ID.DisplayMember = "TITLE";
            this.PRIVILEGE_ID.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.PRIVILEGE_ID.HeaderText = "Вид льготы";
            this.PRIVILEGE_ID.Name = "PRIVILEGE_ID";
            this.PRIVILEGE_ID.ReadOnly = true;
            this.PRIVILEGE_ID.ValueMember = "ID";
            this.PRIVILEGE_ID.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SERIA";
            this.dataGridViewTextBoxColumn2.HeaderText = "Серия";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 68;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NUMBER";
            this.dataGridViewTextBoxColumn3.HeaderText = "Номер";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 71;
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewComboBoxColumn2.DataPropertyName = "DOC_TYPE";
            this.dataGridViewComboBoxColumn2.DataSource = this.dst.Tables["BOOK_PRIVILEGE_DOCS"];
            this.dataGridViewComboBoxColumn2.DisplayMember = "TITLE";
            this.dataGridViewComboBoxColumn2.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewComboBoxColumn2.HeaderText = "Вид документа";
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.ReadOnly = true;
            this.dataGridViewComboBoxColumn2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn2.ValueMember = "ID";
            this.dataGridViewComboBoxColumn2.Width = 109;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "END_DATE";
            this.dataGridViewTextBoxColumn4.HeaderText = "Дата окончания";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 115;
            // 
            // PensionPriv
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(625, 597);
            this.Controls.Add(this.vistaGroupBox2);
            this.Controls.Add(this.vistaGroupBox1);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "PensionPriv";
            this.Padding = new Padding(1);
            this.Text = "fmDb";
            ((ISupportInitialize)(this.dst)).EndInit();
            ((ISupportInitialize)(this.bsPens)).EndInit();
            ((ISupportInitialize)(this.bsPriv)).EndInit();
            this.vistaGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPriv)).EndInit();
            this.vistaGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPens)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
