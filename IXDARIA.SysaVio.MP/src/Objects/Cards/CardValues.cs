/*
 * Converts between database values and the text of card panel fields. ToText renders a value for
 * display. Text, TryDecimal and TryInt read a field back, with blank meaning null. DecimalValue,
 * IntValue and SelectedValue pass DBNull to the database for blank input. FillBook and SelectValue
 * work as a pair over one ComboBox whose DataSource is the DataTable that FillBook builds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Objects.Cards
{
    /// <summary>
    /// Значения полей панелей карточки объекта: текст поля из значения базы и обратно (пустое поле - NULL)
    /// </summary>
    internal static class CardValues
    {
        public static string ToText(object value)
        {
            // Null and DBNull both render as empty text, so a blank field and a NULL column look
            // the same.
            if (value == null || value == DBNull.Value)
                return string.Empty;
            // Decimals print in the current culture with at most two fraction digits and no
            // trailing zeros: 3.00m gives "3" and 12.5m gives "12.5".
            return value is decimal d ? d.ToString("0.##", CultureInfo.CurrentCulture) : value.ToString();
        }

        public static string Text(string text)
        {
            // Whitespace-only text yields null; otherwise the trimmed text is kept, so "  ab "
            // gives "ab".
            return text.Trim() == string.Empty ? null : text.Trim();
        }

        /// <summary>
        /// true, если поле пустое или в нем число (точка и запятая равно служат разделителем дробной части)
        /// </summary>
        public static bool TryDecimal(string text, out decimal? value)
        {
            value = null;
            // Spaces are removed before parsing, so grouped input such as "1 234.5" reads as
            // 1234.5.
            text = text.Trim().Replace(" ", string.Empty);
            if (text == string.Empty)
                return true;
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            decimal d;
            // Both "." and "," become the culture's decimal separator, so under a comma culture
            // "2.5" turns into "2,5" and parses as 2.5.
            if (!decimal.TryParse(text.Replace(".", separator).Replace(",", separator), NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                return false;
            value = d;
            return true;
        }

        public static bool TryInt(string text, out int? value)
        {
            value = null;
            // Unlike TryDecimal, inner spaces are kept, so "1 000" fails; text beyond the int
            // range, such as "3000000000", also returns false.
            text = text.Trim();
            if (text == string.Empty)
                return true;
            int i;
            if (!int.TryParse(text, out i))
                return false;
            value = i;
            return true;
        }

        /// <summary>
        /// Проверка числовых полей: строка " - Неверно указано: ..." для каждого поля с нечисловым текстом
        /// </summary>
        public static string CheckNumbers(IEnumerable<KeyValuePair<string, TextBox>> decimals, IEnumerable<KeyValuePair<string, TextBox>> integers)
        {
            // An empty result means every listed field is blank or numeric; each bad field adds
            // one line, decimal fields first and then integer fields.
            string message = string.Empty;
            decimal? d;
            int? i;
            if (decimals != null)
                foreach (var field in decimals)
                    if (!TryDecimal(field.Value.Text, out d))
                        message += " - Неверно указано: " + field.Key + "\r\n";
            if (integers != null)
                foreach (var field in integers)
                    if (!TryInt(field.Value.Text, out i))
                        message += " - Неверно указано: " + field.Key + "\r\n";
            return message;
        }

        public static object DecimalValue(TextBox tb)
        {
            decimal? d;
            // The parse result is not checked, so text that fails to parse leaves d null and
            // becomes DBNull, just like a blank field.
            TryDecimal(tb.Text, out d);
            return d.HasValue ? (object)d.Value : DBNull.Value;
        }

        public static object IntValue(TextBox tb)
        {
            int? i;
            TryInt(tb.Text, out i);
            return i.HasValue ? (object)i.Value : DBNull.Value;
        }

        /// <summary>
        /// Список справочника (запрос sql в транзакции базы) для ComboBox с пустым первым элементом (значение не указано)
        /// </summary>
        public static void FillBook(ComboBox cb, FbDatabase db, string sql, string valueMember, string displayMember)
        {
            DataTable book = new DataTable();
            // The query runs on the card's connection and transaction, so it sees changes already
            // made in that transaction.
            using (FbDataAdapter adapter = new FbDataAdapter(new FbCommand(sql, db.Connection, db.Transaction)))
                adapter.Fill(book);
            // The inserted first row has empty display text and keeps the default for its value
            // column, so choosing it means no value.
            DataRow empty = book.NewRow();
            empty[displayMember] = string.Empty;
            book.Rows.InsertAt(empty, 0);
            cb.DisplayMember = displayMember;
            cb.ValueMember = valueMember;
            cb.DataSource = book;
        }

        public static void SelectValue(ComboBox cb, object value)
        {
            cb.SelectedIndex = -1;
            DataTable book = (DataTable)cb.DataSource;
            // Rows match by string form through ToText, so null and DBNull match the empty first
            // row, and an int 7 matches a row valued 7.
            for (int i = 0; i < book.Rows.Count; i++)
                if (book.Rows[i][cb.ValueMember].ToString() == ToText(value))
                {
                    cb.SelectedIndex = i;
                    return;
                }
            // With no match, the first row is selected, which is the empty row in a list built by
            // FillBook.
            cb.SelectedIndex = book.Rows.Count > 0 ? 0 : -1;
        }

        public static object SelectedValue(ComboBox cb)
        {
            return cb.SelectedValue == null ? DBNull.Value : cb.SelectedValue;
        }

        /// <summary>
        /// Значение выбранного элемента строкой (null - не выбрано)
        /// </summary>
        public static string SelectedText(ComboBox cb)
        {
            object value = SelectedValue(cb);
            // DBNull from the empty row or from no selection becomes null; any other value gives
            // its string form, so 7 gives "7".
            return value == DBNull.Value ? null : value.ToString();
        }
    }
}
