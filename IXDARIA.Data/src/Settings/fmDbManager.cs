/*
 * Manages the Firebird database files (*.fdb) in the application's database folder. Every action
 * works on the file names shown in the list view: delete, import, export and in-place rename each
 * act on a file and then call LoadData to rebuild the list from disk. Only the first selected item
 * is used. Delete and import go through ElevatedOperations, which the code treats as failed when
 * it returns nonzero; export and rename use File directly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    public partial class fmDbManager : Form
    {
        public fmDbManager()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Rebuilds the list from scratch, so it stays in step with the folder after each change.
        /// Each entry uses image index 0, the only image in imageList1.
        /// </summary>
        private void LoadData()
        {
            lv.Clear();            
            DirectoryInfo di = new DirectoryInfo(AppData.Constants.Paths.DatabaseFolder);
            foreach (FileInfo fi in di.GetFiles("*.fdb"))
               lv.Items.Add(fi.Name, 0);
        }

        /// <summary>
        /// Asks for confirmation, then deletes the selected file. The wait form must be closed on
        /// both the error path and the success path, because each one leaves the method.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 0) return;
            if (MessageBox.Show("Удалить файл базы данных \"" + lv.SelectedItems[0].Text + "\"?", "Удаление файла базы данных", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {                
                WaitForm.Show("Удаление файла. Пожалуйста подождите...");
                // A nonzero result counts as failure, and the list is then left unchanged.
                if (ElevatedOperations.DeleteFile(Path.Combine(AppData.Constants.Paths.DatabaseFolder, lv.SelectedItems[0].Text)) != 0)
                {
                    MessageBox.Show("Во время удаления файла возникла ошибка.");
                    WaitForm.Close();
                    return;
                }                    
                LoadData();                
                WaitForm.Close();
            }
        }

        /// <summary>
        /// Copies a chosen .fdb file into the database folder under its own file name, then
        /// refreshes the list. Nothing is copied if the dialog is cancelled.
        /// </summary>
        private void btImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.DefaultExt = "*.fdb";
            od.Filter = "Файлы баз данных Firebird|*.fdb";
            od.Title = "Добавление базы данных";
            if (od.ShowDialog() == DialogResult.OK)            
                if (ElevatedOperations.CopyFile(od.FileName, Path.Combine(AppData.Constants.Paths.DatabaseFolder, new FileInfo(od.FileName).Name)) != 0)
                {
                    MessageBox.Show("Во время копирования файла возникла ошибка.");
                    return;
                }
                else              
                    LoadData();            
        }

        /// <summary>
        /// Copies the selected database to a folder the user picks. It asks before replacing a file
        /// of the same name; answering No closes the wait form and leaves without copying.
        /// </summary>
        private void btExport_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 0) return;
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.ShowNewFolderButton = true;
            if (fb.ShowDialog() == DialogResult.OK)
            {
                WaitForm.Show("Копирование файла. Пожалуйста подождите...");
                if (File.Exists(Path.Combine(fb.SelectedPath, lv.SelectedItems[0].Text)))
                    if (MessageBox.Show("Файл базы данных в выбранной папке уже существует. Заменить?", "Экспорт файла", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        WaitForm.Close();
                        return;
                    }
                // Overwrite is true, so an existing target that the user agreed to replace does
                // not make the copy throw.
                File.Copy(Path.Combine(AppData.Constants.Paths.DatabaseFolder, lv.SelectedItems[0].Text), Path.Combine(fb.SelectedPath, lv.SelectedItems[0].Text), true);
                WaitForm.Close();
                LoadData();
            }
        }

        /// <summary>
        /// Renames the file on disk to the edited label. The old name comes from the selected
        /// item's text, which still holds the pre-edit value at this point. Declining, or any
        /// exception from the move, sets CancelEdit so the label reverts.
        /// </summary>
        private void lv_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (MessageBox.Show("Переименовать базу данных?", "Переименование", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    File.Move(Path.Combine(AppData.Constants.Paths.DatabaseFolder, lv.SelectedItems[0].Text), Path.Combine(AppData.Constants.Paths.DatabaseFolder, e.Label));
                    LoadData();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Невозможно переименовать файл: " + ex.Message, "Ошибка переименования", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.CancelEdit = true;
                }
            }
            else
                e.CancelEdit = true;  
        }
    }
}
