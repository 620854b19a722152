using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Objects.SelectObject
{
    /// <summary>
    /// Выбор вида нового объекта учета из MP_BOOK_OBJECTS; SelectedValue - имя таблицы объекта (TABLE_NAME).
    /// </summary>
    public class fmSelectObject : DataEditorDialog
    {
        private readonly ListBox lbObjects;

        public fmSelectObject()
        {
            lbObjects = new ListBox
            {
                Location = new Point(8, 8),
                Size = new Size(368, 212),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                IntegralHeight = false,
                TabIndex = 0
            };
            lbObjects.DoubleClick += (s, e) => OkClick();
            Controls.Add(lbObjects);
            Text = "Новый объект";
            // база главного модуля (MPMain открывает свою; общая AppData.Database в модуле не создается)
            Database = IXDARIA.Core.Kernel.AppContainer.Instance.Module.Database;

            var table = new DataTable();
            using (var adapter = new FbDataAdapter("SELECT ID, NAME, TABLE_NAME FROM MP_BOOK_OBJECTS WHERE TABLE_NAME IS NOT NULL ORDER BY ID", Database.Connection))
            {
                adapter.SelectCommand.Transaction = Database.Transaction;
                adapter.Fill(table);
            }
            lbObjects.DisplayMember = "NAME";
            lbObjects.ValueMember = "TABLE_NAME";
            lbObjects.DataSource = table;
        }

        /// <summary>
        /// Имя таблицы выбранного вида объекта; пустая строка, если ничего не выбрано
        /// </summary>
        public object SelectedValue
        {
            get { return lbObjects.SelectedValue ?? string.Empty; }
        }

        public override string CheckData()
        {
            return lbObjects.SelectedValue == null ? "Выберите вид объекта" : string.Empty;
        }
    }
}
