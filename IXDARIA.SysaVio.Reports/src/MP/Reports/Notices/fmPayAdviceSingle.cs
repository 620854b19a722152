/*
 * Modal dialog for choosing the payee, bank and KBK of a payment advice, then building a
 * PayAdviceObject from the chosen reference rows. Controls are stacked by AddCombo through the
 * protected _top offset, which subclasses keep moving to add their own rows before ShowParameters
 * puts the buttons below the last row and sizes the window. The caller must set Database and PayID
 * before Run. Run shows the dialog, looks up the operation id of the payment's period, builds the
 * advice through the overridable GetPayAdviceObject and reads it into PayObject.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Reports.Notices
{
    /// <summary>
    /// Извещение по одному платежу: выбор получателя платежа, банка и КБК
    /// </summary>
    public class fmPayAdviceSingle : Form
    {
        public FbDatabase Database;
        public object PayID;
        protected ComboBox cbRecipient;
        protected ComboBox cbBank;
        protected ComboBox cbKBK;
        /// <summary>
        /// Y position of the next row; each add helper moves it down 28, so starting at 12 the
        /// three combos take 12, 40 and 68 and leave it at 96.
        /// </summary>
        protected int _top = 12;

        public PayAdviceObject PayObject { get; private set; }

        public fmPayAdviceSingle()
        {
            cbRecipient = AddCombo("Получатель платежа:");
            cbBank = AddCombo("Банк получателя:");
            cbKBK = AddCombo("КБК:");
            Text = "Извещение";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The drop-down is not editable, so only rows of the bound table can be chosen; at x 170
        /// with width 330 it ends at 500, inside the 512-wide client area.
        /// </summary>
        protected ComboBox AddCombo(string title)
        {
            Controls.Add(new Label { Text = title, Location = new Point(12, _top + 3), AutoSize = true });
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(170, _top), Width = 330 };
            Controls.Add(combo);
            _top += 28;
            return combo;
        }

        /// <summary>
        /// Loads the whole query result into a DataTable and binds it, so the items are DataRowView
        /// objects whose other columns Field reads later.
        /// </summary>
        private void Bind(ComboBox combo, string sql, string display)
        {
            var table = new DataTable();
            table.Load(Database.ExecuteSQL(sql));
            combo.DataSource = table;
            combo.DisplayMember = display;
        }

        /// <summary>
        /// Загружает справочники и показывает диалог
        /// </summary>
        protected bool ShowParameters()
        {
            Bind(cbRecipient, "select * from book_pay_recipient order by title", "TITLE");
            Bind(cbBank, "select * from book_banks order by title", "TITLE");
            // The caption joins code and title, and coalesce keeps the code visible when the title
            // is null; CODE and TITLE stay separate columns for Field.
            Bind(cbKBK, "select k.*, k.code || ' ' || coalesce(k.title, '') as caption from book_kbk k order by k.code", "CAPTION");

            // Buttons go 8 pixels below the last row. With only the three base combos, _top is 96,
            // so the buttons sit at 104 and the client height becomes 144.
            var btOk = new ixdariaButton { Text = "Сформировать", DialogResult = DialogResult.OK, Location = new Point(294, _top + 8), Size = new Size(100, 28) };
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(400, _top + 8), Size = new Size(100, 28) };
            Controls.AddRange(new Control[] { btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(512, _top + 48);
            return ShowDialog() == DialogResult.OK;
        }

        public virtual bool Run()
        {
            if (!ShowParameters())
                return false;
            // Finds the oid of the period linked to the payment; because of the left join it is
            // null when the payment has no period.
            var operationId = Database.ExecuteSQLScalar("select pp.oid from mp_operation_pays p left join mp_operation_pay_periods pp on (p.period_id = pp.id) where p.id = {0}", PayID);
            // Virtual, so the many-contract dialog can add its own fields; Read is called only
            // after every payee field has been set.
            PayObject = GetPayAdviceObject(PayID, operationId);
            PayObject.Read();
            return true;
        }

        private static string Field(ComboBox combo, string column)
        {
            // No selection or a DBNull cell gives null, so an empty reference table or a blank
            // column leaves that advice field null instead of throwing.
            var row = (combo.SelectedItem as DataRowView)?.Row;
            return row == null || row[column] == DBNull.Value ? null : row[column].ToString();
        }

        /// <summary>
        /// Извещение по платежу договора с реквизитами получателя, выбранными в диалоге
        /// </summary>
        public virtual PayAdviceObject GetPayAdviceObject(object payId, object operationId)
        {
            // The recipient row supplies TITLE, INN, KPP, OKTMO and CHECK_NUM, the bank row TITLE,
            // BIK and KORCHECK, and the KBK row CODE and TITLE.
            return new PayAdviceObject(Database, payId, operationId)
            {
                PayeeTitle = Field(cbRecipient, "TITLE"),
                PayeeINN = Field(cbRecipient, "INN"),
                PayeeKPP = Field(cbRecipient, "KPP"),
                PayeeOKTMO = Field(cbRecipient, "OKTMO"),
                PayeeCheckNumber = Field(cbRecipient, "CHECK_NUM"),
                PayeeBank = Field(cbBank, "TITLE"),
                PayeeBIK = Field(cbBank, "BIK"),
                PayeeKORCheck = Field(cbBank, "KORCHECK"),
                PayeeKBK = Field(cbKBK, "CODE"),
                PayeeKBKTitle = Field(cbKBK, "TITLE")
            };
        }
    }
}
