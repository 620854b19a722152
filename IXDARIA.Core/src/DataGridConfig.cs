/*
 * Lets the user show or hide grid columns from a right-click menu on the column headers, and keeps
 * each column's visibility, width and display order in an XML file. Prepare must be called after
 * Grid is set, and each call adds another set of handlers. Load and Save share one file name,
 * built from SavePath, UserPrefix, the type of the grid's nearest form or user control, and the
 * grid name; for example "u1", "App.MainForm" and "dgv" give u1.App.MainForm.dgv.xml.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace IXDARIA.Core
{
    /// <summary>
    /// Настройка колонок таблицы пользователем (видимость, ширина, порядок) через меню заголовка;
    /// сохраняется в SavePath в файл UserPrefix.[владелец].[таблица].xml. Колонку RequiredField скрыть нельзя
    /// </summary>
    public class DataGridConfig
    {
        public DataGridView Grid { get; set; }
        public bool LoadOnPrepare { get; set; }
        public string RequiredField { get; set; }
        public bool SaveOnMenuExit { get; set; }
        public string SavePath { get; set; }
        public string UserPrefix { get; set; }

        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public void Prepare()
        {
            if (LoadOnPrepare)
                Load();
            menu.Opening += (s, e) => FillMenu();
            menu.Closed += (s, e) => { if (SaveOnMenuExit) Save(); };
            Grid.ColumnHeaderMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                    menu.Show(Grid, Grid.PointToClient(Cursor.Position));
            };
        }

        private void FillMenu()
        {
            menu.Items.Clear();
            // The menu is rebuilt on each opening, with items in the columns' on-screen order.
            foreach (DataGridViewColumn column in Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                DataGridViewColumn col = column;
                ToolStripMenuItem item = new ToolStripMenuItem(col.HeaderText) { Checked = col.Visible, CheckOnClick = true };
                // The required column's item cannot be unchecked; it is matched by
                // DataPropertyName or Name, ignoring case.
                item.Enabled = !string.Equals(col.DataPropertyName, RequiredField, System.StringComparison.OrdinalIgnoreCase)
                               && !string.Equals(col.Name, RequiredField, System.StringComparison.OrdinalIgnoreCase);
                // Toggling an item changes the column's visibility at once; saving waits until the
                // menu closes, if SaveOnMenuExit is set.
                item.CheckedChanged += (s, e) => col.Visible = item.Checked;
                menu.Items.Add(item);
            }
        }

        private string FileName
        {
            get
            {
                Control owner = Grid.Parent;
                // With no form or user control above the grid, the owner part is empty, giving
                // names like "u1..dgv.xml".
                while (owner != null && !(owner is UserControl) && !(owner is Form))
                    owner = owner.Parent;
                string ownerName = owner == null ? string.Empty : owner.GetType().FullName;
                return Path.Combine(SavePath, string.Format("{0}.{1}.{2}.xml", UserPrefix, ownerName, Grid.Name));
            }
        }

        public void Load()
        {
            // With no saved file, the grid keeps its designed layout.
            if (!File.Exists(FileName))
                return;
            foreach (XElement e in XDocument.Load(FileName).Root.Elements("Column"))
            {
                DataGridViewColumn column = Grid.Columns[(string)e.Attribute("Name")];
                // Saved columns that no longer exist in the grid are skipped.
                if (column == null)
                    continue;
                // A saved hidden state never hides the required column.
                column.Visible = (bool)e.Attribute("Visible") || column.Name == RequiredField || column.DataPropertyName == RequiredField;
                column.Width = (int)e.Attribute("Width");
                // A saved index at or beyond the current column count is ignored.
                if ((int)e.Attribute("Index") < Grid.Columns.Count)
                    column.DisplayIndex = (int)e.Attribute("Index");
            }
        }

        public void Save()
        {
            // The folder is created if missing, and every column is written, whether it is visible
            // or not.
            Directory.CreateDirectory(SavePath);
            new XDocument(new XElement("Grid", Grid.Columns.Cast<DataGridViewColumn>().Select(c =>
                new XElement("Column", new XAttribute("Name", c.Name), new XAttribute("Visible", c.Visible),
                    new XAttribute("Width", c.Width), new XAttribute("Index", c.DisplayIndex))))).Save(FileName);
        }
    }
}
