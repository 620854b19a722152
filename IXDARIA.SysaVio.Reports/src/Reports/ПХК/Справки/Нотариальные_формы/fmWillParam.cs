/*
 * A will parameters dialog. On Load it fills the "Person" table with the testator's data. The
 * "Juridical" grid is typed in by hand. The "Add..." link adds other heirs picked through
 * fmSelectUser from the same farm. All three tables live in dsWill. When "Generate" is clicked,
 * the person and farm IDs and the form itself go into the report parameters, and RunReport is
 * invoked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Нотариальные_формы
{
    /// <summary>
    /// Параметры завещания: завещатель (из базы), наследники - юридические и другие лица. OK передает их отчету.
    /// </summary>
    public class fmWillParam : Form
    {
        /// <summary>
        /// Inner joins with a non-archived document and with a farm are used. A person lacking
        /// either one yields no row, and a person with several non-archived documents yields one
        /// row per document.
        /// </summary>
        private const string PersonSelCommand = @"
        SELECT (COALESCE(p.SURNAME,'')||' '||COALESCE(p.NAME,'')||' '||COALESCE(p.PATRONYMIC,'')) AS FIO, p.BIRTHDATE,
          pd.SERIA AS PassSeria, pd.NUMBER AS PassNumber, (select strdate from datetostring(pd.DISTRIB_DATE)) AS PassDistribDate,
          pd.DISTRIB_WHO AS PassDistribWho, pd.DEP_CODE AS PassDepCode, p.Sex,
          ( SELECT TEXT FROM GET_ADDRESS_TEXT(f.ADDRESS_ID, 1) ) AS Address
        FROM PERSONS p JOIN PERSON_DOCUMENTS pd ON (pd.PERSON_ID = p.ID) AND (pd.ARCHIVED = 0)
          JOIN PKNIGA_FARMS f ON p.FARM_ID = f.ID WHERE p.ID = @ID";

        private readonly object PersonID;
        private readonly object FarmID;

        public FbDatabase Database;
        public RunReportHandler RunReport;
        public Report ReportInstance;
        public DataSet dsWill;
        public RadioButton rbFirst;
        private RadioButton rbThird;

        public fmWillParam(object APersonID, object AFarmID, FbDatabase db)
        {
            PersonID = APersonID;
            FarmID = AFarmID;
            Database = db;
            InitializeComponent();
            // The testator's row is read only when the form is first shown.
            Load += (s, e) => FillPerson(dsWill.Tables["Person"], PersonID);
        }

        private void FillPerson(DataTable table, object personId)
        {
            // The adapter adds any missing columns to the table from the query result. This is how
            // "Person" and "OtherPerson", created without columns, get FIO, PassSeria and the
            // other columns the grids bind to.
            new FbDataAdapter(PersonSelCommand, Database.Connection) { SelectCommand = { Transaction = Database.Transaction, Parameters = { new FbParameter("@ID", personId) } } }.Fill(table);
        }

        private void llOther_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Heirs are offered only from the testator's farm. Each confirmed choice appends rows
            // and does not replace earlier ones.
            var sf = new fmSelectUser(FarmID, false, Database) { Text = "Выбор наследника" };
            if (sf.ShowDialog() == DialogResult.OK)
                FillPerson(dsWill.Tables["OtherPerson"], sf.PersonID);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Validate commits an edit still open in a grid cell, so the last typed value reaches
            // dsWill before the report reads it.
            Validate();
            ReportInstance.Parameters["PersonID"] = PersonID;
            ReportInstance.Parameters["FarmID"] = FarmID;
            // The form itself is passed, so the report can read dsWill and rbFirst.
            ReportInstance.Parameters["AboutComp"] = this;
            RunReport?.Invoke();
        }

        private static DataTable NewTable(string name, params string[] columns)
        {
            var table = new DataTable(name);
            foreach (var column in columns)
                table.Columns.Add(column);
            return table;
        }

        private static DataGridView NewGrid(DataTable table, int top, bool allowAdd, params string[] columns)
        {
            var grid = new DataGridView { Location = new Point(12, top), Size = new Size(560, 110), AutoGenerateColumns = false, AllowUserToAddRows = allowAdd, DataSource = table };
            foreach (var column in columns)
            {
                // Each spec has the form "property:header", for example "FIO:ФИО", which binds to
                // the FIO column with the header ФИО. A spec must contain a colon.
                var parts = column.Split(':');
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = parts[0], HeaderText = parts[1], AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            }
            return grid;
        }

        /// <summary>
        /// Only "Juridical" has columns declared here. The two person tables get theirs from the
        /// first FillPerson.
        /// </summary>
        private void InitializeComponent()
        {
            dsWill = new DataSet("dsWill");
            dsWill.Tables.AddRange(new[]
            {
                NewTable("Person"),
                NewTable("Juridical", "Name", "OGRN", "Address"),
                NewTable("OtherPerson")
            });

            var lblPerson = new Label { Text = "Завещатель:", Location = new Point(12, 12), AutoSize = true };
            var gridPerson = NewGrid(dsWill.Tables["Person"], 30, false, "FIO:ФИО", "PassSeria:Серия", "PassNumber:Номер", "Address:Адрес");
            gridPerson.ReadOnly = true;
            gridPerson.Height = 50;
            var lblJur = new Label { Text = "Наследники - юридические лица:", Location = new Point(12, 90), AutoSize = true };
            var gridJur = NewGrid(dsWill.Tables["Juridical"], 108, true, "Name:Наименование", "OGRN:ОГРН", "Address:Адрес");
            var lblOther = new Label { Text = "Наследники - другие лица:", Location = new Point(12, 228), AutoSize = true };
            var llOther = new LinkLabel { Text = "Добавить...", Location = new Point(300, 228), AutoSize = true };
            llOther.LinkClicked += llOther_LinkClicked;
            var gridOther = NewGrid(dsWill.Tables["OtherPerson"], 246, false, "FIO:ФИО", "PassSeria:Серия", "PassNumber:Номер", "Address:Адрес");
            rbThird = new RadioButton { Text = "От третьего лица", Location = new Point(12, 366), AutoSize = true, Checked = true };
            rbFirst = new RadioButton { Text = "От первого лица", Location = new Point(200, 366), AutoSize = true };
            var btOk = new ixdariaButton { Text = "Сформировать", Location = new Point(366, 400), Size = new Size(100, 28) };
            btOk.Click += btOk_Click;
            var btCancel = new ixdariaButton { Text = "Закрыть", DialogResult = DialogResult.Cancel, Location = new Point(472, 400), Size = new Size(100, 28) };

            Controls.AddRange(new Control[] { lblPerson, gridPerson, lblJur, gridJur, lblOther, llOther, gridOther, rbThird, rbFirst, btOk, btCancel });
            CancelButton = btCancel;
            ClientSize = new Size(584, 440);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Завещание";
        }
    }
}
