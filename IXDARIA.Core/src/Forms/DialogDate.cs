using System;
using System.Windows.Forms;

namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// Ввод даты; выбранная дата - в Value
    /// </summary>
    public class DialogDate : fmArchDate
    {
        public static DateTime Value { get; private set; }

        private DialogDate()
        {
            Text = "Выбор даты";
        }

        /// <summary>
        /// Показывает диалог с начальной датой date (null или DBNull - сегодня); true - дата выбрана
        /// </summary>
        public static bool Run(object date = null)
        {
            using (DialogDate fm = new DialogDate())
            {
                fm.dtpDate.Value = date is DateTime d ? d : DateTime.Today;
                if (fm.ShowDialog() != DialogResult.OK)
                    return false;
                Value = fm.dtpDate.Value.Date;
                return true;
            }
        }
    }
}
