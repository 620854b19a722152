/*
 * Checks a dstLandsData with GNICheck and shows the result per item. Run clears the public data
 * table, hands this form to GNICheck, then reads the rows found in data. The row with land_id -1
 * stands for the header sheet, and every other row stands for a plot. The left grid lists data
 * through a sorted view; selecting a row shows its stored RTF errors on the right, and text color
 * follows the active flag. After the check, any external grid is painted; then the form either
 * reports success or opens modally and passes data to the handler on OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.GNIExport
{
    /// <summary>
    /// Проверка выгружаемых данных (GNICheck) с итогом по каждому участку: data получает строку на лист А
    /// и на каждый участок к выгрузке (active = 1 - ошибок нет). Строки GridForPaint окрашиваются по итогу,
    /// при выгрузке data передается обработчику выгрузки.
    /// </summary>
    public class fmExportLands : Form
    {
        /// <summary>
        /// Run only clears this table; its rows come from outside this class. Columns: land_id (-1
        /// for the header sheet), cadastre, active (1 means passed), errors as RTF, and sortid for
        /// ordering.
        /// </summary>
        public DataTable data;
        /// <summary>
        /// Name of the GridForPaint column whose cell values are matched against data.cadastre. If
        /// it is null or empty, painting is skipped.
        /// </summary>
        public string GridForPaintCadastre { get; set; }
        /// <summary>
        /// Optional. When set, its rows are painted by PaintGrid, and its parent form is passed as
        /// the owner of this dialog.
        /// </summary>
        public DataGridView GridForPaint { get; set; }

        private readonly DataGridView dgvResult;
        private readonly RichTextBox rtbErrors;
        private readonly ixdariaButton btExport;

        public fmExportLands()
        {
            data = new DataTable("ExportLands");
            data.Columns.Add("land_id", typeof(int));
            data.Columns.Add("cadastre", typeof(string));
            data.Columns.Add("active", typeof(int));
            data.Columns.Add("errors", typeof(string));
            data.Columns.Add("sortid", typeof(int));

            dgvResult = new DataGridView
            {
                Dock = DockStyle.Left, Width = 260, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false, BackgroundColor = Color.White
            };
            dgvResult.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "cadastre", HeaderText = "Земельный участок", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // The view wraps data itself, so rows added or cleared later show up without
            // rebinding. The empty filter with CurrentRows shows every non-deleted row, sorted by
            // sortid and then by cadastre text within equal sortid.
            dgvResult.DataSource = new DataView(data, string.Empty, "sortid, cadastre", DataViewRowState.CurrentRows);
            dgvResult.SelectionChanged += (s, e) => ShowErrors();
            dgvResult.CellFormatting += DgvResult_CellFormatting;

            rtbErrors = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.White };
            btExport = new ixdariaButton { Text = "Выгрузить", Size = new Size(90, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.OK };
            var btClose = new ixdariaButton { Text = "Закрыть", Size = new Size(90, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            var pnButtons = new Panel { Dock = DockStyle.Bottom, Height = 35 };
            // Positions are worked out from the panel's default width of 200: Close at x 102,
            // Export at x 6. That leaves a 6 px gap between the two 90 px buttons, and the right
            // anchors keep both against the right edge once the panel widens.
            btClose.Location = new Point(pnButtons.Width - 98, 5);
            btExport.Location = new Point(pnButtons.Width - 194, 5);
            pnButtons.Controls.Add(btExport);
            pnButtons.Controls.Add(btClose);
            // Add order matters because docking is laid out from the last-added control backwards.
            // The button panel takes the bottom strip, the grid takes the left 260 px of what
            // remains, and the Fill box gets the rest.
            Controls.Add(rtbErrors);
            Controls.Add(dgvResult);
            Controls.Add(pnButtons);
            CancelButton = btClose;
            ClientSize = new Size(800, 500);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// Проверяет данные и показывает итог. Для выгрузки (Export) кнопка «Выгрузить» передает data
        /// обработчику; она доступна, если лист А и хотя бы один участок прошли проверку.
        /// </summary>
        public void Run(GNICheckType type, dstLandsData landsData, GNIExportLands handler)
        {
            // Clearing first keeps rows from a previous Run out of this check's result.
            data.Clear();
            WaitForm.Show("Идет проверка данных...");
            bool noErrors;
            try
            {
                // If Check throws, the finally block still closes the wait form. The exception
                // then propagates, and PaintGrid and the dialog are skipped.
                noErrors = new GNICheck(landsData, this).Check();
            }
            finally
            {
                WaitForm.Close();
            }
            // Painting happens before any dialog, so the caller's grid is colored even when only
            // the success message appears.
            PaintGrid();

            Text = type == GNICheckType.Export ? "Выгрузка сведений о земельных участках" : "Результат проверки данных";
            btExport.Visible = type == GNICheckType.Export && handler != null;
            // Exactly one active header row is required, plus at least one active plot row.
            // Example: an active header and 3 plots, one of them active, enables the button. A
            // header with errors, or two active header rows, disables it.
            btExport.Enabled = data.Select("land_id = -1 and active = 1").Length == 1 && data.Select("land_id <> -1 and active = 1").Length > 0;
            // In Check mode with no errors, only a message box is shown and this form never opens.
            // Otherwise handler runs only when the dialog returns OK. Of this form's buttons, only
            // btExport sets OK, and it is visible only when handler is non-null.
            if (noErrors && type == GNICheckType.Check)
                MessageBox.Show("Ошибок не найдено", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (ControlsService.ShowDialogOwned(this, GridForPaint?.FindForm()) == DialogResult.OK)
                handler(data);
        }

        /// <summary>
        /// Окрашивает строки GridForPaint по итогу проверки участка с тем же кадастровым номером;
        /// непустой Tag таблицы означает, что проверка выполнялась.
        /// </summary>
        private void PaintGrid()
        {
            // Without a grid or a column name there is nothing to match, and Tag is left
            // untouched.
            if (GridForPaint == null || string.IsNullOrEmpty(GridForPaintCadastre))
                return;
            foreach (DataGridViewRow row in GridForPaint.Rows)
            {
                object cadastre = row.Cells[GridForPaintCadastre].Value;
                // Single quotes are doubled so that a value stays one literal in the filter: 12'3
                // becomes '12''3'. The header row is excluded by land_id <> -1. A DBNull cell is
                // not null, so it is turned into an empty string and matched as such.
                DataRow[] found = cadastre == null ? new DataRow[0] : data.Select("land_id <> -1 and cadastre = '" + cadastre.ToString().Replace("'", "''") + "'");
                // With no match, Color.Empty falls back to the grid's default back color. With
                // several matching rows, the first one decides the color.
                if (found.Length == 0)
                    row.DefaultCellStyle.BackColor = Color.Empty;
                else
                    row.DefaultCellStyle.BackColor = found[0]["active"].ToString() == "1" ? Color.Honeydew : Color.MistyRose;
            }
            // Tag holds a reference to this same table, not a copy, so a later Run clears what the
            // Tag points to.
            GridForPaint.Tag = data;
        }

        private void DgvResult_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Anything other than "1" in active, DBNull included, gets the error color.
            var view = dgvResult.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (view != null)
                e.CellStyle.ForeColor = view.Row["active"].ToString() == "1" ? Color.Green : Color.Firebrick;
        }

        private void ShowErrors()
        {
            // errors is loaded into the Rtf property, so whatever fills it must store RTF markup.
            // A DBNull value just leaves the box cleared.
            var view = dgvResult.CurrentRow?.DataBoundItem as DataRowView;
            rtbErrors.Clear();
            if (view != null && view.Row["errors"] != DBNull.Value)
                rtbErrors.Rtf = view.Row["errors"].ToString();
        }
    }
}
