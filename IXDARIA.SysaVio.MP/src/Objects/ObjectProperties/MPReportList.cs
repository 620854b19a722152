/*
 * Maps a database table name to an array of report identifiers, filling one static dictionary on
 * the first lookup and returning an empty array for any name it lacks.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.MP.Objects.ObjectProperties
{
    /// <summary>
     /// Словарь отчетов.
     /// </summary>
    public static class MPReportList
    {
        /// <summary>
        /// Shared by all callers and empty until the first call to get fills it.
        /// </summary>
        private static Dictionary<string, string[]> list = new Dictionary<string, string[]>();

        private static void MakeDictionary()
        {
            // Clearing first keeps the Add calls below from throwing on duplicate keys if the
            // dictionary is rebuilt while it still holds entries.
            list.Clear();

            // имущество в собственности
            list.Add("MP_MOVABLES", new[] { "IXDARIA.MP.Reports.Movables", "IXDARIA.MP.Reports.Extracts.Movables" });
            list.Add("MP_TRANSPORT", new[] { "IXDARIA.MP.Reports.Transport", "IXDARIA.MP.Reports.Extracts.Transports" });
            // The same report identifier may appear under several keys, as here and under
            // MP_LANDS; only keys must be unique.
            list.Add("MP_BUILDINGS", new[] { "IXDARIA.MP.Reports.Buildings", "МИ.Объекты.Адресная справка", "ПХК.Справки.Справки.Справка владельцу жилья", "IXDARIA.MP.Reports.Extracts.Buildings", "ПХК.Справки.Декларации.Декларация на недвижимость" });
            list.Add("MP_ENGINEERING", new[] { "IXDARIA.MP.Reports.Infrastructure", "IXDARIA.MP.Reports.Extracts.Infrastructure" });
            list.Add("MP_LANDS", new[] { "IXDARIA.MP.Reports.Lands", "МИ.Объекты.Адресная справка", "ПХК.Справки.Выписки.Выписка из ПК (о правах на землю)", "IXDARIA.MP.Reports.Extracts.Lands" });
        }

        /// <summary>
         /// Получить массив отчетов по таблице в БД.
         /// </summary>  
         /// <param name="tableName">Имя таблицы в БД.</param>
        /// <returns>Массив отчетов</returns>
        public static string[] get(string tableName)
        {
            if (list.Count == 0)
            {
                MakeDictionary();
            }

            try
            {
                return list[tableName];
            }
            catch
            {
                // Reached when the key is missing or tableName is null, since the dictionary
                // indexer throws in both cases; each such call returns a new empty array.
                return new string[] { };
            }
        }
    }
}
