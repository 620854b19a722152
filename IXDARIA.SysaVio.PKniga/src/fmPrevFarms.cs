/*
 * Lists the farms a resident lived in before, read from person_farm_history and sorted by the date
 * of leaving, and can move the resident back into one of them. InitData loads the history into a
 * DataTable behind a BindingSource, adds the current account number to the title and shows the
 * return button only when the fourth parameter equals 1. The button asks for confirmation and
 * moves the person, through PersonMovementService, from the farm currently stored in persons to
 * the selected farm. It then flags the return in Parameters and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.PKniga.FormsPerson;
using IXDARIA.SysaVio.PKniga.PersonSelect;

namespace IXDARIA.SysaVio.PKniga
{
    /// <summary>
    /// Хозяйства, в которых жил житель (person_farm_history). Из карточки хозяйства выбывшего
    /// жителя можно вернуть в выбранное прежнее хозяйство; тогда Parameters["WasComeback"] = true.
    /// </summary>
    public class fmPrevFarms : DataEditorDialog
    {
        private DataGridView dgv;
        /// <summary>
        /// Holds the history rows. The grid shows them, and the return button reads the selected
        /// one through Current.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private ixdariaButton btComeback;
        /// <summary>
        /// Kept exactly as passed in Params[0] and converted with ToIntSafely each time it goes
        /// into SQL.
        /// </summary>
        private object personId;

        public fmPrevFarms()
        {
            Text = "Предыдущие хозяйства жителя";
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
                AutoGenerateColumns = false,
                BackgroundColor = Color.White,
                DataSource = bs
            };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ACCOUNT_NUMBER", HeaderText = "№ ЛС" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ADDR", HeaderText = "Адрес хозяйства", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FARM_FALL_DATE", HeaderText = "Дата выбытия" });
            btComeback = new ixdariaButton
            {
                Text = "Вернуть в хозяйство",
                Size = new Size(130, 25),
                Location = new Point(6, 318),
                Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
                Visible = false
            };
            btComeback.Click += btComeback_Click;
            Controls.Add(dgv);
            Controls.Add(btComeback);
            ClientSize = new Size(584, 350);
        }

        /// <summary>
        /// Params: ИД жителя[, № ЛС текущего хозяйства, ИД элемента адреса, признак выбывшего].
        /// </summary>
        protected override bool InitData(params object[] Params)
        {
            personId = Params[0];
            // The title gets " (ЛС №5)" only when a non-empty second parameter is given, for
            // example Params[1] = "5".
            if (Params.Length > 1 && Params[1] != null && Params[1].ToString() != string.Empty)
                Text += " (ЛС №" + Params[1] + ")";
            // The button is shown only when a fourth parameter converts to 1; null, DBNull or a
            // missing parameter hides it. For example, {12, "5", 3, 1} shows it and {12, "5", 3,
            // 0} hides it. A non-numeric value makes Convert.ToInt32 throw.
            btComeback.Visible = Params.Length > 3 && Params[3] != null && Params[3] != DBNull.Value && Convert.ToInt32(Params[3]) == 1;

            DataTable dt = new DataTable();
            // The left join keeps history rows whose farm is no longer in pkniga_farms; for those
            // rows the account number and address are null.
            dt.Load(Database.QueryReader(@"select h.farm_id, f.account_number, (select text from get_address_text(f.address_id)) as addr, h.farm_fall_date
                from person_farm_history h
                left join pkniga_farms f on (f.id = h.farm_id)
                where h.person_id = @pid
                order by h.farm_fall_date", new { pid = personId.ToString().ToIntSafely() }));
            bs.DataSource = dt;
            return true;
        }

        private void btComeback_Click(object sender, EventArgs e)
        {
            // With no selected row, for example when the list is empty, there is nothing to return
            // to.
            if (bs.Current == null) return;
            DataRow row = ((DataRowView)bs.Current).Row;
            if (MessageBox.Show("Вернуть жителя в хозяйство с ЛС №" + row["ACCOUNT_NUMBER"] + "?", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // OldFarmId is read from persons when the button is clicked, so it is the person's
            // farm at that moment. If the person is not found, FirstOrDefault gives null.
            new PersonMovementService(Database).Move(new PersonMovementData
            {
                PersonId = personId.ToString().ToIntSafely(),
                OldFarmId = Database.Query<int?>("select farm_id from persons where id = @id", new { id = personId.ToString().ToIntSafely() }).FirstOrDefault(),
                NewFarmId = row["FARM_ID"].ToNullableInt(),
                RegType = PersonRegistrationType.Living
            });
            // Set only after Move returns without throwing. Setting DialogResult to OK then closes
            // the modal dialog.
            Parameters["WasComeback"] = true;
            DialogResult = DialogResult.OK;
        }
    }
}
