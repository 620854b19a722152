/*
 * Dialog that creates or edits one MP_DOCS row, and that also deletes a document without being
 * shown. New and Edit record the target in _id and _oid, reload the document types, fill the
 * controls and show the form owned by the documents form. The OK handler then inserts or updates
 * the row directly and sets DialogResult to OK. Delete clears owner references to the document
 * before removing it, and it asks for confirmation only when told this is the first of several
 * deletions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Operations.Cards.General
{
    /// <summary>
    /// Создание, изменение и удаление документа операции (MP_DOCS)
    /// </summary>
    public class fmEditDocument : Form
    {
        private readonly FbDatabase _database;
        private readonly DateTimePicker dtpDate = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly TextBox tbNum = new TextBox();
        private readonly ComboBox cboxType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox tbSignature = new TextBox();
        private readonly TextBox tbNote = new TextBox { Multiline = true, Height = 60 };
        private readonly CheckBox chbBaseDoc = new CheckBox { Text = "Документ-основание", AutoSize = true };
        private readonly CheckBox chbStopRight = new CheckBox { Text = "Прекращает право", AutoSize = true };
        /// <summary>
        /// Null while creating a document. In that case btOk_Click takes a new ID from
        /// GEN_MP_DOCS_ID and runs an INSERT instead of an UPDATE.
        /// </summary>
        private int? _id;
        /// <summary>
        /// The operation the document belongs to. Only the INSERT uses it; the UPDATE never changes
        /// OID.
        /// </summary>
        private int _oid;

        public fmEditDocument(FbDatabase database)
        {
            _database = database;
            Text = "Документ";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 300);
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            AddRow(table, "Дата:", dtpDate);
            AddRow(table, "Номер:", tbNum);
            AddRow(table, "Вид документа:", cboxType);
            AddRow(table, "Кем выдан (подписан):", tbSignature);
            AddRow(table, "Примечание:", tbNote);
            AddRow(table, string.Empty, chbBaseDoc);
            AddRow(table, string.Empty, chbStopRight);
            var btOk = new Button { Text = "OK" };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btOk.Click += btOk_Click;
            table.Controls.Add(btOk);
            table.Controls.Add(btCancel);
            Controls.Add(table);
            AcceptButton = btOk;
            CancelButton = btCancel;
        }

        private static void AddRow(TableLayoutPanel table, string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            // Check boxes keep their AutoSize width, while every other editor gets a fixed width
            // of 250.
            if (!(control is CheckBox))
                control.Width = 250;
            table.Controls.Add(control);
        }

        private void LoadTypes()
        {
            DataTable types = new DataTable();
            types.Load(_database.QueryReader("SELECT ID, TITLE FROM BOOK_LANDS_DOCUMENTS ORDER BY TITLE"));
            cboxType.DisplayMember = "TITLE";
            cboxType.ValueMember = "ID";
            cboxType.DataSource = types;
            // Binding a data source selects the first item. Setting -1 clears that, so a new
            // document starts with no type and OK insists on a choice.
            cboxType.SelectedIndex = -1;
        }

        public DialogResult New(fmDocuments owner, object beginDate, int opId)
        {
            _id = null;
            _oid = opId;
            // The types are reloaded on every call, so a reused instance shows the current
            // contents of the book.
            LoadTypes();
            // Only a DateTime sets the date. Null or DBNull, for example an operation without
            // BEGIN_DATE, leaves the picker's current value.
            if (beginDate is DateTime)
                dtpDate.Value = (DateTime)beginDate;
            return ControlsService.ShowDialogOwned(this, owner);
        }

        public DialogResult Edit(fmDocuments owner, int docId, int opId)
        {
            _id = docId;
            _oid = opId;
            LoadTypes();
            using (IDataReader reader = _database.QueryReader("SELECT DOC_DATE, NUM, DOC_TYPE, SIGNATURE, NOTE, BASE_DOC, STOP_RIGHT FROM MP_DOCS WHERE ID = @id", new { id = docId }))
            {
                // With no row for this ID, the method returns Cancel without showing the form.
                if (!reader.Read())
                    return DialogResult.Cancel;
                // For NULL columns, the date and type keep their current control values, and the
                // text fields become empty because DBNull prints as "".
                if (!reader.IsDBNull(0)) dtpDate.Value = reader.GetDateTime(0);
                tbNum.Text = reader[1].ToString();
                // Setting SelectedValue picks the list item whose ID equals the stored DOC_TYPE.
                if (!reader.IsDBNull(2)) cboxType.SelectedValue = Convert.ToInt32(reader[2]);
                tbSignature.Text = reader[3].ToString();
                tbNote.Text = reader[4].ToString();
                // A flag is checked only when the stored value is exactly 1; NULL, 0 or any other
                // number leaves it clear.
                chbBaseDoc.Checked = !reader.IsDBNull(5) && Convert.ToInt32(reader[5]) == 1;
                chbStopRight.Checked = !reader.IsDBNull(6) && Convert.ToInt32(reader[6]) == 1;
            }
            return ControlsService.ShowDialogOwned(this, owner);
        }

        /// <summary>
        /// Подтверждение спрашивается только при firstIteration; ссылки правообладателей на документ снимаются
        /// </summary>
        public DialogResult Delete(fmDocuments owner, int docId, bool firstIteration)
        {
            // The caller passes true only for the first of several selected documents, so one
            // answer covers them all. Answering No returns Cancel before anything changes.
            if (firstIteration && MessageBox.Show(owner, "Удалить выбранные документы?", "Удаление документов",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return DialogResult.Cancel;
            // References from MP_OPERATION_PERSON are cleared first, so no owner row is left
            // pointing at the deleted document. Those owners then show a null DOCUMENT in
            // taToPerson.
            _database.Execute("UPDATE MP_OPERATION_PERSON SET DOCUMENT_ID = NULL WHERE DOCUMENT_ID = @id", new { id = docId });
            _database.Execute("DELETE FROM MP_DOCS WHERE ID = @id", new { id = docId });
            return DialogResult.OK;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // A document type is required. Returning without setting DialogResult keeps the dialog
            // open so the user can pick one.
            if (cboxType.SelectedValue == null)
            {
                MessageBox.Show(this, "Укажите вид документа", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var values = new
            {
                id = _id ?? _database.GenID("GEN_MP_DOCS_ID"),
                oid = _oid,
                date = dtpDate.Value.Date,
                num = tbNum.Text,
                type = cboxType.SelectedValue,
                signature = tbSignature.Text,
                note = tbNote.Text,
                baseDoc = chbBaseDoc.Checked ? 1 : 0,
                stopRight = (short)(chbStopRight.Checked ? 1 : 0)
            };
            // _id decides between the two statements. The UPDATE leaves OID alone, and the INSERT
            // writes OID from _oid.
            if (_id.HasValue)
                _database.Execute(@"UPDATE MP_DOCS SET DOC_DATE = @date, NUM = @num, DOC_TYPE = @type, SIGNATURE = @signature,
                    NOTE = @note, BASE_DOC = @baseDoc, STOP_RIGHT = @stopRight WHERE ID = @id", values);
            else
                _database.Execute(@"INSERT INTO MP_DOCS (ID, OID, DOC_DATE, NUM, DOC_TYPE, SIGNATURE, NOTE, BASE_DOC, STOP_RIGHT)
                    VALUES (@id, @oid, @date, @num, @type, @signature, @note, @baseDoc, @stopRight)", values);
            DialogResult = DialogResult.OK;
        }
    }
}
