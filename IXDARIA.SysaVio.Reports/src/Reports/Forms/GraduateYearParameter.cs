/*
 * Report parameter panel with one checkbox, unchecked at start, whose state UseGraduateYear
 * returns for limiting the report to those who graduated in the report year.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.Forms
{
    /// <summary>
    /// Учитывать год окончания учебного заведения (год отчета)
    /// </summary>
    public class GraduateYearParameter : ReportParameterBase
    {
        private readonly CheckBox cbUseGraduateYear;

        public GraduateYearParameter()
        {
            cbUseGraduateYear = new CheckBox { Text = "Только окончившие учебное заведение в году отчета", Location = new Point(3, 5), AutoSize = true };
            Controls.Add(cbUseGraduateYear);
            Height = 30;
        }

        public bool UseGraduateYear
        {
            get { return cbUseGraduateYear.Checked; }
        }
    }
}
