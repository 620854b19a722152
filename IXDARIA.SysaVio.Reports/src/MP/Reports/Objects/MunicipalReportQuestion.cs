/*
 * Asks the user whether to include child items of municipal property objects in a Yes/No/Cancel
 * box titled with the report name, and returns the DialogResult for the caller to branch on.
 */
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    public static class MunicipalReportQuestion
    {
        public static DialogResult Show(string ReportTitle)
        {
            return MessageBox.Show(
                "Включить в отчет дочерние элементы объектов муниципальной собственноси?\r\n\r\n" +
                "\t«Да» — включить дочерние объекты;\r\n" +
                "\t«Нет» — исключить дочерние объекты;\r\n" +
                "\t«Отмена» — Не формировать отчет.",
                ReportTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }
}
