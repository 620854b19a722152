/*
 * Builds, entirely in code, a fixed-size confirmation dialog warning that the named people have no
 * move date in the previous-residences tab and asking whether to return to editing. The caller
 * passes a name string that goes into the message, shows the form and reads DialogResult: the
 * "Сформировать справку" button closes with OK and the "Да" button closes with Cancel. Both
 * buttons get hover tooltips, and the same text is also shown right away.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    public class CheckDataForm : Form
    {
        /// <summary>
        /// names is inserted unchanged at {0} of the message; a null value is formatted as an empty
        /// string.
        /// </summary>
        public CheckDataForm(string names)
        {
            Text = @"Внимание!";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Size = new Size(400, 180);
            BackColor = Color.White;
            // A grey, borderless 400x60 strip starting at y=102 fills the lower band of the
            // 180-high form, behind the buttons placed at y=110.
            Label headerBackground = new Label();
            headerBackground.Text = string.Empty;
            headerBackground.AutoSize = false;
            headerBackground.Size = new Size(400, 60);
            headerBackground.Location = new Point(0, 102);
            headerBackground.BackColor = ColorTranslator.FromHtml("#f0f0f0");
            headerBackground.BorderStyle = BorderStyle.None;
            Controls.Add(headerBackground);
            Label captionLabel = new Label();
            captionLabel.Text = string.Format(
                "У {0} во вкладке 'Обзор предыдущих мест жительства' отсутствует дата перемещения.\r\nПроверьте также архив рег-х данных(наличие даты прибытия, убытия).\r\n Вернуться к корректировке?",
                names);
            captionLabel.Location = new Point(10, 20);
            captionLabel.Size = new Size(330, 80);
            captionLabel.Font = new Font(@"Microsoft Sans Serif", captionLabel.Font.Size);
            Controls.Add(captionLabel);

            System.Windows.Forms.Button btOk = new System.Windows.Forms.Button();
            btOk.Text = @"Сформировать справку";
            btOk.Location = new Point(205, 110);
            btOk.Size = new Size(170, 25);
            btOk.BackColor = ColorTranslator.FromHtml(@"#e1e1e1");
            btOk.BringToFront();
            Controls.Add(btOk);

            System.Windows.Forms.Button btCancel = new System.Windows.Forms.Button();
            btCancel.Text = @"Да";
            btCancel.Location = new Point(130, 110);
            btCancel.Size = new Size(70, 25);
            btCancel.BackColor = ColorTranslator.FromHtml(@"#e1e1e1");
            btCancel.BringToFront();
            Controls.Add(btCancel);

            // Index -1 moves the strip to the end of the control collection, which is the bottom
            // of the z-order, so it is painted behind the buttons instead of over them.
            Controls.SetChildIndex(headerBackground, -1);

            ToolTip t = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };
            t.SetToolTip(btOk, @"Формирование справки с текущими сведениями");
            t.Show(@"Формирование справки с текущими сведениями", btOk);
            btOk.Click += btOk_Click;

            ToolTip t2 = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };
            t2.SetToolTip(btCancel, @"Отказ от формирования справки");
            t2.Show(@"Отказ от формирования справки", btCancel);
            btCancel.Click += new EventHandler(btCancel_Click);
        }

        /// <summary>
        /// Means the report should be formed; a caller that used ShowDialog gets OK back.
        /// </summary>
        public void btOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Answering "Да" to returning to editing yields Cancel, so the caller does not form the
        /// report.
        /// </summary>
        public void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
