/*
 * Splits comma-separated place text into levels. Type words come from built-in lists and, when a
 * database is given, from the short names of address item types that are in use: street types go
 * to _StreetTypes and the others to _PlaceTypes. Parse handles each token as an index, a country,
 * a house or a flat when it matches one of those patterns. Any other token goes through SplitType
 * to separate its type word, and Place then puts it into the first free level that fits the type.
 * SplitType is also used on its own by the edit form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Разбор текста места ("Россия, 123456, Московская обл., р-н Одинцовский, г. Одинцово, ул. Ленина, д. 5, кв. 3") по уровням.
    /// Сокращения типов улиц и населенных пунктов берутся из ADDRESS_ITEM_TYPE (улица - по признаку ADDRESS_ITEM_STREET_FLAG)
    /// </summary>
    public class ixdariaTextBoxPlaceEditPlaceParser
    {
        /// <summary>
        /// Entries are written in lower case without dots because they are compared after
        /// Normalize.
        /// </summary>
        private static readonly string[] RegionTypes = { "обл", "область", "край", "респ", "республика", "ао", "аобл", "автономный округ" };
        private static readonly string[] DistrictTypes = { "р-н", "район", "у", "улус" };
        private static readonly string[] CityTypes = { "г", "город" };
        private static readonly string[] StreetTypes = { "ул", "улица", "пер", "переулок", "пр-кт", "проспект", "пл", "площадь", "б-р", "бульвар", "ш", "шоссе", "наб", "набережная", "проезд", "туп", "тупик", "мкр", "кв-л" };
        private static readonly string[] CountryNames = { "россия", "рф", "российская федерация" };

        private readonly HashSet<string> _StreetTypes = new HashSet<string>(StreetTypes);
        /// <summary>
        /// The region, district and city lists are merged into one instance set, so database
        /// additions affect only this parser.
        /// </summary>
        private readonly HashSet<string> _PlaceTypes = new HashSet<string>(RegionTypes.Concat(DistrictTypes).Concat(CityTypes));

        public ixdariaTextBoxPlaceEditPlaceParser(FbDatabase database)
        {
            if (database == null)
                return;
            // Takes only type names that some ADDRESS_ITEM uses, each paired with its street flag
            // (NULL read as 0).
            foreach (var type in database.Query(@"SELECT DISTINCT t.ADDRESS_ITEM_TYPE_S_NAME AS S_NAME, COALESCE(i.ADDRESS_ITEM_STREET_FLAG, 0) AS IS_STREET
                FROM ADDRESS_ITEM_TYPE t JOIN ADDRESS_ITEM i ON i.ADDRESS_ITEM_TYPE_ID = t.ADDRESS_ITEM_TYPE_ID"))
            {
                // Example: "Пр-кт." becomes "пр-кт"; blank names are skipped.
                string name = Normalize((string)type.S_NAME);
                if (name.Length > 0)
                    (Convert.ToInt32(type.IS_STREET) == 1 ? _StreetTypes : _PlaceTypes).Add(name);
            }
        }

        private static string Normalize(string type)
        {
            // null becomes empty; example: " Ул. " becomes "ул".
            return (type ?? string.Empty).Trim().TrimEnd('.').ToLowerInvariant();
        }

        private bool IsKnownType(string word)
        {
            string type = Normalize(word);
            return _StreetTypes.Contains(type) || _PlaceTypes.Contains(type);
        }

        /// <summary>
        /// Отделение сокращения типа (первым или последним словом) от названия
        /// </summary>
        public ixdariaTextBoxPlaceEditPlacePart SplitType(string text)
        {
            text = text.Trim();
            int first = text.IndexOf(' ');
            // The first word is a type when it is known, or when it is at most six characters
            // counting its final dot. Example: "г. Одинцово" gives name "Одинцово" and type "г.";
            // "пос. Горки" also splits, even though "пос" is in no list.
            if (first > 0 && (IsKnownType(text.Substring(0, first)) || (first <= 6 && text[first - 1] == '.')))
                return new ixdariaTextBoxPlaceEditPlacePart(text.Substring(first + 1).Trim(), text.Substring(0, first));
            int last = text.LastIndexOf(' ');
            // Otherwise a known last word is the type and is marked TypeAfter; "Одинцовский р-н"
            // gives name "Одинцовский" and type "р-н".
            if (last > 0 && IsKnownType(text.Substring(last + 1)))
                return new ixdariaTextBoxPlaceEditPlacePart(text.Substring(0, last).Trim(), text.Substring(last + 1)) { TypeAfter = true };
            // Without a recognised type the whole text is the name and the type is null.
            return new ixdariaTextBoxPlaceEditPlacePart(text, null);
        }

        public ixdariaTextBoxPlaceEditPlaceItem Parse(string text)
        {
            var result = new ixdariaTextBoxPlaceEditPlaceItem();
            // null text gives an empty item; empty pieces between commas are skipped.
            foreach (string token in (text ?? string.Empty).Split(',').Select(t => t.Trim()).Where(t => t.Length > 0))
            {
                Match m;
                // Only the first six-digit token becomes the index; later ones fall through to the
                // other checks.
                if (result.Index == null && Regex.IsMatch(token, @"^\d{6}$"))
                    result.Index = token;
                else if (CountryNames.Contains(token.ToLowerInvariant()))
                    result.Country = token;
                else if ((m = Regex.Match(token, @"^(д\.|дом)\s*(\d.*)$", RegexOptions.IgnoreCase)).Success)
                    result.House = m.Groups[2].Value.Trim();
                else if ((m = Regex.Match(token, @"^(кв\.|квартира)\s*(.+)$", RegexOptions.IgnoreCase)).Success)
                    result.Flat = m.Groups[2].Value.Trim();
                else
                    Place(result, SplitType(token));
            }
            return result;
        }

        private void Place(ixdariaTextBoxPlaceEditPlaceItem result, ixdariaTextBoxPlaceEditPlacePart part)
        {
            // A missing type normalises to "", which the branches below treat as an untyped token.
            string type = Normalize(part.ItemTypeShort);
            // The region, district and city branches use only the built-in lists, so place types
            // added from the database fall through to the town branch.
            if (RegionTypes.Contains(type) && result.Region == null)
                result.Region = part;
            else if (DistrictTypes.Contains(type) && result.District == null)
                result.District = part;
            else if (CityTypes.Contains(type) && result.City == null)
                result.City = part;
            else if (_StreetTypes.Contains(type) && result.Street == null)
                result.Street = part;
            // населенный пункт - нижний уровень до улицы (с. под с/п)
            else if (type.Length > 0 && (result.Town == null || result.Street == null))
                result.Town = part;
            else if (type.Length == 0 && result.Region == null && result.District == null && result.City == null && result.Town == null)
                result.Region = part;
            else if (result.Street == null)
                result.Street = part;
        }
    }
}
