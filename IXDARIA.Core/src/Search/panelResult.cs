/*
 * Runs the SQL passed from the query panel and shows the rows. Init receives the result of that
 * panel's GetResult and fills a DataTable through Firebird inside the database's current
 * transaction. It then titles the leading columns from COLUMNS, adds sums for flagged numeric
 * columns to the status line, and hides the trailing key columns. Export writes the visible grid
 * to a CSV file. GetResult hands back the same parameters Init received.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Search
{
    /// <summary>
    /// Панель результатов: выполняет запрос панели запроса ("QUERIES"), показывает строки под заголовками "COLUMNS"
    /// с итогами по числовым колонкам ("TOTALS") и выгружает их в CSV (Parameters["SearchExportPath"])
    /// </summary>
    public class panelResult : UserControl, ISearchPanel
    {
        private readonly fmSearchContainer sPanel;
        private readonly string crMetadataFile;
        /// <summary>
        /// Kept so that GetResult returns the query panel's parameters unchanged.
        /// </summary>
        private ParametersCollection pc;
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            BackgroundColor = Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
        };
        private readonly Label lbStatus = new Label { Dock = DockStyle.Bottom, Height = 36 };
        private readonly LinkLabel llExport = new LinkLabel { Dock = DockStyle.Top, Height = 20, Text = "Экспорт результатов в файл" };

        public panelResult(fmSearchContainer parent, string crMetadataFile)
        {
            this.sPanel = parent;
            this.crMetadataFile = crMetadataFile;
            Parameters = new ParameterCollection();
            BackColor = Color.White;
            Controls.Add(grid);
            Controls.Add(llExport);
            Controls.Add(lbStatus);
            llExport.LinkClicked += (s, e) => Export();
        }

        public string Title { get { return "Результаты поиска"; } }
        public string ID { get { return "Find.Result"; } }
        public string ButtonText { get { return "Новый поиск"; } }
        public Image ButtonIcon { get { return null; } }
        public ParameterCollection Parameters { get; set; }

        public void Init(FbDatabase database, ParametersCollection Parameters)
        {
            this.pc = Parameters;
            // Without QUERIES the grid is left as it is.
            if (Parameters["QUERIES"] == null)
                return;
            string sql = ((List<string>)Parameters["QUERIES"])[0];
            List<string> titles = (List<string>)Parameters["COLUMNS"];
            List<bool> totals = (List<bool>)Parameters["TOTALS"];
            DataTable table = new DataTable();
            // The wait form is closed in finally even when the query fails; the exception still
            // propagates to the caller.
            Forms.WaitForm.Show("Выполнение поиска...");
            try
            {
                new FbDataAdapter(new FbCommand(sql, database.Connection, database.Transaction)).Fill(table);
            }
            finally
            {
                Forms.WaitForm.Close();
            }
            grid.DataSource = table;
            StringBuilder status = new StringBuilder("Найдено записей: " + table.Rows.Count);
            // Titles pair with columns by position (alias C<i> receives titles[i]), and the loop
            // stops at the shorter of the two lists.
            for (int i = 0; i < table.Columns.Count && i < titles.Count; i++)
            {
                grid.Columns[i].HeaderText = titles[i];
                Type type = table.Columns[i].DataType;
                // Only these CLR types are summed, and DBNull cells are skipped. For example, 2,
                // null and 3.5 add up to 5.5.
                bool numeric = type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(decimal) || type == typeof(double) || type == typeof(float);
                if (numeric && totals[i])
                    status.Append("; " + titles[i] + ": " + table.AsEnumerable().Where(r => r[i] != DBNull.Value).Sum(r => Convert.ToDecimal(r[i])));
            }
            lbStatus.Text = status.ToString();
            // the cards' keys after the titled columns (IDFIELD…) are for the result's readers, not shown
            for (int i = titles.Count; i < grid.Columns.Count; i++)
                grid.Columns[i].Visible = false;
            // Mono does not size the columns to their cells by itself once the data is bound
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        private void Export()
        {
            // the export's file without its extension (Export/Search), or the save dialog when the settings ask for it
            string file = (Parameters["SearchExportPath"] as string) + ".csv";
            // This reads the panel's own Parameters, not pc. A missing SearchExportPath leaves
            // just ".csv" and opens the dialog, and only a boolean true in ShowExportDialog forces
            // it.
            if (file == ".csv" || true.Equals(Parameters["ShowExportDialog"]))
            {
                using (SaveFileDialog sfd = new SaveFileDialog { Filter = "Файлы CSV (*.csv)|*.csv", FileName = "Поиск.csv" })
                {
                    if (sfd.ShowDialog() != DialogResult.OK)
                        return;
                    file = sfd.FileName;
                }
            }
            // GetFullPath lets a relative path resolve against the working directory before its
            // folder is created.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            StringBuilder sb = new StringBuilder();
            // Only visible columns are written, so the hidden IDFIELD keys stay out of the file.
            List<DataGridViewColumn> shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            sb.AppendLine(string.Join(";", shown.Select(c => Quote(c.HeaderText))));
            foreach (DataGridViewRow row in grid.Rows)
                sb.AppendLine(string.Join(";", shown.Select(c => Quote(Convert.ToString(row.Cells[c.Index].Value)))));
            // The file is written in Windows code page 1251.
            File.WriteAllText(file, sb.ToString(), Encoding.GetEncoding(1251));
            MessageBox.Show(this, "Результаты поиска сохранены в файл\r\n" + file, "Экспорт", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string Quote(string value)
        {
            // Embedded quotes are doubled, so a"b becomes "a""b"; null values arrive here as empty
            // strings from Convert.ToString.
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        public ParametersCollection GetResult()
        {
            return pc;
        }

        public string CheckPanel()
        {
            return string.Empty;
        }
    }
}
