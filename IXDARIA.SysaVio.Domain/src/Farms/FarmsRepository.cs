/*
 * Queries PKNIGA_FARMS rows by id or by the OKATO code of their address item, and formats an
 * address as one text line. OKATO filtering goes through FarmSpecifications.AddressOkato, which
 * uses Okato to turn the code into a prefix and throws for codes that are blank or not 11
 * characters long. The open-row query left-joins rows to their shifts and drops rows that have an
 * earlier closing shift. Address text walks the parent chain of the address item, so item types
 * and parents must be loadable from the context.
 */
namespace IXDARIA.SysaVio.Domain.Farms
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;

    using Abstractions;

    using Models;

    using Specifications;

    /// <summary>
    /// Репозиторий коллекции ПУ
    /// </summary>
    public class FarmsRepository : RepositoryBase, IFarmsRepository
    {
        public FarmsRepository(IDbSetContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Получить поId
        /// </summary>
        /// <param name="farmId"></param>
        /// <returns></returns>
        public PKNIGA_FARMS GetById(int farmId)
        {
            // Returns a tracked entity. SingleOrDefault gives null when nothing matches and throws
            // if several rows share the id.
            return Context.Set<PKNIGA_FARMS>().SingleOrDefault(x => x.ID == farmId);
        }

        public IQueryable<PKNIGA_FARMS> GetByOkato(string okato)
        {
            var set = Context.Set<PKNIGA_FARMS>();
            // Prefix match that includes child items. One particular code compared in
            // GetOkatoFilter keeps all 11 characters instead of the shortened prefix.
            return set.Where(FarmSpecifications.AddressOkato(okato));
        }

        /// <summary>
        /// Получает открытые ПУ
        /// </summary>
        /// <param name="okato">Окато; фильтруется с учётом особенностей</param>
        /// <param name="onDate">На дату; null - сегодня</param>
        /// <param name="needFilter">Нужно ли фильтровать по ОКАТО</param>
        /// <returns></returns>
        public IQueryable<PKNIGA_FARMS> GetOpened(string okato, DateTime? onDate, bool needFilter = true)
        {
            // A null date means the current local time.
            onDate = onDate ?? DateTime.Now;

            var farms = Context.Set<PKNIGA_FARMS>().Where(FarmSpecifications.AddressOkato(okato, true, needFilter));
            var shifts = Context.Set<PKNIGA_FARM_SHIFTS>();

            // Left join: each row pairs with each of its shifts, or with null when it has none, so
            // the same row can appear many times here.
            var joined = farms.GroupJoin(shifts, f => f.ID, s => s.FARM_ID, (f, s) => new { Farm = f, Shifts = s });
            var ungrouped = joined.SelectMany(x => x.Shifts.DefaultIfEmpty(), (x, s) => new { x.Farm, Shift = s });

            // A row is excluded if any closing-type shift for it is dated strictly before onDate,
            // so a closing shift dated exactly onDate keeps it in. Distinct collapses the repeats
            // from the join, and the results are untracked.
            return ungrouped
                .Where(x => !shifts.Any(s => s.FARM_ID == x.Farm.ID && (s.SHIFT_DATE < onDate) && (
                    s.SHIFT_TYPE_ID == (long)SHIFT_TYPE.CLOSING
                    || s.SHIFT_TYPE_ID == (long)SHIFT_TYPE.CLOSING_CERCHIN
                    || s.SHIFT_TYPE_ID == (long)SHIFT_TYPE.CLOSING_POSTPONE
                    || s.SHIFT_TYPE_ID == (long)SHIFT_TYPE.CLOSING_SEAL_NOT_FOUND)))
                .Select(x => x.Farm)
                .Distinct()
                .AsNoTracking();
        }

        /// <summary>
        /// Example: index "101000", item text "A г, ул B, ", house "5" and flat "7" give "101000 A
        /// г, ул B,  д. 5, кв. 7". Empty parts are skipped, and a null address throws.
        /// </summary>
        public string GetAddressText(ADDRESS address)
        {
            var addressText = string.Empty;
            if (!string.IsNullOrEmpty(address.POST_INDEX))
            {
                addressText += address.POST_INDEX + " ";
            }

            var addressItemText = GetAddressItemText(address);
            if (!string.IsNullOrEmpty(addressItemText))
            {
                addressText += addressItemText;
            }

            if (!string.IsNullOrEmpty(address.HOUSE_NUMBER))
            {
                addressText += " д. " + address.HOUSE_NUMBER;
            }

            if (!string.IsNullOrEmpty(address.CORP_NUMBER))
            {
                addressText += ", корпус " + address.CORP_NUMBER;
            }

            if (!string.IsNullOrEmpty(address.FLAT_NUMBER))
            {
                addressText += ", кв. " + address.FLAT_NUMBER;
            }

            return addressText;
        }

        private string GetAddressItemText(ADDRESS address)
        {
            var addressItemText = string.Empty;

            // Walks up from the address's item through Parent, prepending each level, so the
            // topmost ancestor comes first and the text ends with ", ".
            var addressItemParent = address.ADDRESS_ITEM;
            while (addressItemParent != null)
            {
                // Location types put the name before the short type name, and other types put it
                // after. A child "B" (type "ул") under location "A" (type "г") yields "A г, ул B,
                // ".
                if (addressItemParent.ADDRESS_ITEM_TYPE.ADDRESS_ITEM_TYPE_LOCATION)
                {
                    addressItemText = addressItemParent.ADDRESS_ITEM_NAME + " "
                                      + addressItemParent.ADDRESS_ITEM_TYPE.ADDRESS_ITEM_TYPE_S_NAME + ", "
                                      + addressItemText;

                }
                else
                {
                    addressItemText = addressItemParent.ADDRESS_ITEM_TYPE.ADDRESS_ITEM_TYPE_S_NAME + " "
                                      + addressItemParent.ADDRESS_ITEM_NAME + ", " + addressItemText;
                }

                addressItemParent = addressItemParent.Parent;
            }

            return addressItemText;
        }
    }
}
