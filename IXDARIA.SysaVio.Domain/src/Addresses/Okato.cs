namespace IXDARIA.SysaVio.Domain.Addresses
{
    using System;

    /// <summary>
    /// Элемент окато
    /// </summary>
    public class Okato
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="okato"></param>
        public Okato(string okato)
        {
            // если строка null или пустая - выкинуть ошибку
            if (string.IsNullOrWhiteSpace(okato))
            {
                // Whitespace-only input also lands here, before the length check.
                throw new ArgumentNullException(nameof(okato));
            }

            // если неправильные размеры строки - выкинуть ошибку
            if (okato.Length != 11)
            {
                throw new ArgumentException(nameof(okato));
            }

            // 8 символов - регион и район, далее идёт город (нас. пункт, сель, тер.), улица
            
            Region = okato.Substring(0, 2); // 00000000000 первые 2
            // The four parts cover all 11 characters (2+3+3+3), so ToString gives back the input.
            District = okato.Substring(2, 3); // 0000000—00— следующие 3
            County = okato.Substring(5, 3); // 00—000—0000— следующие 3
            Town = okato.Substring(8, 3); // 00—00—000—000— последние 3
        }

        public string Region { get; }

        public string District { get; }

        public string County { get; }

        public string Town { get; }

        public string AsFilter()
        {
            // Each all-zero part is dropped on its own. For example, "12345000000" gives "12345"
            // and "12000123000" gives "12123".
            return $"{(Region != "00" ? Region : string.Empty)}"
                   + $"{(District != "000" ? District : string.Empty)}"
                   + $"{(County != "000" ? County : string.Empty)}"
                   + $"{(Town != "000" ? Town : string.Empty)}";
        }

        /// <summary>
        /// Для строкового выражения.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Full 11-character code, used where an exact prefix is needed.
            return Region + District + County + Town;
        }
    }
}
