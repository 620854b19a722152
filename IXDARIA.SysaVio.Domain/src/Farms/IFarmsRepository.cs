namespace IXDARIA.SysaVio.Domain.Farms
{
    using System;
    using System.Linq;

    using Abstractions;

    using Models;

    /// <summary>
    /// Репозиторий ПУ
    /// </summary>
    public interface IFarmsRepository: IRepository
    {
        /// <summary>
        /// Получить по идентификатору
        /// </summary>
        /// <param name="farmId"></param>
        /// <returns></returns>
        PKNIGA_FARMS GetById(int farmId);

        /// <summary>
        /// Farms whose address OKATO starts with the trimmed filter. A code that is not 11
        /// characters throws.
        /// </summary>
        IQueryable<PKNIGA_FARMS> GetByOkato(string okato);

        /// <summary>
        /// Получает открытые ПУ.
        /// </summary>
        /// <param name="okato">ОКАТО; фильтруется с учетом особенностей.</param>
        /// <param name="onDate">На дату; null - сегодня.</param>
        /// <param name="needFilter">Нужно ли фильтровать по ОКАТО.</param>
        /// <returns></returns>
        IQueryable<PKNIGA_FARMS> GetOpened(string okato, DateTime? onDate, bool needFilter = true);

        /// <summary>
        /// Builds a readable address from the index, item chain, house, building and flat.
        /// </summary>
        string GetAddressText(ADDRESS address);
    }
}
