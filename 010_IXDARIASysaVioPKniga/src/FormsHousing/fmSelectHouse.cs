using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsHousing
{
    /// <summary>
    /// Выбор дома или квартиры, расположенного по адресу хозяйства.
    /// </summary>
    public class fmSelectHouse : DataEditorDialog
    {
        private DataGridView dgv;
        private BindingSource bs;

        /// <summary>
        /// ИД выбранного объекта (mp_buildings.gid).
        /// </summary>
        public object SelectedItem;

        public fmSelectHouse(string title, string addressId, FbDatabase db)
        {
            Database = db;
            Text = string.IsNullOrEmpty(title) ? "Выбор дома или квартиры" : title;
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
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "KIND", HeaderText = "Объект" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ADDR", HeaderText = "Адрес" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ACCOUNT_NUMBER", HeaderText = "№ЛС" });
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OkClick(); };
            Controls.Add(dgv);
            ClientSize = new Size(584, 350);

            DataTable dt = new DataTable();
            dt.Load(db.QueryReader(@"select m.gid as id, iif(m.buildings_id = 1, 'дом', 'квартира') as kind,
                    (select text from get_address_text(m.address_id)) as addr, pf.account_number
                from mp_buildings m
                left join pkniga_farms pf on (pf.id = m.farm_id)
                where m.buildings_id in (1, 8) and (select res from compare_addresses(m.address_id, @aid)) = 1",
                new { aid = int.Parse(addressId) }));
            bs.DataSource = dt;
        }

        public override string CheckData()
        {
            return bs.Current == null ? "Не выбран дом или квартира." : string.Empty;
        }

        protected override void SaveData()
        {
            SelectedItem = ((DataRowView)bs.Current).Row["ID"];
        }
    }
}
