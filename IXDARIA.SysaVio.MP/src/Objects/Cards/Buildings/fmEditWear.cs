/*
 * Edits one MP_WEAR row for the object given by its GID, in a dialog built in code. Run keeps the
 * database, GID and row ID in fields, then handles three cases. For EditFlag.Delete it deletes at
 * once and returns OK. Otherwise it preloads an existing row's values and shows the form. The OK
 * handler checks the cost, updates when an ID was given or inserts otherwise, and then sets
 * DialogResult to close. The state list is fixed in code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    /// <summary>
    /// Добавление, изменение и удаление записи об износе объекта (MP_WEAR)
    /// </summary>
    public class fmEditWear : Form
    {
        private readonly DateTimePicker dtpDate = new DateTimePicker { Format = DateTimePickerFormat.Short };
        /// <summary>
        /// The minimum stays at the default 0, giving a range of 0 to 100. A stored value outside
        /// that range makes the Value setter in Run throw.
        /// </summary>
        private readonly NumericUpDown nudPercent = new NumericUpDown { Maximum = 100 };
        private readonly ComboBox cboxState = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox tbCost = new TextBox();
        /// <summary>
        /// These three fields are set only by Run, and btOk_Click reads them. Run must therefore be
        /// the way the dialog is opened.
        /// </summary>
        private FbDatabase _database;
        private int _gid;
        /// <summary>
        /// Null means insert mode, while a value means update or delete of that ID.
        /// </summary>
        private int? _id;

        public fmEditWear()
        {
            Text = "Износ объекта";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 190);
            // Controls fill the two-column panel row by row: each label sits in the left cell and
            // its editor in the right. OK and Cancel share the last row.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            AddRow(table, "Дата износа:", dtpDate);
            AddRow(table, "Процент износа:", nudPercent);
            AddRow(table, "Состояние:", cboxState);
            AddRow(table, "Стоимость:", tbCost);
            // OK has no DialogResult, so clicking it does not close the form. Only btOk_Click sets
            // the result, after saving, so a failed cost check leaves the dialog open.
            var btOk = new Button { Text = "OK" };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btOk.Click += btOk_Click;
            table.Controls.Add(btOk);
            table.Controls.Add(btCancel);
            Controls.Add(table);
            AcceptButton = btOk;
            CancelButton = btCancel;
            DataTable states = new DataTable();
            states.Columns.Add("ID", typeof(int));
            states.Columns.Add("TITLE", typeof(string));
            FillStateTypes(states);
            // ValueMember is ID, so SelectedValue is the int state code 1 to 5, and that is the
            // value written to STATE.
            cboxState.DataSource = states;
            cboxState.DisplayMember = "TITLE";
            cboxState.ValueMember = "ID";
        }

        /// <summary>
        /// The label and the control are added back to back, so they fall into the same row of the
        /// two-column panel.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            control.Width = 150;
            table.Controls.Add(control);
        }

        /// <summary>
        /// Техническое состояние по проценту износа (ВСН 53-86)
        /// </summary>
        public static void FillStateTypes(DataTable table)
        {
            // Clearing first lets the method be called again without duplicating entries. The
            // caller's table must have an int column followed by a string column, because Rows.Add
            // fills by position.
            table.Rows.Clear();
            table.Rows.Add(1, "Хорошее (0-20%)");
            table.Rows.Add(2, "Удовлетворительное (21-40%)");
            table.Rows.Add(3, "Неудовлетворительное (41-60%)");
            table.Rows.Add(4, "Ветхое (61-80%)");
            table.Rows.Add(5, "Негодное (81-100%)");
        }

        /// <summary>
        /// id - запись для изменения или удаления (null при добавлении); удаление - без показа окна
        /// </summary>
        public DialogResult Run(FbDatabase database, int gid, EditFlag flag, int? id)
        {
            _database = database;
            _gid = gid;
            _id = id;
            // The delete runs without showing the form and returns OK unconditionally, without
            // checking that a row was removed.
            if (flag == EditFlag.Delete)
            {
                _database.Execute("DELETE FROM MP_WEAR WHERE ID = @id", new { id });
                return DialogResult.OK;
            }
            // For a new record nothing is preloaded: the picker shows its default date, the
            // percent shows 0 and the cost box stays empty.
            if (id.HasValue)
            {
                // "PERCENT" is a quoted identifier, which is case-sensitive in SQL, so it must
                // match the column name exactly in upper case.
                using (var reader = _database.QueryReader("SELECT WEAR_DATE, \"PERCENT\", STATE, COST FROM MP_WEAR WHERE ID = @id", new { id }))
                {
                    if (reader.Read())
                    {
                        // A NULL column leaves the control at its current value rather than
                        // clearing it.
                        if (!reader.IsDBNull(0)) dtpDate.Value = reader.GetDateTime(0);
                        if (!reader.IsDBNull(1)) nudPercent.Value = Convert.ToDecimal(reader[1]);
                        if (!reader.IsDBNull(2)) cboxState.SelectedValue = Convert.ToInt32(reader[2]);
                        // DBNull gives an empty string. A decimal is formatted in the current
                        // culture, such as 1234,5, and the comma-to-dot replacement on save
                        // accepts that form.
                        tbCost.Text = reader[3].ToString();
                    }
                }
            }
            return ShowDialog();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // A blank cost is allowed and is saved as NULL. Non-blank text that
            // StringUtils.IsDouble rejects stops the save.
            if (!StringUtils.IsNullOrWhiteSpace(tbCost.Text) && !StringUtils.IsDouble(tbCost.Text))
            {
                MessageBox.Show(this, "Стоимость должна быть числом", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // One anonymous object serves both statements; its property names are the @ parameter
            // names.
            var values = new
            {
                id = _id,
                gid = _gid,
                date = dtpDate.Value.Date,
                percent = (int)nudPercent.Value,
                state = cboxState.SelectedValue,
                cost = StringUtils.IsNullOrWhiteSpace(tbCost.Text) ? (decimal?)null : decimal.Parse(tbCost.Text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)
            };
            // The insert lists no ID column, so the database must supply one.
            if (_id.HasValue)
                _database.Execute("UPDATE MP_WEAR SET WEAR_DATE = @date, \"PERCENT\" = @percent, STATE = @state, COST = @cost WHERE ID = @id", values);
            else
                _database.Execute("INSERT INTO MP_WEAR (GID, WEAR_DATE, \"PERCENT\", STATE, COST) VALUES (@gid, @date, @percent, @state, @cost)", values);
            // Setting DialogResult closes the modal form, and ShowDialog in Run then returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
