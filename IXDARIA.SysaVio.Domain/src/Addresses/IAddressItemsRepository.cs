/*
 * Contract for querying address items that fall under a given OKATO code.
 */
namespace IXDARIA.SysaVio.Domain.Addresses
{
    using System.Linq;

    using Abstractions;

    using Models;

    /// <summary>
    /// Репозиторий адресных объектов.
    /// </summary>
    public interface IAddressItemsRepository : IRepository
    {
        IQueryable<ADDRESS_ITEM> GetTowns(string okato);
    }
}
