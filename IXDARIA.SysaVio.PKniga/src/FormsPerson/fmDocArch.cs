/*
 * Shows a person's archived document records in a grid and lets the user delete, edit or restore
 * one. InitData takes the person id and a caption suffix, then LoadData fills the change-reason
 * lookup and the archive view through adapters sharing the dialog's connection and transaction.
 * Deletions stay in the dataset until SaveData writes them through the kept adapter. Restoring
 * saves first, swaps the active record by SQL, then reloads.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    public partial class fmDocArch : IXDARIA.Core.Forms.DataEditorDialog
    {
        object PersonId = null;

        public fmDocArch()
        {
            InitializeComponent();
        }

        private void fmDocArch_Load(object sender, EventArgs e)
        {

        }

        protected override bool InitData(params object[] Params)
        {
            // Params[1] is appended to the header after a space, and Params[0] is the person id.
            vistaHeaderPanel1.Text += " " + Params[1].ToString();

            PersonId = Params[0];
            this.LoadData();
            return base.InitData(Params);
        }

        dstArchiveTableAdapters.tbaVW_PERSON_DOCUMENS_ARCHIVE tba = null;

        /// <summary>
        /// Загрузка данных
        /// </summary>
        void LoadData()
        {
            var tbaChngReason = new dstArchiveTableAdapters.tbaBOOK_DOCUMENT_CHANGE();
            tbaChngReason.Connection = this.Database.Connection;
            tbaChngReason.Transaction = this.Database.Transaction;
            // The reason table must be filled so the reason combo column can map CHANGE_REASON_ID
            // to its TITLE.
            tbaChngReason.Fill(this.dst.BOOK_DOCUMENT_CHANGE);
            tbaChngReason.Dispose();

            // Kept in a field because SaveData reuses it, and recreated on each load because
            // SaveData disposes it.
            tba = new dstArchiveTableAdapters.tbaVW_PERSON_DOCUMENS_ARCHIVE();
            tba.Connection = this.Database.Connection;
            tba.Transaction = this.Database.Transaction;

            tba.Fill(this.dst.VW_PERSON_DOCUMENS_ARCHIVE, int.Parse(PersonId.ToString()));
        }

        /// <summary>
        /// Сохранение данных
        /// </summary>
        protected override void SaveData()
        {
            this.tba.Update(this.dst.VW_PERSON_DOCUMENS_ARCHIVE);
            this.tba.Dispose();
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (this.bs.Count == 0) return;
            DialogResult res = MessageBox.Show("Удалить запись из архива?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (res == DialogResult.Yes)
            {
                // The row is only marked deleted in the dataset; the database changes when
                // SaveData runs.
                this.bs.RemoveCurrent();
            }
        }

        private void btRestoreFromArchive_Click(object sender, EventArgs e)
        {
            if (this.bs.Count == 0) return;
            if (this.bs.Current == null) return;
            if (this.PersonId == null) return;
            if (MessageBox.Show("Вернуть из архива выбранную запись?\r\n" +
                                "Внимание!!! Текущие данные о документе будут заменены данными из архива!",
                                "Восстановление из архива", 
                                MessageBoxButtons.YesNo, 
                                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Pending deletions are written first; the adapter disposed here is replaced by
                // LoadData below.
                SaveData();
                
                // The person's active rows (archived = 0) are removed before the chosen row is
                // unarchived, so the old and restored records are not both active.
                this.Database.ExecuteSQLNonQuery("delete from person_documents where person_id = {0} and archived = 0", int.Parse(PersonId.ToString()));
                this.Database.ExecuteSQLNonQuery("update person_documents set archived = 0 where id = {0}", Convert.ToInt32((this.bs.Current as DataRowView).Row["ID"]));

                LoadData();
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (this.bs.Count == 0) return;
            if (this.bs.Current == null) return;
            // The editor gets the same database object and works on the selected underlying row.
            new fmDocArchEdit() { Database = this.Database }.Run((this.bs.Current as DataRowView).Row);
        }
    }
}
