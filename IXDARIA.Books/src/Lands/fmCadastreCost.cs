using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.Lands
{
    /// <summary>
    /// Cost zones (upper grid) and the cadastral cost of each permitted use in the current zone by
    /// year (lower grid).
    /// </summary>
    public class fmCadastreCost : fmBookGrid
    {
        private readonly DataGridView dgvCosts = new DataGridView();
        private readonly BindingSource bsCosts = new BindingSource();
        private readonly DataTable costs = new DataTable("costs");
        private readonly FbDataAdapter daCosts;

        public fmCadastreCost(FbConnection conn, FbTransaction tr, bool noDelete)
            : base(conn, tr, "Справочник \"Стоимостные зоны\"", "select id, title from book_lands_zones order by id", "ID", "GEN_BOOK_LANDS_ZONES_ID", false)
        {
            AddColumn("TITLE", "Зона", 0);
            btDelete.Visible = !noDelete;

            daCosts = CreateAdapter("select zone_id, functions_id, \"YEAR\", cadastre_cost, summary_coef, tax_coef, cost_coef from lands_cadastre_costs", false);
            daCosts.Fill(costs);
            DataTable functions = new DataTable();
            new FbDataAdapter(new FbCommand("select id_code, title from book_lands_functions order by id_code", conn, tr)).Fill(functions);

            dgvCosts.Dock = DockStyle.Bottom;
            dgvCosts.Height = 240;
            dgvCosts.AutoGenerateColumns = false;
            dgvCosts.AllowUserToAddRows = false;
            dgvCosts.AllowUserToDeleteRows = false;
            dgvCosts.BackgroundColor = dgv.BackgroundColor;
            dgvCosts.RowHeadersWidth = 20;
            DataGridViewComboBoxColumn colFunction = new DataGridViewComboBoxColumn();
            colFunction.DataSource = functions;
            colFunction.ValueMember = "ID_CODE";
            colFunction.DisplayMember = "TITLE";
            AddColumn(dgvCosts, colFunction, "FUNCTIONS_ID", "Разрешенное использование", 0);
            // Mono's combo cell keeps the shown title as its value: the title is turned back into its code.
            dgvCosts.CellEndEdit += (s, e) =>
            {
                DataRow[] found = e.ColumnIndex != colFunction.Index ? new DataRow[0]
                    : functions.Select("TITLE = '" + Convert.ToString(dgvCosts[e.ColumnIndex, e.RowIndex].Value).Replace("'", "''") + "'");
                if (found.Length > 0)
                    dgvCosts[e.ColumnIndex, e.RowIndex].Value = found[0]["ID_CODE"];
            };
            AddColumn(dgvCosts, new DataGridViewTextBoxColumn(), "YEAR", "Год", 50);
            AddColumn(dgvCosts, new DataGridViewTextBoxColumn(), "CADASTRE_COST", "Кадастровая стоимость", 90);
            AddColumn(dgvCosts, new DataGridViewTextBoxColumn(), "SUMMARY_COEF", "Суммарный коэф.", 70);
            AddColumn(dgvCosts, new DataGridViewTextBoxColumn(), "TAX_COEF", "Ставка налога", 70);
            AddColumn(dgvCosts, new DataGridViewTextBoxColumn(), "COST_COEF", "Коэф. стоимости", 70);
            bsCosts.DataSource = costs;
            dgvCosts.DataSource = bsCosts;
            Controls.Add(dgvCosts);
            Controls.SetChildIndex(dgvCosts, 1);
            Height += dgvCosts.Height;

            AddButton("Участки зоны", btLands_Click);
            AddButton("Удалить стоимость", btDelCost_Click).Visible = !noDelete;
            AddButton("Добавить стоимость", btAddCost_Click);
            bs.CurrentChanged += ZoneChanged;
            ZoneChanged(this, EventArgs.Empty);
        }

        private object ZoneId
        {
            get { return bs.Current == null ? null : ((DataRowView)bs.Current).Row["ID"]; }
        }

        private void ZoneChanged(object sender, EventArgs e)
        {
            bsCosts.Filter = "ZONE_ID = " + (ZoneId ?? -1);
        }

        /// <summary>
        /// The costs of a deleted zone go with it.
        /// </summary>
        protected override void DeleteRow()
        {
            foreach (DataRow r in costs.Select("ZONE_ID = " + ZoneId))
                r.Delete();
            base.DeleteRow();
        }

        /// <summary>
        /// Costs are removed before their zones, and added after them.
        /// </summary>
        protected override void SaveData()
        {
            dgvCosts.EndEdit();
            bsCosts.EndEdit();
            daCosts.Update(costs.Select(null, null, DataViewRowState.Deleted));
            base.SaveData();
            daCosts.Update(costs);
        }

        private void btAddCost_Click(object sender, EventArgs e)
        {
            if (ZoneId == null)
                return;
            // Mono does not tell of the first zone added to an empty list as the current one.
            ZoneChanged(sender, e);
            costs.Rows.Add(ZoneId, null, DateTime.Today.Year);
            bsCosts.Position = bsCosts.Count - 1;
        }

        private void btDelCost_Click(object sender, EventArgs e)
        {
            if (bsCosts.Current != null)
                bsCosts.RemoveCurrent();
        }

        private void btLands_Click(object sender, EventArgs e)
        {
            if (ZoneId == null)
                return;
            using (fmLandsList frm = new fmLandsList())
                frm.Run(ZoneId, ((DataRowView)bs.Current).Row["TITLE"], _conn, _tr);
        }
    }
}
