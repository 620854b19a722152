/*
 * Report parameter panel with a free-text election district number. Number returns the text
 * exactly as typed, without trimming.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.Forms
{
    /// <summary>
    /// Номер избирательного участка
    /// </summary>
    public class ElectionDistrictParameter : ReportParameterBase
    {
        private readonly TextBox tbNumber;

        public ElectionDistrictParameter()
        {
            Controls.Add(new Label { Text = "Номер избирательного участка:", Location = new Point(3, 8), AutoSize = true });
            tbNumber = new TextBox { Location = new Point(200, 5), Width = 100 };
            Controls.Add(tbNumber);
            Height = 35;
        }

        public string Number
        {
            get { return tbNumber.Text; }
        }

        public override string ValidateValues()
        {
            // Empty or whitespace-only text gives the message line; any other text gives null,
            // meaning valid.
            return string.IsNullOrWhiteSpace(Number) ? " - Укажите номер избирательного участка" : null;
        }
    }
}
