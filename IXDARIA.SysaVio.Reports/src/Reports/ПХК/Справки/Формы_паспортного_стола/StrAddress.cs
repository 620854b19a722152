/*
 * Splits a comma-separated address into country, region, area, city and village by matching each
 * trimmed part against lowercase keyword lists, and fills each field from the first part that
 * matches it. For "Российская Федерация, Алтайский край, Бийский район, с. Лесное", "край" sets
 * region, "район" sets area, a leading "с." sets village, and the first part, which matches
 * nothing, becomes country.
 */
using System;
using System.Linq;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    /// <summary>
    /// Адрес одной строкой ("Российская Федерация, Алтайский край, Бийский район, с. Лесное"), разобранный по уровням
    /// </summary>
    public class StrAddress
    {
        private static readonly string[] RegionWords = { "край", "обл", "респ", "автономн", " ао", "москва", "санкт-петербург", "севастополь" };
        private static readonly string[] AreaWords = { "район", "р-н", "округ", "улус" };
        private static readonly string[] CityWords = { "г.", "г ", "город" };
        private static readonly string[] VillageWords = { "с.", "д.", "п.", "пос", "село", "деревня", "рп", "пгт", "ст-ца", "станица", "х.", "хутор", "аул", "м." };

        public string country, region, area, city, village;

        public StrAddress(string address)
        {
            parse(address);
        }

        /// <summary>
        /// Части через запятую раскладываются по ключевым словам; первая нераспознанная часть - страна
        /// </summary>
        public void parse(string address)
        {
            // Resetting the fields first makes repeated parse calls start from scratch. Null or
            // empty input leaves every field empty.
            country = region = area = city = village = string.Empty;
            foreach (var part in (address ?? string.Empty).Split(',').Select(x => x.Trim()).Where(x => x.Length > 0))
            {
                // The padding spaces let keywords such as " ао" or "г " match at the very start or
                // end of a part.
                var text = " " + part.ToLower() + " ";
                // The checks run in the order region, area, city, village, and a field that is
                // already filled is skipped. So "Ханты-Мансийский автономный округ" goes to region
                // through "автономн" before "округ" can place it in area, and a second region-like
                // part falls through to the later checks.
                if (string.IsNullOrEmpty(region) && RegionWords.Any(text.Contains))
                    region = part;
                else if (string.IsNullOrEmpty(area) && AreaWords.Any(text.Contains))
                    area = part;
                else if (string.IsNullOrEmpty(city) && CityWords.Any(w => text.StartsWith(" " + w) || text.Contains(" " + w)))
                    city = part;
                else if (string.IsNullOrEmpty(village) && VillageWords.Any(w => text.StartsWith(" " + w)))
                    village = part;
                else if (string.IsNullOrEmpty(country))
                    country = part;
            }
        }
    }
}
