using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.Reports.Графики.ПХК.Статистика.Население
{
    /// <summary>
    /// Дата отчета и выбор населения: все или только зарегистрированные
    /// </summary>
    public class fmDialogDateRegPeople : Form
    {
        public DateTimePicker dtpDate;
        public RadioButton rbAll;
        public RadioButton rbRegistered;

        /// <param name="registeredByDefault">изначально выбрано только зарегистрированное население</param>
        public fmDialogDateRegPeople(bool registeredByDefault)
        {
            Controls.Add(new Label { Text = "На дату:", Location = new Point(12, 15), AutoSize = true });
            dtpDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(90, 12), Width = 110, Value = DateTime.Now.Date };
            rbAll = new RadioButton { Text = "Все проживающее население", Location = new Point(12, 45), Width = 280, Checked = !registeredByDefault };
            rbRegistered = new RadioButton { Text = "Только зарегистрированные", Location = new Point(12, 70), Width = 280, Checked = registeredByDefault };
            var btOk = new ixdariaButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(112, 105), Size = new Size(85, 28) };
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(203, 105), Size = new Size(85, 28) };
            Controls.AddRange(new Control[] { dtpDate, rbAll, rbRegistered, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(300, 145);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Параметры отчета";
        }
    }
}
