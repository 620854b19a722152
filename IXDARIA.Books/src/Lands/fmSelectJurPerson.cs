/*
 * Shows a picker dialog over the rows of orgs_list, loaded into the designer's JurPersons table
 * through the caller's connection and transaction. Typing in the search box jumps to the first row
 * whose name contains the text, and the arrow keys, Enter and Escape keep working from the box. OK
 * copies the selected row's name, OKTMO, INN and KPP into the public out fields, which the caller
 * reads after the dialog closes.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.Lands
{
    public partial class fmSelectJurPerson : Form
    {
        private FbConnection _conn;
        private FbTransaction _tr;
        public string outTitle;
        public string outOKTMO;
        public string outINN;
        public string outKPP;

        public fmSelectJurPerson(FbConnection conn, FbTransaction tr)
        {
            InitializeComponent();
            _conn = conn;
            _tr = tr;
            FbCommand selectJurPersons;
            selectJurPersons = new FbCommand(@"select id, name, oktmo, inn, kpp from orgs_list", _conn, _tr);
            // The query runs inside the constructor, so the connection and transaction must
            // already be usable. Each reader column fills the table column of the same name.
            dstJurPersons.Tables["JurPersons"].Load(selectJurPersons.ExecuteReader());
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (dgvJurPersons.SelectedRows.Count == 0)
            {
                // Nothing to take: the dialog stays open rather than close with OK and empty values.
                this.DialogResult = DialogResult.None;
                return;
            }
            outTitle = dgvJurPersons.SelectedRows[0].Cells["dgvtitle"].Value.ToString();
            outOKTMO = dgvJurPersons.SelectedRows[0].Cells["dgvOktmo"].Value.ToString();
            outINN = dgvJurPersons.SelectedRows[0].Cells["dgvinn"].Value.ToString();
            outKPP = dgvJurPersons.SelectedRows[0].Cells["dgvkpp"].Value.ToString();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvJurPersons.Rows)
            {
                // Case-insensitive substring match. Empty search text matches the first row,
                // because IndexOf of an empty string returns 0.
                if (dgvr.Cells["dgvtitle"].Value.ToString().ToLower().IndexOf(tbFind.Text.ToLower()) != -1)
                {
                    // With FullRowSelect, setting the current cell also selects its row, and
                    // btOK_Click reads that selection.
                    dgvJurPersons.CurrentCell = dgvr.Cells["dgvtitle"];
                    break;
                }
            }
        }

        private void tbFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter calls the OK handler directly, so the out fields are filled just as a
                // click would fill them.
                btOK_Click(this, EventArgs.Empty);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            if (e.KeyCode == Keys.Up)
            {
                // The bounds checks stop at the ends of the list: at row 0, Up does nothing, and
                // at the last row, Down does nothing.
                if (dgvJurPersons.CurrentCell != null && dgvJurPersons.CurrentCell.RowIndex != 0 && dgvJurPersons.CurrentCell.RowIndex != -1)
                {
                    dgvJurPersons.CurrentCell = dgvJurPersons.Rows[dgvJurPersons.CurrentCell.RowIndex - 1].Cells["dgvtitle"];
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                if (dgvJurPersons.CurrentCell != null && dgvJurPersons.CurrentCell.RowIndex != dgvJurPersons.Rows.Count - 1 && dgvJurPersons.CurrentCell.RowIndex != -1)
                {
                    dgvJurPersons.CurrentCell = dgvJurPersons.Rows[dgvJurPersons.CurrentCell.RowIndex + 1].Cells["dgvtitle"];
                }
            }
        }
    }
}
