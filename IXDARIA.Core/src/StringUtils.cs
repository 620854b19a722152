using System;
using System.Collections.Generic;
using System.Globalization;

namespace IXDARIA.Core
{
    /// <summary>
    /// Вспомогательные функции для строк
    /// </summary>
    public static class StringUtils
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Дата в виде дд.мм.гггг
        /// </summary>
        public static string DateToString(this DateTime date)
        {
            return date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Строка с заглавной первой буквой
        /// </summary>
        public static string StartFromUpperCase(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return char.ToUpper(value[0]) + value.Substring(1);
        }

        /// <summary>
        /// Строка, обрамленная с обеих сторон (например, кавычками)
        /// </summary>
        public static string WrapIn(this string value, string wrapper)
        {
            return wrapper + value + wrapper;
        }

        /// <summary>
        /// Число с плавающей точкой (разделитель - точка или запятая)
        /// </summary>
        public static bool IsDouble(string value)
        {
            double d;
            return value != null && double.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        public static bool IsInt(string value)
        {
            int i;
            return int.TryParse(value, out i);
        }

        /// <summary>
        /// Соединяет строки через оператор (например, "OR")
        /// </summary>
        public static string Aggregate(IEnumerable<string> items, string separator)
        {
            return string.Join(" " + separator + " ", items);
        }
    }
}
