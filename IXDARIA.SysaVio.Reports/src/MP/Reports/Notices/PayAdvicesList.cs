/*
 * Shows one document's registry of pay advices stored in DOC_PAY_NOTES, newest first. Run takes
 * the document id and the card's database from its parameters, loads the matching rows into a
 * DataTable and passes the table to fmPayAdvicesList, which shows it read-only in a modal window.
 * InitModule does nothing, so Run works only from the parameters passed to it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.MP.Reports.Notices
{
    /// <summary>
    /// Реестр извещений договора: записи DOC_PAY_NOTES, занесенные при формировании извещений
    /// (PayAdviceObject.InsertInRegistry). Run(ID операции, база карточки)
    /// </summary>
    [Module("IXDARIA.Reports.MP.PayAdvicesList")]
    public class PayAdvicesList : Module
    {
        public PayAdvicesList()
        {
            _Name = "IXDARIA.Reports.MP.PayAdvicesList";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            // The cast throws unless Parameters[1] is an FbDatabase; the value is stored in the
            // module's Database.
            Database = (FbDatabase)Parameters[1];
            var table = new DataTable();
            // Convert.ToInt32 turns Parameters[0] into an integer before it is formatted into {0}.
            // Rows with the same PRINT_DATE are ordered by higher ID first.
            using (var reader = Database.ExecuteSQL("SELECT n.PRINT_DATE, n.RECEIVER, n.PAYER, n.ADDRESS, n.INN, n.ACCOUNT, n.LIMIT_DATE, n.PAY_SUM, n.PENALTY, n.RES_SUM FROM DOC_PAY_NOTES n WHERE n.DOC_ID = {0} ORDER BY n.PRINT_DATE DESC, n.ID DESC",
                Convert.ToInt32(Parameters[0])))
                table.Load(reader);
            using (var form = new fmPayAdvicesList(table))
                form.ShowDialog();
        }
    }

    /// <summary>
    /// Список извещений, выданных по договору
    /// </summary>
    public class fmPayAdvicesList : Form
    {
        /// <summary>
        /// Pairs of column name and header text, one pair per grid column, so GetLength(0) is 10
        /// here. Each name must match a column that the registry query selects.
        /// </summary>
        private static readonly string[,] Columns =
        {
            { "PRINT_DATE", "Дата выдачи" }, { "RECEIVER", "Получатель платежа" }, { "PAYER", "Плательщик" }, { "ADDRESS", "Адрес" },
            { "INN", "ИНН" }, { "ACCOUNT", "Лицевой счет" }, { "LIMIT_DATE", "Срок оплаты" }, { "PAY_SUM", "Сумма" },
            { "PENALTY", "Задолженность" }, { "RES_SUM", "Итого к оплате" }
        };

        public fmPayAdvicesList(DataTable notes)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White
            };
            for (int i = 0; i < Columns.GetLength(0); i++)
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = Columns[i, 0], HeaderText = Columns[i, 1], AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells });
            grid.DataSource = notes;
            var btClose = new ixdariaButton { Text = "Закрыть", DialogResult = DialogResult.Cancel, Size = new Size(90, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var pnButtons = new Panel { Dock = DockStyle.Bottom, Height = 35 };
            pnButtons.Controls.Add(btClose);
            Controls.Add(grid);
            Controls.Add(pnButtons);
            ClientSize = new Size(900, 400);
            // Set after ClientSize and the docked panel are in place, so the panel's width equals
            // the 900-pixel client width and the button lands at x 802; the Right anchor keeps it
            // at that edge when the form is resized.
            btClose.Location = new Point(pnButtons.Width - 98, 5);
            CancelButton = btClose;
            // The title shows the row count, for example "Реестр извещений (3)" for three advices.
            Text = "Реестр извещений (" + notes.Rows.Count + ")";
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }
    }
}
