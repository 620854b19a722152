using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.МунСтат.Скот
{
    /// <summary>
    /// Выбор вида скота ("Cattle" - справочник BOOK_ANIMALS) и периода в годах
    /// </summary>
    public class fmDialogCattleCultures : Form
    {
        public TextBox textBox1;
        public TextBox textBox2;
        private readonly ComboBox cbItems;

        public fmDialogCattleCultures(string kind)
        {
            if (kind != "Cattle")
                throw new ArgumentOutOfRangeException(nameof(kind), kind, "Справочник не известен");

            Controls.Add(new Label { Text = "Вид скота:", Location = new Point(12, 15), AutoSize = true });
            cbItems = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Width = 220 };
            Controls.Add(new Label { Text = "С года:", Location = new Point(12, 48), AutoSize = true });
            textBox1 = new TextBox { Location = new Point(110, 45), Width = 60, Text = (DateTime.Now.Year - 5).ToString() };
            Controls.Add(new Label { Text = "по год:", Location = new Point(180, 48), AutoSize = true });
            textBox2 = new TextBox { Location = new Point(250, 45), Width = 60, Text = DateTime.Now.Year.ToString() };
            var btOk = new ixdariaButton { Text = "OK", Location = new Point(154, 82), Size = new Size(85, 28) };
            btOk.Click += btOk_Click;
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(245, 82), Size = new Size(85, 28) };
            Controls.AddRange(new Control[] { cbItems, textBox1, textBox2, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(342, 122);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Параметры графика";

            var table = new DataTable();
            table.Load(AppData.Database.ExecuteSQL("SELECT ID, TITLE FROM BOOK_ANIMALS ORDER BY TITLE"));
            cbItems.DataSource = table;
            cbItems.DisplayMember = "TITLE";
            cbItems.ValueMember = "ID";
        }

        public int selected_value
        {
            get { return Convert.ToInt32(cbItems.SelectedValue); }
        }

        public string selected_text
        {
            get { return cbItems.Text; }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            int from, to;
            if (cbItems.SelectedValue == null || !int.TryParse(textBox1.Text, out from) || !int.TryParse(textBox2.Text, out to) || from > to)
            {
                MessageBox.Show("Укажите вид скота и годы периода.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
