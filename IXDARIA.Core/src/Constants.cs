using System.Drawing;

namespace IXDARIA.Core
{
    /// <summary>
    /// Общие константы оформления и текста
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Названия месяцев в родительном падеже ("1 января")
        /// </summary>
        public static readonly string[] monthsGenitive =
        {
            "января", "февраля", "марта", "апреля", "мая", "июня",
            "июля", "августа", "сентября", "октября", "ноября", "декабря"
        };

        public static string[] MonthsGenitive { get { return monthsGenitive; } }

        /// <summary>
        /// Цвета оформления
        /// </summary>
        public static class Colors
        {
            public static readonly Color GrayBlue = Color.FromArgb(143, 160, 184);
            public static readonly Color GrayLightBlue = Color.FromArgb(222, 228, 237);
            public static readonly Color GrayBorderColor = Color.FromArgb(128, 135, 145);
        }
    }
}
