/*
 * Builds a fixed modal dialog in code for picking one date; the caller shows it, checks for
 * DialogResult.OK and reads dtpDate.Value, which is why the picker is a public field.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// Выбор даты архивирования
    /// </summary>
    public class fmArchDate : Form
    {
        public DateTimePicker dtpDate;

        public fmArchDate()
        {
            Label lbDate = new Label { Text = "Дата:", Location = new Point(12, 15), AutoSize = true };
            dtpDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(60, 12), Width = 150 };
            // Setting DialogResult on the buttons lets them close a dialog opened with ShowDialog
            // without any click handler; AcceptButton and CancelButton map Enter and Esc to them.
            Button btOk = new Button { Text = "ОК", Location = new Point(54, 48), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            Button btCancel = new Button { Text = "Отмена", Location = new Point(135, 48), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lbDate, dtpDate, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(222, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Дата архивирования";
        }
    }
}
