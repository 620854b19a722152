/*
 * Base for wizard pages that show one reference book's rows for the wizard's Year parameter in a
 * read-only grid and let the user edit that book. A subclass passes the page name, title and book
 * key to the constructor and supplies the query in SelectRows. BeforeShow loads those rows into
 * the grid. The edit button runs the books module on the page's Database and then reloads the
 * grid. BeforeNext lets an empty grid pass only when the user confirms.
 */
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    /// <summary>
    /// Страница проверки справочника на расчетный год; справочник правится в транзакции мастера
    /// </summary>
    public abstract class wpBook : WizardPage
    {
        private readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        protected wpBook(string pageName, string title, string bookKey)
        {
            _PageName = pageName;
            Text = title;
            IsLastPage = false;
            var btEdit = new Button { Text = "Изменить справочник...", AutoSize = true, Dock = DockStyle.Bottom };
            btEdit.Click += (s, e) => EditBook(bookKey);
            Controls.Add(dgv);
            Controls.Add(btEdit);
        }

        protected int Year
        {
            // Parsed again on every read, so the page always uses the current Year parameter; a
            // non-numeric value makes int.Parse throw.
            get { return int.Parse(Engine.Parameters["Year"].ToString()); }
        }

        /// <summary>
        /// Строки справочника на Year
        /// </summary>
        protected abstract IDataReader SelectRows();

        public override void BeforeShow()
        {
            HeaderComment = "Проверьте данные справочника на " + Year + " год";
            DataTable table = new DataTable();
            // Each call builds a new table and replaces the grid's source, so reloading never
            // appends to old rows.
            table.Load(SelectRows());
            dgv.DataSource = table;
        }

        private void EditBook(string bookKey)
        {
            IModule module = SystemManager.Instance.GetModule("IXDARIA.References.Books");
            // из мастера стоимостные зоны не удаляются
            module.Parameters["CadastreCostNoDelete"] = true;
            module.Run(Database, bookKey);
            // Reloads after the editor returns, so the grid and the empty-book check in BeforeNext
            // see the edited rows.
            BeforeShow();
        }

        public override bool BeforeNext()
        {
            // With at least one row the question is never asked; with none, Next proceeds only on
            // Yes.
            return dgv.RowCount > 0 || MessageBox.Show(this, "В справочнике нет данных на " + Year + " год. Продолжить расчет?",
                Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }
    }
}
