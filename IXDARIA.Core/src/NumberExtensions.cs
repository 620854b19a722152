using System;

namespace IXDARIA.Core
{
    /// <summary>
    /// Преобразование значений (в том числе из базы данных) в числа и даты
    /// </summary>
    public static class NumberExtensions
    {
        public static int? ToNullableInt(this object value)
        {
            return ToNullableInt(value, null);
        }

        /// <summary>
        /// Целое значение или defaultValue, если значение пустое или не число
        /// </summary>
        public static int? ToNullableInt(this object value, int? defaultValue)
        {
            if (value == null || value == DBNull.Value)
                return defaultValue;
            if (value is string s)
            {
                int i;
                return int.TryParse(s.Trim(), out i) ? i : defaultValue;
            }
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public static DateTime? ToNullableDateTime(this object value)
        {
            if (value == null || value == DBNull.Value)
                return null;
            if (value is DateTime dt)
                return dt;
            DateTime result;
            return DateTime.TryParse(value.ToString(), out result) ? result : (DateTime?)null;
        }

        /// <summary>
        /// Целое из строки или null, если строка не число
        /// </summary>
        public static int? ToIntSafely(this string value)
        {
            return ToNullableInt(value, null);
        }
    }
}
