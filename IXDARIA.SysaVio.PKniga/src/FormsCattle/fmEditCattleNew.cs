using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsCattle
{
    /// <summary>
    /// Ввод поголовья за год сразу по нескольким видам скота, еще не внесенным за этот год.
    /// </summary>
    public class fmEditCattleNew : DataEditorDialog
    {
        public object FarmID;
        public int Year;
        /// <summary>
        /// Строки PKNIGA_CATTLE, уже внесенные за Year; их виды не предлагаются.
        /// </summary>
        public DataRow[] AlreadyAdded;
        /// <summary>
        /// Виды с введенным поголовьем: ID, QUARTER1..QUARTER4.
        /// </summary>
        public DataRow[] AddingRows;

        private DataTable animals = new DataTable();
        private DataGridView dgv;

        public fmEditCattleNew()
        {
            Text = "Добавление скота";
            // the size first: the grid anchored to every side keeps its distances to the edges of this size
            ClientSize = new Size(584, 350);
            dgv = new DataGridView
            {
                Location = new Point(6, 6),
                Size = new Size(572, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoGenerateColumns = false,
                BackgroundColor = Color.White
            };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TITLE", HeaderText = "Вид скота", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            for (int q = 1; q <= 4; q++)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "QUARTER" + q, HeaderText = q + " кв.", Width = 60 });
            Controls.Add(dgv);
        }

        protected override bool InitData(params object[] Params)
        {
            Text = "Добавление скота за " + Year + " год";
            animals.Load(Database.QueryReader("select id, title from book_animals order by id"));
            for (int q = 1; q <= 4; q++)
                animals.Columns.Add("QUARTER" + q, typeof(int));
            foreach (DataRow added in AlreadyAdded ?? new DataRow[0])
                foreach (DataRow r in animals.Select("ID = '" + added["TYPE_ID"].ToString().Replace("'", "''") + "'"))
                    animals.Rows.Remove(r);
            dgv.DataSource = animals;
            return true;
        }

        protected override void SaveData()
        {
            dgv.EndEdit();
            AddingRows = animals.Rows.Cast<DataRow>()
                .Where(r => Enumerable.Range(1, 4).Any(q => r["QUARTER" + q] != System.DBNull.Value)).ToArray();
        }
    }
}
