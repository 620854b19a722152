/*
 * Queries address items that are not streets, matching them by an OKATO code prefix.
 */
namespace IXDARIA.SysaVio.Domain.Addresses
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;

    using Abstractions;

    using Models;

    /// <summary>
    /// Репозиторий адресных объектов.
    /// </summary>
    public class AddressItemsRepository : RepositoryBase, IAddressItemsRepository
    {
        public AddressItemsRepository(IDbSetContext context)
            : base(context)
        {
        }

        public IQueryable<ADDRESS_ITEM> GetTowns(string okato)
        {
            // Throws unless the code has 11 non-blank characters; the prefix is built from the
            // nonzero segments only, so "12345000000" gives "12345".
            var okatoFilter = new Okato(okato).AsFilter();
            // Read-only query; the returned items are not tracked by the context.
            return Context.Set<ADDRESS_ITEM>().AsNoTracking().Where(x => x.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) && !x.ADDRESS_ITEM_STREET_FLAG);
        }
    }
}
