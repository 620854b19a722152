/*
 * Adapts the resident list to rows about residents moved between farms. Columns are rebound to the
 * move fields, a move-date column is added, and IDs are read from farm_id and person_id. Restore
 * passes the current row to a dialog and, on success, commits and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Основа компонентов по перемещенным жителям (столбцы представления REGAFTERMOVE);
    /// кнопка "Восстановить" создает архивную регистрацию по адресу прежнего хозяйства.
    /// </summary>
    public class cmpPersonMoveBase : cmdPersonBase
    {
        private IXDARIA.Core.Controls.ixdariaButton btRestore;

        public cmpPersonMoveBase()
        {
            fullnameDataGridViewTextBoxColumn.DataPropertyName = "FULLNAME";
            // The registration column is reused to show the previous account number.
            regaddrDataGridViewTextBoxColumn.DataPropertyName = "OLD_ACCOUNT";
            regaddrDataGridViewTextBoxColumn.HeaderText = "Прежний №ЛС";
            dgvP.Columns.Add(DataErrorViewerColumns.Create("FALL_DATE", "Дата перемещения"));

            btRestore = new IXDARIA.Core.Controls.ixdariaButton();
            btRestore.BackColor = System.Drawing.Color.Gainsboro;
            btRestore.Location = new System.Drawing.Point(435, 485);
            btRestore.Size = new System.Drawing.Size(114, 24);
            btRestore.Text = "Восстановить";
            btRestore.Click += new EventHandler(btRestore_Click);
            Controls.Add(btRestore);
        }

        protected override string FarmColumn => "farm_id";

        protected override string PersonColumn => "person_id";

        private void btRestore_Click(object sender, EventArgs e)
        {
            DataRow row = CurrentRow;
            if (row == null) return;
            // Every field read here must be non-null in the row, since converting DBNull to int or
            // DateTime throws.
            using (var form = new fmRestoreRegAfterMove(Database, Convert.ToInt32(row["old_farm_id"]), Convert.ToInt32(row["person_id"]),
                row["fullname"].ToString(), Convert.ToInt32(row["farm_id"]), Convert.ToDateTime(row["fall_date"])))
            {
                if (form.Run())
                {
                    // Commits the dialog's work on the shared Database, then reloads the list.
                    Database.Commit();
                    UpdateComponent();
                }
            }
        }
    }
}
