/*
 * Report parameter panel for the upper age of children, 1–30 with 18 by default, and optionally
 * the least number of children, 1–30 with 3 by default. The count row is hidden until
 * ShowKidsCount shows it and grows the panel from 35 to 63 pixels; that method returns the panel
 * itself so it can be chained where the panel is created.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.Forms
{
    /// <summary>
    /// Возрастная категория детей и, по требованию отчета, наименьшее число детей
    /// </summary>
    public class AgeKidsParameter : ReportParameterBase
    {
        private readonly NumericUpDown nudAge;
        private readonly NumericUpDown nudCount;
        private readonly Label lblCount;

        public AgeKidsParameter()
        {
            Controls.Add(new Label { Text = "Возраст детей до (лет):", Location = new Point(3, 8), AutoSize = true });
            nudAge = new NumericUpDown { Location = new Point(200, 5), Width = 60, Minimum = 1, Maximum = 30, Value = 18 };
            lblCount = new Label { Text = "Детей в семье не менее:", Location = new Point(3, 36), AutoSize = true, Visible = false };
            nudCount = new NumericUpDown { Location = new Point(200, 33), Width = 60, Minimum = 1, Maximum = 30, Value = 3, Visible = false };
            Controls.AddRange(new Control[] { nudAge, lblCount, nudCount });
            // This height covers only the age row while the count row is hidden.
            Height = 35;
        }

        /// <summary>
        /// Показывает выбор наименьшего числа детей
        /// </summary>
        public AgeKidsParameter ShowKidsCount()
        {
            lblCount.Visible = nudCount.Visible = true;
            Height = 63;
            return this;
        }

        public int AgeKids()
        {
            return (int)nudAge.Value;
        }

        /// <summary>
        /// Returns the spinner value even while the row is hidden, so it is 3 unless ShowKidsCount
        /// was called and the user changed it.
        /// </summary>
        public int KidsCount()
        {
            return (int)nudCount.Value;
        }
    }
}
