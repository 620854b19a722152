/*
 * Loads every land plot that has an operation listing a person of the given farm with isjur 0,
 * shows the plots in a read-only grid with single-row selection, and selects the given person's
 * first row once the dialog is shown. Run is the entry point: it does not open the dialog when
 * nothing was found, and after OK the PersonId, FarmId and LandGid properties read the grid's
 * current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.СМЭВ
{
    /// <summary>
    /// Выбор земельного участка и его правообладателя среди жителей хозяйства
    /// </summary>
    public class fmSelectOwnerLands : Form
    {
        private readonly DataGridView dgvLands;
        private readonly DataTable _lands = new DataTable();

        public fmSelectOwnerLands(string farmId, FbDatabase db, string personId)
        {
            // distinct only collapses repeats from several operations of one person on one plot; a
            // plot shared by two residents still gives two rows, one per person. farmId must
            // convert to an integer, or Convert throws before the form is built.
            _lands.Load(db.QueryReader(@"select distinct op.pid as PERSON_ID, p.farm_id as FARM_ID, li.gid as LAND_GID,
                  (COALESCE(p.SURNAME,'')||' '||COALESCE(p.NAME,'')||' '||COALESCE(p.PATRONYMIC,'')) as FIO,
                  li.cadastre_num as CADASTRE_NUM, (select text from get_address_text(li.address_id)) as ADDRESS
                from lands_item li
                  join mp_operation o on (o.gid = li.gid)
                  join mp_operation_person op on (op.oid = o.id and op.isjur = 0)
                  join persons p on (p.id = op.pid)
                where p.farm_id = @fid", new { fid = Convert.ToInt32(farmId) }));

            // AutoGenerateColumns is off, so only the three columns added below appear; PERSON_ID,
            // FARM_ID and LAND_GID stay hidden in the table for the properties to read.
            dgvLands = new DataGridView
            {
                Location = new Point(12, 12), Size = new Size(600, 260), AutoGenerateColumns = false, ReadOnly = true,
                AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, DataSource = _lands
            };
            foreach (var column in new[] { "FIO:Правообладатель", "CADASTRE_NUM:Кадастровый номер", "ADDRESS:Адрес" })
            {
                // Each entry has the form "field:header", so parts[0] is the bound column and
                // parts[1] is the header text.
                var parts = column.Split(':');
                dgvLands.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = parts[0], HeaderText = parts[1], AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            }
            var btOk = new ixdariaButton { Text = "Выбрать", DialogResult = DialogResult.OK, Location = new Point(436, 282), Size = new Size(85, 28) };
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(527, 282), Size = new Size(85, 28) };
            Controls.AddRange(new Control[] { dgvLands, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(624, 322);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Выбор земельного участка";

            // The preselection runs on Shown, when the grid is bound and has its rows. A null
            // personId, or one that matches no row, leaves the current row where the grid put it.
            Shown += (s, e) =>
            {
                var preselected = dgvLands.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((DataRowView)r.DataBoundItem)["PERSON_ID"].ToString() == personId);
                if (preselected != null)
                    dgvLands.CurrentCell = preselected.Cells[0];
            };
        }

        /// <summary>
        /// Null when the grid has no current row. The public properties index it directly, so they
        /// are only readable after Run returned true.
        /// </summary>
        private DataRow Selected
        {
            get { return (dgvLands.CurrentRow?.DataBoundItem as DataRowView)?.Row; }
        }

        public int PersonId
        {
            get { return Convert.ToInt32(Selected["PERSON_ID"]); }
        }

        public int? FarmId
        {
            // A DBNull FARM_ID becomes null instead of failing in Convert.
            get { return Selected["FARM_ID"] == DBNull.Value ? (int?)null : Convert.ToInt32(Selected["FARM_ID"]); }
        }

        public int LandGid
        {
            get { return Convert.ToInt32(Selected["LAND_GID"]); }
        }

        /// <summary>
        /// Показывает диалог; true - участок выбран
        /// </summary>
        public bool Run()
        {
            if (_lands.Rows.Count == 0)
            {
                MessageBox.Show("У жителей хозяйства нет земельных участков.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Even after OK the result is false when no row is current, so a true result
            // guarantees Selected is not null.
            return ShowDialog() == DialogResult.OK && Selected != null;
        }
    }
}
