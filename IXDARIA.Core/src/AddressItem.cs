namespace IXDARIA.Core
{
    /// <summary>
    /// Элемент адресного дерева (населенный пункт, улица...)
    /// </summary>
    public class AddressItem
    {
        private static readonly int[] OkatoLevels = { 2, 5, 8, 11 };

        public int ID { get; set; }
        public string OKATO { get; set; }
        public string Name { get; set; }
        public string NameType { get; set; }
        public string FullName { get; set; }
        public int IsStreet { get; set; }
        public int IsSettle { get; set; }
        public int TypeCode { get; set; }

        public string NormalizeOkato()
        {
            return NormalizeOkato(OKATO);
        }

        /// <summary>
        /// ОКАТО без нулевых младших уровней (префикс для LIKE): 45263000000 -> 45263
        /// </summary>
        public static string NormalizeOkato(string okato)
        {
            okato = (okato ?? string.Empty).Trim();
            foreach (int level in OkatoLevels)
                if (okato.Length <= level || okato.Substring(level).TrimEnd('0').Length == 0)
                    return okato.Substring(0, System.Math.Min(level, okato.Length));
            return okato;
        }

        public override string ToString()
        {
            return FullName ?? Name;
        }
    }
}
