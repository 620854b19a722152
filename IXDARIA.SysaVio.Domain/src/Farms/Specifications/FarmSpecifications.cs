namespace IXDARIA.SysaVio.Domain.Farms.Specifications
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;

    using Addresses;

    using LinqSpecs;

    using Models;

    /// <summary>
    /// Спецификации на коллекцию ПУ.
    /// </summary>
    public static class FarmSpecifications
    {
        /// <summary>
        /// ПУ с определённым ОКАТО в адресе
        /// </summary>
        /// <param name="okato">ОКАТО</param>
        /// <param name="includeChildren">Включая дочерние элементы?</param>
        /// <param name="needFilter">Нужно ли фильтровать?</param>
        /// <returns></returns>
        public static Specification<PKNIGA_FARMS> AddressOkato(string okato, bool includeChildren = true, bool needFilter = true)
        {
            // With children, the trimmed prefix matches every lower-level code. Without them, the
            // whole 11-character code is the prefix.
            var filter = includeChildren ? GetOkatoFilter(okato, needFilter) : new Okato(okato).ToString();

            return new AdHocSpecification<PKNIGA_FARMS>(farm => farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(filter));
        }

        /// <summary>
        /// Отбирает открытые ПУ
        /// </summary>
        /// <param name="onDate">На дату; null - сегодня</param>
        /// <returns></returns>
        public static Specification<PKNIGA_FARMS> Opened(DateTime? onDate = null)
        {
            // With no date, any closing shift ever recorded counts. With a date, only shifts on or
            // before it do.
            if (!onDate.HasValue)
            {
                return new AdHocSpecification<PKNIGA_FARMS>(farm => !farm.PKNIGA_FARM_SHIFTS.Any(PKNIGA_FARM_SHIFTS.IsClosingShift));
            }

            return new AdHocSpecification<PKNIGA_FARMS>(farm => !farm.PKNIGA_FARM_SHIFTS.Where(x => x.SHIFT_DATE <= onDate).Any(PKNIGA_FARM_SHIFTS.IsClosingShift));
        }

        /// <summary>
        /// Фильтр ОКАТО
        /// </summary>
        /// <param name="okato">ОКАТО</param>
        /// <param name="needFilter">Нужно ли фильтровать?</param>
        /// <returns></returns>
        private static string GetOkatoFilter(string okato, bool needFilter = true)
        {
            // Built first so that null or badly sized input throws before okato.Equals is reached.
            var filter = new Okato(okato);

            // Without filtering, the trimmed prefix is always used.
            if (!needFilter)
            {
                return filter.AsFilter();
            }

            const string moscowFilter = "32419000000";
            // Only this code keeps its full form. Every other code is trimmed.
            if (okato.Equals(moscowFilter))
            {
                return filter.ToString();
            }

            return filter.AsFilter();
        }
    }
}
