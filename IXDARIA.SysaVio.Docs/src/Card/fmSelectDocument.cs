/*
 * Lists documents from d_docs in a read-only grid, latest registration date first, and returns the
 * chosen id as a string in DocID. The caller sets NeedLoadAll, CorID, CorIsJur, DocID and Database
 * before running. InitData reads them once to build the query. OK or a double click stores the
 * current row's id in SaveData. Очистить, shown only with NeedLoadAll, closes with OK and an empty
 * DocID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Docs.Card
{
    /// <summary>
    /// Picks a document. With NeedLoadAll every document is listed and the choice can be cleared
    /// (DocID empty); otherwise the list holds the other documents of the correspondent CorID /
    /// CorIsJur, DocID being the current one on entry.
    /// </summary>
    public class fmSelectDocument : DataEditorDialog
    {
        /// <summary>
        /// A string, so that empty can mean no document. SaveData fills it from the row id.
        /// </summary>
        public string DocID = string.Empty;
        public object CorID;
        public object CorIsJur;
        public bool NeedLoadAll = false;
        private readonly DataGridView dgv = new DataGridView();
        private readonly DataTable docs = new DataTable();
        private readonly ixdariaButton btClear = new ixdariaButton();

        public fmSelectDocument()
        {
            Text = "Выбор документа";
            ClientSize = new Size(640, 420);
            dgv.Location = new Point(6, 6);
            dgv.Size = new Size(628, 370);
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = dgv.AllowUserToDeleteRows = dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.AutoGenerateColumns = false;
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NUMBER", HeaderText = "Номер", Width = 90 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "REG_DATE", HeaderText = "Дата", Width = 80, DefaultCellStyle = { Format = "dd.MM.yyyy" } });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TITLE", HeaderText = "Тема", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // Clicks on the header row have RowIndex -1 and are ignored.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OkClick(); };
            Controls.Add(dgv);
            btClear.Text = "Очистить";
            btClear.Size = new Size(75, 25);
            btClear.Location = new Point(6, 388);
            btClear.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            // Setting DialogResult closes the modal dialog with OK and an empty DocID.
            btClear.Click += (s, e) => { DocID = string.Empty; DialogResult = DialogResult.OK; };
            Controls.Add(btClear);
        }

        protected override bool InitData(params object[] Params)
        {
            btClear.Visible = NeedLoadAll;
            string sql = "select d.id, d.number, d.reg_date, d.title from d_docs d";
            // Without NeedLoadAll the list keeps only one correspondent's documents and leaves out
            // the current one. For example, CorID 5, CorIsJur 1 and DocID 12 list correspondent
            // 5/1's documents other than 12.
            if (!NeedLoadAll)
                sql += " where d.cor_id = @cor_id and d.cor_is_jur = @cor_is_jur and d.id <> @doc_id";
            using (FbCommand cmd = new FbCommand(sql + " order by d.reg_date desc, d.number", Database.Connection, Database.Transaction))
            {
                if (!NeedLoadAll)
                {
                    cmd.Parameters.AddWithValue("@cor_id", CorID ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@cor_is_jur", CorIsJur ?? DBNull.Value);
                    // DocID is text here; an empty value is sent as null.
                    cmd.Parameters.AddWithValue("@doc_id", DocID == string.Empty ? (object)DBNull.Value : DocID);
                }
                using (FbDataAdapter da = new FbDataAdapter(cmd))
                    da.Fill(docs);
            }
            dgv.DataSource = docs;
            return true;
        }

        public override string CheckData()
        {
            // CurrentRow is null when the list is empty, and the message then blocks OK.
            if (dgv.CurrentRow == null)
                return "Не выбран документ";
            return string.Empty;
        }

        protected override void SaveData()
        {
            // Reads the query's id column from the bound row, and ToString turns the int into the
            // text kept in DocID.
            DocID = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row["id"].ToString();
            base.SaveData();
        }
    }
}
