/*
 * Dialog listing the documents of all operations, newest first, from which the user picks one to
 * get its DocID and OperationID. Database must be set before Run, which loads the grid and shows
 * the form modally. Ticking the base-documents box reloads the list with only BASE_DOC = 1 rows.
 * Choosing with the button or by double-clicking a data row stores both IDs from the current row
 * and closes the form with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations
{
    /// <summary>
    /// Список документов всех операций; выбор документа возвращает OperationID и DocID
    /// </summary>
    public class fmDocOpList : Form
    {
        private readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        public CheckBox chbBaseDocs = new CheckBox { Text = "Только документы-основания", AutoSize = true };
        public Button btOk = new Button { Text = "Выбрать" };
        /// <summary>
        /// LoadData shows this button after an empty load, and nothing hides it again, even if a
        /// later reload finds rows.
        /// </summary>
        public Button btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Visible = false };

        public fmDocOpList()
        {
            Text = "Документы";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 500);
            var pnBottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnBottom.Controls.AddRange(new Control[] { btCancel, btOk, chbBaseDocs });
            Controls.Add(dgv);
            Controls.Add(pnBottom);
            CancelButton = btCancel;
            btOk.Click += (s, e) => Choose();
            // RowIndex -1 is the header row, so double-clicking a header does not choose.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            // Before Database is set, toggling the box does nothing; Run then loads the list with
            // the box's current state.
            chbBaseDocs.CheckedChanged += (s, e) => { if (Database != null) LoadData(); };
        }

        public FbDatabase Database { get; set; }

        public object OperationID { get; private set; }

        public object DocID { get; private set; }

        public bool Run()
        {
            LoadData();
            return ShowDialog() == DialogResult.OK;
        }

        private void LoadData()
        {
            DataTable table = new DataTable();
            // The LEFT JOINs keep documents whose type, operation or object is missing, with empty
            // columns; documents with the same date are ordered by descending ID.
            table.Load(Database.QueryReader(@"SELECT d.ID, d.OID, d.DOC_DATE AS ""Дата"", d.NUM AS ""Номер"", t.TITLE AS ""Вид документа"",
                  d.SIGNATURE AS ""Кем выдан"", b.NAME AS ""Операция"", g.REGISTER_NUMBER AS ""Реестр. номер"",
                  (SELECT TEXT FROM MP_GET_DOC_OWNERS_AS_TEXT(d.ID)) AS ""Правообладатели""
                FROM MP_DOCS d
                LEFT JOIN BOOK_LANDS_DOCUMENTS t ON t.ID = d.DOC_TYPE
                LEFT JOIN MP_OPERATION o ON o.ID = d.OID
                LEFT JOIN MP_BOOK_OPERATION b ON b.ID = o.OPER_TYPE
                LEFT JOIN MP_GENERAL g ON g.ID = o.GID
                WHERE @baseOnly = 0 OR d.BASE_DOC = 1
                ORDER BY d.DOC_DATE DESC, d.ID DESC", new { baseOnly = chbBaseDocs.Checked ? 1 : 0 }));
            dgv.DataSource = table;
            dgv.Columns["ID"].Visible = false;
            dgv.Columns["OID"].Visible = false;
            // с пустым списком выбрать нечего: окно закрывается кнопкой "Отмена" и вне режима диалога
            if (table.Rows.Count == 0)
                btCancel.Show();
        }

        private void Choose()
        {
            // With no current row, e.g. in an empty list, nothing is chosen and the form stays
            // open.
            if (dgv.CurrentRow == null)
                return;
            // Goes through DataBoundItem to get the underlying DataRow of the current grid row,
            // including its hidden ID and OID.
            DataRow row = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row;
            DocID = row["ID"];
            OperationID = row["OID"];
            // Setting DialogResult on the modal form closes it and makes Run return true.
            DialogResult = DialogResult.OK;
        }
    }
}
