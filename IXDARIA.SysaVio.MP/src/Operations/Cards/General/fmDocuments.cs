/*
 * Shows the documents of one operation in a grid, in one of two modes. As an embedded card,
 * InitComponent loads document types and the operation's documents through the typed table
 * adapters. The buttons and context menu create, copy, edit and delete documents through
 * fmEditDocument. CheckComponent rejects rights-ending documents dated before the operation end,
 * and SaveComponent ends row edits and calls taDocs.UpdateTransactions. As a dialog, InitAsDialog
 * loads only the documents linked to one person, ShowAsDialog checks them all, and okButton_Click
 * passes those not shared with other persons to fmEditDocument.Delete. Both modes share dataSet,
 * the grid and canChangeCheckBoxCell, which decides whether clicks toggle the checkboxes.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Kernel;
using System.Data;
using IXDARIA.SysaVio.MP;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using Dapper;


#endregion

namespace IXDARIA.SysaVio.MP.Operations.Cards.General
{
    /// <summary>
    /// Card listing the documents of one operation. It is embedded in the operation card, or shown
    /// as a dialog that confirms deleting documents along with a rights holder.
    /// </summary>
    [Component("Operation.Card.Documents", "Документы", "")]
    public class fmDocuments : Form, IFormComponent
    {

        /// <summary>
        /// Connection and transaction source for every query here. InitComponent sets it from
        /// ComponentContainer; for InitAsDialog the caller must assign it first.
        /// </summary>
        private FbDatabase _Database;
        /// <summary>
        /// Set after the first InitComponent, so later calls only refill MP_DOCS.
        /// </summary>
        private bool _Inited;
        private ComponentContainer _ComponentContainer;

        /// <summary>
        /// Operation id, kept boxed and cast to int wherever it is used, so it must hold an int.
        /// </summary>
        private object mid;
        /// <summary>
        /// Person id, used only in dialog mode: in the document query and for the name in the
        /// confirmation message.
        /// </summary>
        private object _pid;
        /// <summary>
        /// Result of ShowAsDialog. It is reset there and set only after the user confirms deletion.
        /// </summary>
        private bool NeedDeletePerson = false;
        /// <summary>
        /// Value written to every row when the checkbox column header is clicked. It starts false,
        /// so the first header click flips it to true and checks all rows.
        /// </summary>
        private bool globalCheckBoxCellValue;

        private System.ComponentModel.IContainer components;
        private ixdariaHeaderPanel vistaHeaderPanel;
        private DataGridView dgv;
        private BindingSource mPDOCSBindingSource;
        private DataSet dataSet;
        private DataSetTableAdapters.taDocs taDocs;
        private BindingSource mPBOOKDOCTYPEBindingSource;
        private DataSetTableAdapters.taDocType taDocType;
        private DataGridViewCheckBoxColumn STOP_RIGHT;
        private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dOCDATEDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn DOC_TYPE;
        private DataGridViewTextBoxColumn sIGNATUREDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn oIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private ixdariaButton btEditSol;
        private ixdariaButton btDelSol;
        private ixdariaButton btNewSol;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem создатьToolStripMenuItem;
        private ToolStripMenuItem скопироватьToolStripMenuItem;
        private ixdariaButton okButton;
        private ixdariaButton cancelButton;
        /// <summary>
        /// True in embedded mode, where clicking column 0 toggles a box. False in dialog mode,
        /// where DataBindingComplete checks every row instead.
        /// </summary>
        private bool canChangeCheckBoxCell = true;


        public fmDocuments()
        {
            InitializeComponent();
        }

        #region IFormComponent Members

        public string ComponentName
        {
            // Same string as the first argument of the Component attribute on the class.
            get { return "Operation.Card.Documents"; }
        }

        public string ComponentText
        {
            get { return "Документы"; }
        }

        public string ControllerPath
        {
            get { return string.Empty; }
        }
        public FbDatabase Database
        {
            get
            {
                return _Database;
            }
            set
            {
                _Database = value;
            }
        }

        /// <summary>
        /// Must be set before InitComponent or ShowComponent, which read the database, location,
        /// size and parameters from it.
        /// </summary>
        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        public bool InitComponent(params object[] Params)
        {
            // Connection, transaction and document types are set up once. Later calls only reload
            // the documents of the operation.
            if (!_Inited)
            {
                mid = Params[0];
                Database = ComponentContainer.Database;
                // Both adapters use the container's connection and transaction, so their reads run
                // inside the card's current transaction.
                taDocs.Connection = taDocType.Connection = Database.Connection;
                taDocs.Transaction = taDocType.Transaction = Database.Transaction;
                // Document types are filled first so the DOC_TYPE combo column can show titles for
                // the document rows.
                taDocType.Fill(dataSet.MP_BOOK_DOCTYPE);
                // Params[0] must be a boxed int, or the cast throws.
                taDocs.Fill(dataSet.MP_DOCS, (int)mid);
                _Inited = true;
            }
            else
                taDocs.Fill(dataSet.MP_DOCS, (int)mid);
            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            // Commits pending row edits, such as toggled checkboxes, before the adapter writes
            // them.
            foreach (DataSet.MP_DOCSRow i in dataSet.MP_DOCS)
                i.EndEdit();
            this.taDocs.UpdateTransactions();

            return true;
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        /// <summary>
        /// Each row with STOP_RIGHT 1 runs its own query in CheckRightDates, so END_DATE is read
        /// once per such row.
        /// </summary>
        public string CheckComponent(params object[] Params)
        {
            foreach (DataSet.MP_DOCSRow i in dataSet.MP_DOCS)
            {
                // Only rows marked as ending a right are checked. The first failing row returns
                // the message, and an empty string means the card is valid.
                if (!i.IsSTOP_RIGHTNull() && i.STOP_RIGHT == 1 && CheckRightDates(i.DOC_DATE, (int)mid))
                    return "Сроки текущей операции выходят за границу документа о прекращении прав. Исправьте срок операции.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads END_DATE of operation OID and compares it with one document date.
        /// </summary>
        private bool CheckRightDates(DateTime dateTime, int OID)
        {
            object obj = new FbCommand(string.Format("SELECT o.END_DATE FROM MP_OPERATION o WHERE o.ID = {0}", OID),
                Database.Connection, Database.Transaction).ExecuteScalar();
            // True when the operation's END_DATE is later than the document date. Example:
            // END_DATE 2020-05-01 and DOC_DATE 2020-03-01 give true, so the check fails. A NULL or
            // non-date END_DATE gives false and passes.
            return obj != null && obj != DBNull.Value && obj is DateTime && ((DateTime)obj) > dateTime;
        }

        public void ShowComponent()
        {
            // Embedded mode restores click toggling and hides OK/Cancel, which are used only by
            // the dialog.
            canChangeCheckBoxCell = true;
            cancelButton.Visible = false;
            okButton.Visible = false;
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            Show();
            BringToFront();
        }
        #endregion

        public bool InitAsDialog(params object[] Params)
        {
            // Expects the operation id and the person id. Database must already be assigned,
            // because this method does not read it from ComponentContainer.
            if (Params.Length < 2)
                return false;
            mid = Params[0];
            _pid = Params[1];
            taDocs.Connection = taDocType.Connection = Database.Connection;
            taDocs.Transaction = taDocType.Transaction = Database.Transaction;
            taDocType.Fill(dataSet.MP_BOOK_DOCTYPE);
            // Joins through MP_OPERATION_PERSON so that only documents of operation mid linked to
            // person _pid are returned. The owners_text column feeds the grid column bound to
            // OWNERS_TEXT.
            FbDataAdapter adapter = new FbDataAdapter(@"SELECT D.ID, D.OID, D.DOC_DATE, D.NUM, D.DOC_TYPE, D.SIGNATURE, D.NOTE, D.BASE_DOC, D.STOP_RIGHT,(select text from MP_GET_DOC_OWNERS_AS_TEXT(D.ID))
                as owners_text FROM MP_DOCS D LEFT JOIN MP_OPERATION_PERSON OP ON OP.document_id = D.id left join BOOK_LANDS_DOCUMENTS ld on ld.id = d.doc_type WHERE (OP.pid = @pid) and d.oid = @oid;", Database.Connection);
            adapter.SelectCommand.Parameters.AddWithValue("@pid", _pid);
            adapter.SelectCommand.Parameters.AddWithValue("@oid", mid);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.Fill(dataSet.MP_DOCS);
            // False when no document of this operation is linked to the person, so the dialog need
            // not be shown.
            return dataSet.MP_DOCS.Rows.Count > 0;
        }


        public bool ShowAsDialog()
        {
            // Create, edit and delete are hidden, so the dialog offers only OK and Cancel.
            btNewSol.Visible = false;
            btEditSol.Visible = false;
            btDelSol.Visible = false;
            NeedDeletePerson = false;
            vistaHeaderPanel.CommentText = "Документы, удаляемые с правообладателем";
            // Turns off click toggling and makes DataBindingComplete check all rows.
            canChangeCheckBoxCell = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            // Blocks until the form closes, through OK, Cancel or the window's close box.
            ShowDialog();
            return NeedDeletePerson;
        }

        public void SetParentControl(Control parent)
        {
            // A form must stop being top-level before it can be placed inside another control.
            TopLevel = false;
            Parent = parent;
        }

        private void vplnkNew_Click(object sender, EventArgs e)
        {
            // Shifts the menu by about its own size (237×48 in the designer) so it opens above and
            // to the left of the cursor.
            contextMenuStrip1.Show(btNewSol, btNewSol.PointToClient(new Point(Control.MousePosition.X - 237, Control.MousePosition.Y - 50)));
        }

        private void ExecuteQuery(string query)
        {
            new FbCommand(query, Database.Connection, Database.Transaction).ExecuteNonQuery();
        }

        /// <summary>
        /// Opens fmEditDocument for the current row with the operation id. Nothing is reloaded
        /// unless it returns OK.
        /// </summary>
        private void vplnkEdit_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null)
                return;
            // The binding source's Current matches the grid's current row, because the grid is
            // bound to it.
            DataSet.MP_DOCSRow dr = (mPDOCSBindingSource.Current as DataRowView).Row as DataSet.MP_DOCSRow;
            IXDARIA.SysaVio.MP.Operations.Cards.General.fmEditDocument frm = new Operations.Cards.General.fmEditDocument(Database);
            if (frm.Edit(this, dr.ID, (int)mid) == DialogResult.OK)
            {
                // Reloads both tables so the grid shows the edited document.
                taDocType.Fill(dataSet.MP_BOOK_DOCTYPE);
                taDocs.Fill(dataSet.MP_DOCS, (int)mid);
            }

        }

        /// <summary>
        /// Deletes the checked documents, or the current one when none is checked, one at a time
        /// through a single fmEditDocument instance.
        /// </summary>
        private void vplnkDelete_Click(object sender, EventArgs e)
        {
            var selectedIndexes = GetCheckedRowsIndex();

            if (selectedIndexes.Count == 0)
                return;

            IXDARIA.SysaVio.MP.Operations.Cards.General.fmEditDocument frm = new Operations.Cards.General.fmEditDocument(Database);

            var firstIteration = true;
            var shoudFillGrid = false;
            foreach (var rowView in selectedIndexes)
            {
                DataSet.MP_DOCSRow dr = rowView.Row as DataSet.MP_DOCSRow;

                // Only the first call gets true. Deleting stops at the first result that is not
                // OK.
                if (frm.Delete(this, dr.ID, firstIteration) != DialogResult.OK)
                    break;
                else
                {
                    shoudFillGrid = true;
                    firstIteration = false;
                }
            }
            // Refills only when at least one document was deleted.
            if (shoudFillGrid)
                taDocs.Fill(dataSet.MP_DOCS, (int)mid);
        }

        private void fmDocuments_Load(object sender, EventArgs e)
        {

        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any double-click, including one on a header cell, goes to edit. vplnkEdit_Click
            // returns at once when there is no current row.
            vplnkEdit_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Creates a document for this operation and passes fmEditDocument.New the container's
        /// Operation.BeginDate parameter as the suggested date.
        /// </summary>
        private void createToolStripMenyItem_Click(object sender, EventArgs e)
        {
            IXDARIA.SysaVio.MP.Operations.Cards.General.fmEditDocument frm = new Operations.Cards.General.fmEditDocument(Database);
            // Passed on as an object without a check, so its type is up to the container.
            var bdate = ComponentContainer.Parameters["Operation.BeginDate"];
            if (frm.New(this, bdate, (int)mid) == DialogResult.OK)
            {
                taDocType.Fill(dataSet.MP_BOOK_DOCTYPE);
                taDocs.Fill(dataSet.MP_DOCS, (int)mid);
            }
        }

        /// <summary>
        /// Copies a document picked in the DocOpsList module into this operation.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IModule docOpslistModule = SystemManager.Instance.GetModule("IXDARIA.MP.Operations.DocOpsList");
            docOpslistModule.Parameters["SelectBase"] = true;
            // The picked id is read back from the same Parameters collection after Run returns.
            docOpslistModule.Run();
            // A null DocID means no document was picked in the list module.
            if (docOpslistModule.Parameters["DocID"] == null)
                return;
            var text = @"select oid, doc_date, num, doc_type, signature, note, base_doc, stop_right from mp_docs where id = @pid;";
            // Firebird reports unquoted column names in upper case, which is why the dynamic
            // Dapper row is read as DOC_DATE, NUM and so on.
            var docData = Database.Connection.Query(text, new { pid = (int)docOpslistModule.Parameters["DocID"] },
                Database.Transaction).FirstOrDefault();
            var insertSQl =
                "insert into mp_docs (id, oid, doc_date, num, doc_type, signature, note, base_doc, stop_right) values "
                + "(@pid, @poid, @pdoc_date, @pnum, @pdoc_type, @psignature, @pnote, @pbase_doc, @pstop_right);";
            // The copy gets a new generator id and is attached to the current operation. All other
            // fields come from the picked document.
            Database.Connection.Execute(insertSQl,
                new
                {
                    pid = Database.GenID("GEN_MP_DOCS_ID"),
                    poid = (int)mid,
                    pdoc_date = docData.DOC_DATE,
                    pnum = docData.NUM,
                    pdoc_type = docData.DOC_TYPE,
                    psignature = docData.SIGNATURE,
                    pnote = docData.NOTE,
                    pbase_doc = docData.BASE_DOC,
                    pstop_right = docData.STOP_RIGHT
                }, Database.Transaction);
            // The insert ran in the card's transaction. This refill makes the copy appear in the
            // grid.
            taDocs.Fill(dataSet.MP_DOCS, (int)mid);
        }

        /// <summary>
        /// Writes one value into column 0 of every grid row. Each cell goes through
        /// GetDgvCheckBoxCell, so it is prepared first.
        /// </summary>
        private void SetDgvCheckBox(bool value)
        {
            foreach (DataGridViewRow row in dgv.Rows)
                GetDgvCheckBoxCell(row).Value = value;
        }

        /// <summary>
        /// Returns column 0 as a checkbox cell, or null when that cell is some other type.
        /// </summary>
        private DataGridViewCheckBoxCell GetDgvCheckBoxCell(DataGridViewRow row)
        {
            var cell = row.Cells[0] as DataGridViewCheckBoxCell;

            if (cell == null)
                return null;

            // Giving TrueValue a value marks the cell as prepared, which GetCheckedRowsIndex
            // requires before it reads the cell.
            if (cell.TrueValue == null)
            {
                cell.Value = false;
                cell.TrueValue = false;
            }
            return cell;
        }

        /// <summary>
        /// With switchValue true the cell flips between 1 and 0, so 1 becomes 0 and 0 becomes 1.
        /// Otherwise it takes globalCheckBoxCellValue. The flip reads Value as an int.
        /// </summary>
        private void ChangeCheckBoxCell(DataGridViewRow row, bool switchValue = true)
        {
            var cell = GetDgvCheckBoxCell(row);

            if (cell == null)
                return;

            if (switchValue)
                cell.Value = ((int) cell.Value == 1) ? 0 : 1;
            else
                cell.Value = globalCheckBoxCellValue;
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0 || !canChangeCheckBoxCell)
                return;
            // RowIndex is -1 when the column header itself is clicked.
            if (e.RowIndex < 0)
            {
                // A header click flips one shared flag and writes it to every row, so all rows end
                // up with the same value.
                globalCheckBoxCellValue = !globalCheckBoxCellValue;
                foreach (DataGridViewRow row in dgv.Rows)
                    ChangeCheckBoxCell(row, false);
                return;
            }

            var r = dgv.Rows[e.RowIndex];
            ChangeCheckBoxCell(r);
        }

        /// <summary>
        /// Collects the DataRowViews behind the checked rows in grid order, for the delete button
        /// and the dialog's OK.
        /// </summary>
        private List<DataRowView> GetCheckedRowsIndex()
        {
            var checkedRowsIndex = new List<DataRowView>();

            foreach (DataGridViewRow row in dgv.Rows)
            {
                var cell = row.Cells[0] as DataGridViewCheckBoxCell;
                // Column 0 is bound to STOP_RIGHT, so a row counts as selected when its STOP_RIGHT
                // value is 1. Cells whose TrueValue was never set are skipped.
                if (((cell.TrueValue != null)) && ((int)cell.Value == 1))
                    checkedRowsIndex.Add((DataRowView)row.DataBoundItem);
            }
            // With nothing checked, the current row is used. The list is empty only when the grid
            // has no current row.
            if (checkedRowsIndex.Count == 0 && dgv.CurrentRow != null)
                checkedRowsIndex.Add((DataRowView)dgv.CurrentRow.DataBoundItem);
            return checkedRowsIndex;
        }

        /// <summary>
        /// Runs after each fill of the bound table, so the dialog's check-all is applied again
        /// after every reload.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // In dialog mode every document starts checked, because clicks cannot change the
            // boxes.
            if (!canChangeCheckBoxCell)
                SetDgvCheckBox(true);
        }

        /// <summary>
        /// Works out which selected documents can be deleted outright, asks the user, deletes those
        /// and reports success through NeedDeletePerson.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            var selectedIndexes = GetCheckedRowsIndex();
            if (selectedIndexes.Count == 0)
                return;
            // Maps each selected document id to whether it may be deleted outright. A repeated id
            // overwrites its earlier entry.
            var docIdIsSingle = new Dictionary<int, bool>();
            foreach (DataRowView rowView in selectedIndexes)
            {
                DataSet.MP_DOCSRow dr = rowView.Row as DataSet.MP_DOCSRow;
                var docId = dr.ID;
                // Counts the links from this document to persons of the operation whose from_face
                // is 0.
                var docI = (int)Database.ExecuteSQLScalar(
                    string.Format(@"select count(mop.id) from mp_operation_person mop left join mp_docs d on d.id = mop.document_id
                                                                                                        where mop.from_face = 0 and mop.oid = {0} and d.id = {1}",
                        dr.OID.ToString(), dr.ID.ToString()));
                // A document linked to more than one non-"from face" person of this operation is
                // kept and only this person is unlinked. Example: two such links give docI = 2, so
                // the value is false and the document stays.
                docIdIsSingle[docId] = docI > 1 ? false : true;
            }
            // The person's full name is used only in the confirmation text.
            var personCommand = new FbCommand("select p.fullname from persons p where p.id = @pid", Database.Connection, Database.Transaction);
            personCommand.Parameters.AddWithValue("@pid", _pid);
            var personName = personCommand.ExecuteScalar();
            string message;
            // If any selected document is shared, the question asks to remove the person from the
            // documents. Otherwise it asks to delete the person's documents.
            if (docIdIsSingle.Values.Any(v => !v))
                message = string.Format("Удалить {0} из документов?", personName);
            else
                message = string.Format("Удалить документы {0}?", personName);

            // Answering No closes the dialog with NeedDeletePerson still false.
            if (MessageBox.Show(this, message, "Удаление документов", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                Close();
                return;
            }

            var ifm = new fmEditDocument(Database);
            // Only documents with a single link go to Delete, with false as the third argument.
            // Shared documents are not deleted here.
            foreach (var pair in docIdIsSingle)
            {
                var docId = pair.Key;
                var docuShouldBeDeleted = pair.Value;
                if (docuShouldBeDeleted)
                    ifm.Delete(this, docId, false);
            }

            // Reloads through taDocs rather than the person query that InitAsDialog used.
            taDocs.Fill(dataSet.MP_DOCS, (int)mid);
            // This is the result returned by ShowAsDialog, and it is true only on this path.
            NeedDeletePerson = true;
            Close();
        }

        /// <summary>
        /// Closes with no change, so ShowAsDialog returns the false it set before showing.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The designer container owns the two binding sources and the context menu, so disposing
        /// it releases them.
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
        /// Reports no warnings for this card.
        /// </summary>
        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the grid columns, buttons and menu. Column 0 is the STOP_RIGHT checkbox that the
        /// click and delete code reach by index, and the owners column is bound to OWNERS_TEXT, not
        /// to SIGNATURE.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.vistaHeaderPanel = new ixdariaHeaderPanel();
            this.dgv = new DataGridView();
            this.STOP_RIGHT = new DataGridViewCheckBoxColumn();
            this.nUMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dOCDATEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.DOC_TYPE = new DataGridViewComboBoxColumn();
            this.mPBOOKDOCTYPEBindingSource = new BindingSource(this.components);
            this.dataSet = new DataSet();
            this.sIGNATUREDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.oIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.mPDOCSBindingSource = new BindingSource(this.components);
            this.taDocs = new DataSetTableAdapters.taDocs();
            this.taDocType = new DataSetTableAdapters.taDocType();
            this.btEditSol = new ixdariaButton();
            this.btDelSol = new ixdariaButton();
            this.btNewSol = new ixdariaButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.создатьToolStripMenuItem = new ToolStripMenuItem();
            this.скопироватьToolStripMenuItem = new ToolStripMenuItem();
            this.okButton = new ixdariaButton();
            this.cancelButton = new ixdariaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKDOCTYPEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPDOCSBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = Color.White;
            this.vistaHeaderPanel.CommentColor = Color.FromArgb(160, 160, 160);
            this.vistaHeaderPanel.CommentFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "Документы, гарантирующие проведение операции...";
            this.vistaHeaderPanel.Dock = DockStyle.Top;
            this.vistaHeaderPanel.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.ForeColor = Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel.Location = new Point(3, 3);
            this.vistaHeaderPanel.Name = "vistaHeaderPanel";
            this.vistaHeaderPanel.Size = new Size(594, 43);
            this.vistaHeaderPanel.TabIndex = 0;
            this.vistaHeaderPanel.Text = "Документы";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.STOP_RIGHT,
            this.nUMDataGridViewTextBoxColumn,
            this.dOCDATEDataGridViewTextBoxColumn,
            this.DOC_TYPE,
            this.sIGNATUREDataGridViewTextBoxColumn,
            this.oIDDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn});
            this.dgv.DataSource = this.mPDOCSBindingSource;
            this.dgv.Location = new Point(3, 52);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowEditingIcon = false;
            this.dgv.Size = new Size(594, 406);
            this.dgv.TabIndex = 1;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // STOP_RIGHT
            // 
            this.STOP_RIGHT.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.STOP_RIGHT.DataPropertyName = "STOP_RIGHT";
            this.STOP_RIGHT.HeaderText = "";
            this.STOP_RIGHT.MinimumWidth = 25;
            this.STOP_RIGHT.Name = "STOP_RIGHT";
            this.STOP_RIGHT.ReadOnly = true;
            this.STOP_RIGHT.Resizable = DataGridViewTriState.False;
            this.STOP_RIGHT.ToolTipText = "Прекращение прав";
            this.STOP_RIGHT.Width = 25;
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 65;
            // 
            // dOCDATEDataGridViewTextBoxColumn
            // 
            this.dOCDATEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dOCDATEDataGridViewTextBoxColumn.DataPropertyName = "DOC_DATE";
            this.dOCDATEDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.dOCDATEDataGridViewTextBoxColumn.Name = "dOCDATEDataGridViewTextBoxColumn";
            this.dOCDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dOCDATEDataGridViewTextBoxColumn.Width = 58;
            // 
            // DOC_TYPE
            // 
            this.DOC_TYPE.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.DOC_TYPE.DataPropertyName = "DOC_TYPE";
            this.DOC_TYPE.DataSource = this.mPBOOKDOCTYPEBindingSource;
            this.DOC_TYPE.DisplayMember = "TITLE";
            this.DOC_TYPE.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.DOC_TYPE.HeaderText = "Вид документа";
            this.DOC_TYPE.Name = "DOC_TYPE";
            this.DOC_TYPE.ReadOnly = true;
            this.DOC_TYPE.ValueMember = "ID";
            this.DOC_TYPE.Width = 81;
            // 
            // mPBOOKDOCTYPEBindingSource
            // 
            this.mPBOOKDOCTYPEBindingSource.DataMember = "MP_BOOK_DOCTYPE";
            this.mPBOOKDOCTYPEBindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.EnforceConstraints = false;
            this.dataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // sIGNATUREDataGridViewTextBoxColumn
            // 
            this.sIGNATUREDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.sIGNATUREDataGridViewTextBoxColumn.DataPropertyName = "OWNERS_TEXT";
            this.sIGNATUREDataGridViewTextBoxColumn.HeaderText = "Правообладатели";
            this.sIGNATUREDataGridViewTextBoxColumn.Name = "sIGNATUREDataGridViewTextBoxColumn";
            this.sIGNATUREDataGridViewTextBoxColumn.ReadOnly = true;
            this.sIGNATUREDataGridViewTextBoxColumn.Width = 124;
            // 
            // oIDDataGridViewTextBoxColumn
            // 
            this.oIDDataGridViewTextBoxColumn.DataPropertyName = "OID";
            this.oIDDataGridViewTextBoxColumn.HeaderText = "OID";
            this.oIDDataGridViewTextBoxColumn.Name = "oIDDataGridViewTextBoxColumn";
            this.oIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.oIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // mPDOCSBindingSource
            // 
            this.mPDOCSBindingSource.DataMember = "MP_DOCS";
            this.mPDOCSBindingSource.DataSource = this.dataSet;
            // 
            // taDocs
            // 
            this.taDocs.ClearBeforeFill = true;
            // 
            // taDocType
            // 
            this.taDocType.ClearBeforeFill = true;
            // 
            // btEditSol
            // 
            this.btEditSol.AnimationLength = 100;
            this.btEditSol.BackColor = Color.Gainsboro;
            this.btEditSol.Cursor = Cursors.Hand;
            this.btEditSol.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btEditSol.ForeColor = Color.Black;
            this.btEditSol.GlowColor = Color.FromArgb(255, 128, 0);
            this.btEditSol.Image = MainResources.pencil;
            this.btEditSol.InnerBorderColor = Color.DimGray;
            this.btEditSol.Location = new Point(542, 464);
            this.btEditSol.Name = "btEditSol";
            this.btEditSol.OuterBorderColor = Color.WhiteSmoke;
            this.btEditSol.Size = new Size(23, 25);
            this.btEditSol.TabIndex = 51;
            this.btEditSol.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btEditSol.Click += new EventHandler(this.vplnkEdit_Click);
            // 
            // btDelSol
            // 
            this.btDelSol.AnimationLength = 100;
            this.btDelSol.BackColor = Color.Gainsboro;
            this.btDelSol.Cursor = Cursors.Hand;
            this.btDelSol.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btDelSol.ForeColor = Color.Black;
            this.btDelSol.GlowColor = Color.FromArgb(255, 128, 0);
            this.btDelSol.Image = MainResources.delete;
            this.btDelSol.InnerBorderColor = Color.DimGray;
            this.btDelSol.Location = new Point(571, 464);
            this.btDelSol.Name = "btDelSol";
            this.btDelSol.OuterBorderColor = Color.WhiteSmoke;
            this.btDelSol.Size = new Size(23, 25);
            this.btDelSol.TabIndex = 50;
            this.btDelSol.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btDelSol.Click += new EventHandler(this.vplnkDelete_Click);
            // 
            // btNewSol
            // 
            this.btNewSol.AnimationLength = 100;
            this.btNewSol.BackColor = Color.Gainsboro;
            this.btNewSol.Cursor = Cursors.Hand;
            this.btNewSol.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btNewSol.ForeColor = Color.Black;
            this.btNewSol.GlowColor = Color.FromArgb(255, 128, 0);
            this.btNewSol.Image = MainResources.@add;
            this.btNewSol.InnerBorderColor = Color.DimGray;
            this.btNewSol.Location = new Point(513, 464);
            this.btNewSol.Name = "btNewSol";
            this.btNewSol.OuterBorderColor = Color.WhiteSmoke;
            this.btNewSol.Size = new Size(23, 25);
            this.btNewSol.TabIndex = 49;
            this.btNewSol.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btNewSol.Click += new EventHandler(this.vplnkNew_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.создатьToolStripMenuItem,
            this.скопироватьToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(237, 48);
            // 
            // создатьToolStripMenuItem
            // 
            this.создатьToolStripMenuItem.Image = Properties.Resources.@add;
            this.создатьToolStripMenuItem.Name = "создатьToolStripMenuItem";
            this.создатьToolStripMenuItem.Size = new Size(236, 22);
            this.создатьToolStripMenuItem.Text = "Создать новый";
            this.создатьToolStripMenuItem.Click += new EventHandler(this.createToolStripMenyItem_Click);
            // 
            // скопироватьToolStripMenuItem
            // 
            this.скопироватьToolStripMenuItem.Image = Properties.Resources.zoom_layer;
            this.скопироватьToolStripMenuItem.Name = "скопироватьToolStripMenuItem";
            this.скопироватьToolStripMenuItem.Size = new Size(236, 22);
            this.скопироватьToolStripMenuItem.Text = "Скопировать существующий";
            this.скопироватьToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // okButton
            // 
            this.okButton.AnimationLength = 100;
            this.okButton.BackColor = Color.Gainsboro;
            this.okButton.Cursor = Cursors.Hand;
            this.okButton.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.okButton.ForeColor = Color.Black;
            this.okButton.GlowColor = Color.FromArgb(255, 128, 0);
            this.okButton.InnerBorderColor = Color.DimGray;
            this.okButton.Location = new Point(234, 465);
            this.okButton.Name = "okButton";
            this.okButton.OuterBorderColor = Color.WhiteSmoke;
            this.okButton.Size = new Size(75, 24);
            this.okButton.TabIndex = 52;
            this.okButton.Text = "ОК";
            this.okButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.AnimationLength = 100;
            this.cancelButton.BackColor = Color.Gainsboro;
            this.cancelButton.Cursor = Cursors.Hand;
            this.cancelButton.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cancelButton.ForeColor = Color.Black;
            this.cancelButton.GlowColor = Color.FromArgb(255, 128, 0);
            this.cancelButton.InnerBorderColor = Color.DimGray;
            this.cancelButton.Location = new Point(315, 465);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.OuterBorderColor = Color.WhiteSmoke;
            this.cancelButton.Size = new Size(75, 24);
            this.cancelButton.TabIndex = 53;
            this.cancelButton.Text = "Отмена";
            this.cancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // fmDocuments
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(600, 495);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.btEditSol);
            this.Controls.Add(this.btDelSol);
            this.Controls.Add(this.btNewSol);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "fmDocuments";
            this.Padding = new Padding(3);
            this.Load += new EventHandler(this.fmDocuments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKDOCTYPEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPDOCSBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
