/*
 * Module that describes the document-types book to the shared book window. The IBookPerformer
 * members supply the title, the grid columns, the connection string, the key generator, the key
 * field and the SELECT. Editing a row goes through the nested fmEditDocumentType dialog, which
 * writes straight into the DataRow it is given. Deleting a row is refused while any MP_DOCS row
 * uses that type.
 */
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Books;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Operations
{
    /// <summary>
    /// Справочник "Виды документов" (BOOK_LANDS_DOCUMENTS: код и наименование), виды документов операций (MP_DOCS.DOC_TYPE).
    /// Run показывает его в общем окне справочника IXDARIA.Core.PlainBook
    /// </summary>
    [Module("IXDARIA.Operations.DocumentTypes")]
    public class DocumentTypesModule : Module, IBookPerformer
    {
        public DocumentTypesModule()
        {
            // The same string as the Module attribute. Run forwards Name to the PlainBook module
            // as its argument.
            this._Name = "IXDARIA.Operations.DocumentTypes";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            SystemManager.Instance.GetModule("IXDARIA.Core.PlainBook").Run(Name);
        }

        public string Title
        {
            get { return "Справочник \"Виды документов\""; }
        }

        public BookField[] GridFields
        {
            // A new array is built on every read. CODE has a fixed width of 80, and TITLE fills
            // the remaining width.
            get
            {
                return new[]
                {
                    new BookField { Title = "Код", DataPropertyName = "CODE", Width = 80 },
                    new BookField { Title = "Наименование", DataPropertyName = "TITLE", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill }
                };
            }
        }

        public string ConnectionString
        {
            get { return AppData.Settings.Database.GetConnectionString(); }
        }

        public string GeneratorName
        {
            get { return "GEN_BOOK_LANDS_DOCUMENTS_ID"; }
        }

        public string KeyField
        {
            get { return "ID"; }
        }

        public string SelectSQL
        {
            // Returns ID, the KeyField, together with every DataPropertyName in GridFields (CODE
            // and TITLE), sorted by code and then by title.
            get { return "SELECT ID, CODE, TITLE FROM BOOK_LANDS_DOCUMENTS ORDER BY CODE, TITLE"; }
        }

        /// <summary>
        /// Правка строки справочника в диалоге: код и наименование (наименование обязательно)
        /// </summary>
        public DialogResult Run(ref DataRow EditRow)
        {
            using (fmEditDocumentType form = new fmEditDocumentType())
            {
                // Data is the caller's own DataRow, so SaveData writes into it directly; the ref
                // parameter is never reassigned.
                form.Data = EditRow;
                return form.Run() ? DialogResult.OK : DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Вид документа, указанный в документах операций, не удаляется
        /// </summary>
        public string CheckCanDeleteRow(DataRow r, FbDatabase db)
        {
            // A row added in this session is not in the database yet, so no document can refer to
            // it and the query is skipped.
            if (r.RowState == DataRowState.Added)
                return string.Empty;
            // Returns an empty string when no document uses the type, and otherwise a message with
            // the count; for example, 3 documents give "... (3), ...". The (int) cast throws if ID
            // is DBNull.
            long count = db.Query<long>("SELECT COUNT(*) FROM MP_DOCS WHERE DOC_TYPE = @id", new { id = (int)r["ID"] }).First();
            return count == 0 ? string.Empty : "Вид документа указан в документах операций (" + count + "), удаление невозможно.";
        }

        /// <summary>
        /// Диалог вида документа: код и наименование
        /// </summary>
        private class fmEditDocumentType : DataEditorDialog
        {
            private readonly TextBox tbCode = new TextBox { Location = new Point(120, 16), Size = new Size(100, 20) };
            private readonly TextBox tbTitle = new TextBox { Location = new Point(120, 44), Size = new Size(250, 20) };

            public fmEditDocumentType()
            {
                Text = "Вид документа";
                ClientSize = new Size(384, 130);
                // Places the inherited separator line and the OK and Cancel buttons below the two
                // text boxes, inside a client area of 384×130.
                separatorLine1.Location = new Point(6, 88);
                btOk.Location = new Point(222, 96);
                btCancel.Location = new Point(303, 96);
                Controls.Add(new Label { Text = "Код:", Location = new Point(8, 19), AutoSize = true });
                Controls.Add(new Label { Text = "Наименование:", Location = new Point(8, 47), AutoSize = true });
                Controls.Add(tbCode);
                Controls.Add(tbTitle);
            }

            private DataRow Row
            {
                get { return (DataRow)Data; }
            }

            protected override bool InitData(params object[] Params)
            {
                // ToString shows a DBNull CODE as empty text.
                tbCode.Text = Row["CODE"].ToString();
                tbTitle.Text = Row["TITLE"].ToString();
                return true;
            }

            public override string CheckData()
            {
                // A title made only of spaces counts as empty. A non-empty return value is the
                // error message.
                return tbTitle.Text.Trim() == string.Empty ? "Укажите наименование вида документа" : string.Empty;
            }

            protected override void SaveData()
            {
                base.SaveData();
                // Both fields are trimmed, so " A1 " becomes "A1". A blank code is stored as
                // DBNull rather than as "".
                Row["CODE"] = tbCode.Text.Trim() == string.Empty ? (object)System.DBNull.Value : tbCode.Text.Trim();
                Row["TITLE"] = tbTitle.Text.Trim();
            }
        }
    }
}
