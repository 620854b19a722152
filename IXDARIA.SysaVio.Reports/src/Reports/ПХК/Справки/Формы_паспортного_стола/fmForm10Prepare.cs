/*
 * Fills both dsForm10 tables through table adapters on the database's current connection and
 * transaction. It copies the member names into the owner combo box with the first one selected,
 * and shows the members in a grid where only the inclusion checkbox can be edited. dsForm10 and
 * cbOwner are public fields.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола.dsForm10TableAdapters;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    /// <summary>
    /// Выбор членов хозяйства и владельца для поквартирной карточки (Форма 10)
    /// </summary>
    public class fmForm10Prepare : Form
    {
        public dsForm10 dsForm10 = new dsForm10();
        public ComboBox cbOwner;
        private DataGridView dgvMembers;

        public fmForm10Prepare(FbDatabase database, int farmId)
        {
            InitializeComponent();

            var relations = new taRelation { Connection = database.Connection, Transaction = database.Transaction };
            relations.Fill(dsForm10.Relations);
            var members = new taMembers { Connection = database.Connection, Transaction = database.Transaction };
            members.Fill(dsForm10.Members, farmId);

            // The combo box holds copies of the names and is not bound, so its SelectedIndex
            // matches the row's index in Members as loaded. If there are no members, the combo box
            // stays empty with nothing selected.
            cbOwner.Items.AddRange(dsForm10.Members.Rows.Cast<DataRow>().Select(r => (object)r["NAME"].ToString()).ToArray());
            if (cbOwner.Items.Count > 0)
                cbOwner.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            var lblOwner = new Label { Text = "Владелец:", Location = new Point(12, 15), AutoSize = true };
            cbOwner = new ComboBox { Location = new Point(110, 12), Width = 400 };
            dgvMembers = new DataGridView
            {
                Location = new Point(12, 45), Size = new Size(498, 260), AutoGenerateColumns = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, DataSource = dsForm10.Members
            };
            dgvMembers.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IS_CHECKED", HeaderText = "", Width = 30 });
            dgvMembers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NAME", HeaderText = "ФИО", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgvMembers.Columns.Add(new DataGridViewComboBoxColumn
            {
                DataPropertyName = "RELATION", HeaderText = "Родство", Width = 150, ReadOnly = true,
                DataSource = dsForm10.Relations, DisplayMember = "TITLE", ValueMember = "ID",
                DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing
            });
            var btOk = new ixdariaButton { Text = "Сформировать", DialogResult = DialogResult.OK, Location = new Point(304, 315), Size = new Size(100, 28) };
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(410, 315), Size = new Size(100, 28) };

            Controls.AddRange(new Control[] { lblOwner, cbOwner, dgvMembers, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(522, 355);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Поквартирная карточка (Форма 10)";
        }
    }
}
