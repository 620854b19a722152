using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsLands
{
    /// <summary>
    /// Выбор земельного участка, расположенного по адресу хозяйства.
    /// </summary>
    public class fmSelectLand : DataEditorDialog
    {
        private DataGridView dgv;
        private BindingSource bs;

        /// <summary>
        /// ИД выбранного участка (lands_item.id).
        /// </summary>
        public object SelectedItem;

        public fmSelectLand(string title, string addressId, FbDatabase db)
        {
            Database = db;
            Text = string.IsNullOrEmpty(title) ? "Выбор земельного участка" : title;
            bs = new BindingSource();
            dgv = new DataGridView
            {
                Location = new Point(6, 6),
                Size = new Size(572, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                AutoGenerateColumns = false,
                BackgroundColor = Color.White,
                DataSource = bs
            };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CADASTRE_NUM", HeaderText = "Кадастровый номер" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SQUARE", HeaderText = "Площадь" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ADDR", HeaderText = "Адрес" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ACCOUNT_NUMBER", HeaderText = "№ЛС" });
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OkClick(); };
            Controls.Add(dgv);
            ClientSize = new Size(584, 350);

            DataTable dt = new DataTable();
            dt.Load(db.QueryReader(@"select li.id, li.cadastre_num, li.square, (select text from get_address_text(li.address_id)) as addr, pf.account_number
                from lands_item li
                left join pkniga_farms pf on (pf.id = li.general_id)
                where (select res from compare_addresses(li.address_id, @aid)) = 1",
                new { aid = int.Parse(addressId) }));
            bs.DataSource = dt;
        }

        public override string CheckData()
        {
            return bs.Current == null ? "Не выбран земельный участок." : string.Empty;
        }

        protected override void SaveData()
        {
            SelectedItem = ((DataRowView)bs.Current).Row["ID"];
        }
    }
}
