/*
 * Dialog that lists, adds, opens, saves and deletes a document's attached files, which are held in
 * the storage database rather than the main one. Run opens its own connection, loads the list and
 * shows the dialog modally, then closes the connection. Each database step starts and commits its
 * own short transaction. Every change reloads the list from the table, so the list matches what
 * was written. The list box binds to a local table of ids and names; file contents are read only
 * when a file is opened or saved.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Docs.Card.Files
{
    /// <summary>
    /// Files attached to a document, kept in DOCS_FILES of the storage database. Every change is
    /// committed at once.
    /// </summary>
    public class fmFileList : Form
    {
        /// <summary>
        /// Opened in Run; the handlers use it only while the dialog is shown.
        /// </summary>
        private FbDatabase Database;
        private object DocID;
        private readonly ListBox lbFiles = new ListBox();
        /// <summary>
        /// Holds only ids and names; file contents are never kept here.
        /// </summary>
        private readonly DataTable files = new DataTable();

        public fmFileList()
        {
            Text = "Вложенные файлы";
            ClientSize = new Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            files.Columns.Add("ID", typeof(int));
            files.Columns.Add("FILE_NAME", typeof(string));
            lbFiles.Dock = DockStyle.Fill;
            lbFiles.DataSource = files;
            lbFiles.DisplayMember = "FILE_NAME";
            lbFiles.ValueMember = "ID";
            lbFiles.DoubleClick += (s, e) => OpenFile();
            // With RightToLeft the first button added sits at the right edge, so Закрыть ends up
            // rightmost and Добавить leftmost.
            FlowLayoutPanel pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            AddButton(pnButtons, "Закрыть", (s, e) => Close());
            AddButton(pnButtons, "Удалить", btDelete_Click);
            AddButton(pnButtons, "Сохранить как...", btSave_Click);
            AddButton(pnButtons, "Открыть", (s, e) => OpenFile());
            AddButton(pnButtons, "Добавить...", btAdd_Click);
            Controls.Add(lbFiles);
            Controls.Add(pnButtons);
        }

        private static void AddButton(FlowLayoutPanel panel, string text, EventHandler click)
        {
            Button bt = new Button { Text = text, AutoSize = true };
            bt.Click += click;
            panel.Controls.Add(bt);
        }

        public void Run(object docId)
        {
            DocID = docId;
            // Connection string of the storage database, separate from the module's main database.
            Database = new FbDatabase(AppData.Settings.Database.Storage.GetConnectionString());
            Database.Open();
            LoadFiles();
            ShowDialog();
            // Runs after ShowDialog returns, whichever way the form was closed.
            Database.Close();
        }

        /// <summary>
        /// The command takes the transaction current when it is built, so it must be created after
        /// BeginTransaction.
        /// </summary>
        private FbCommand Command(string sql)
        {
            return new FbCommand(sql, Database.Connection, Database.Transaction);
        }

        private void LoadFiles()
        {
            Database.BeginTransaction();
            using (FbCommand cmd = Command("select id, file_name from docs_files where doc_id = @doc_id order by file_name"))
            using (FbDataAdapter da = new FbDataAdapter(cmd))
            {
                cmd.Parameters.AddWithValue("@doc_id", DocID);
                // Clear comes before Fill because the table has no key, and Fill would otherwise
                // add a second copy of every row on reload.
                files.Clear();
                da.Fill(files);
            }
            Database.Commit();
        }

        private byte[] ReadFile(object id)
        {
            Database.BeginTransaction();
            object data;
            using (FbCommand cmd = Command("select data from docs_files where id = @id"))
            {
                cmd.Parameters.AddWithValue("@id", id);
                data = cmd.ExecuteScalar();
            }
            Database.Commit();
            // A missing row or a null data field gives an empty array, so saving or opening then
            // writes an empty file.
            return data as byte[] ?? new byte[0];
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                Database.BeginTransaction();
                // All chosen files go in one transaction. Only the file name is stored, so a path
                // ending in report.pdf is saved as report.pdf.
                foreach (string file in dlg.FileNames)
                    using (FbCommand cmd = Command("insert into docs_files (id, doc_id, file_name, data) values (gen_id(GEN_DOCS_FILES_ID, 1), @doc_id, @file_name, @data)"))
                    {
                        cmd.Parameters.AddWithValue("@doc_id", DocID);
                        cmd.Parameters.AddWithValue("@file_name", Path.GetFileName(file));
                        // The whole file is read into memory and sent as binary. The row id comes
                        // from the generator inside the insert.
                        cmd.Parameters.Add("@data", FbDbType.Binary).Value = File.ReadAllBytes(file);
                        cmd.ExecuteNonQuery();
                    }
                Database.Commit();
            }
            LoadFiles();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty. lbFiles.Text is the shown file name,
            // offered as the default save name.
            if (lbFiles.SelectedValue == null)
                return;
            using (SaveFileDialog dlg = new SaveFileDialog { FileName = lbFiles.Text })
                if (dlg.ShowDialog() == DialogResult.OK)
                    File.WriteAllBytes(dlg.FileName, ReadFile(lbFiles.SelectedValue));
        }

        /// <summary>
        /// The file is written to the temporary folder and opened with the program the system
        /// associates with it; without one it stays there.
        /// </summary>
        private void OpenFile()
        {
            if (lbFiles.SelectedValue == null)
                return;
            // The stored name keeps its extension, which decides which program the system starts.
            string file = Path.Combine(Path.GetTempPath(), lbFiles.Text);
            File.WriteAllBytes(file, ReadFile(lbFiles.SelectedValue));
            try
            {
                // Starting a file path opens it with the program associated with it, and throws
                // Win32Exception when there is none.
                Process.Start(file);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // нет программы, открывающей файл: он остается во временной папке
                MessageBox.Show("Не найдена программа, открывающая этот файл. Файл сохранен: " + file, "Вложенные файлы", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (lbFiles.SelectedValue == null)
                return;
            if (MessageBox.Show("Удалить файл \"" + lbFiles.Text + "\"?", "Удаление файла", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Database.BeginTransaction();
            using (FbCommand cmd = Command("delete from docs_files where id = @id"))
            {
                // The row removed is the selected id. The list is reloaded after the commit, so
                // the entry disappears.
                cmd.Parameters.AddWithValue("@id", lbFiles.SelectedValue);
                cmd.ExecuteNonQuery();
            }
            Database.Commit();
            LoadFiles();
        }
    }
}
