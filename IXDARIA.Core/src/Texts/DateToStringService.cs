using System;

namespace IXDARIA.Core.Texts
{
    /// <summary>
    /// Даты для текстов документов
    /// </summary>
    public static class DateToStringService
    {
        /// <summary>
        /// дд.мм.гггг
        /// </summary>
        public static string DateToShortString(DateTime date)
        {
            return StringUtils.DateToString(date);
        }

        /// <summary>
        /// «дд» месяца гггг г.
        /// </summary>
        public static string DateToLongString(DateTime date)
        {
            return string.Format("«{0:00}» {1} {2} г.", date.Day, Constants.MonthsGenitive[date.Month - 1], date.Year);
        }
    }
}
