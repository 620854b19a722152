namespace IXDARIA.SysaVio.Domain.PKnigaBooks
{
    using System;
    using System.Linq;

    using Abstractions;

    using Models;

    /// <summary>
    /// Репозиторий коллекции ПУ.
    /// </summary>
    public interface IPKnigaBooksRepository : IRepository
    {
        /// <summary>
        /// Все ПУ фонда.
        /// </summary>
        /// <param name="id">OKATO.</param>
        /// <returns></returns>
        IQueryable<PKNIGA_FARMS> GetAllFarms(string id);

        /// <summary>
        /// Открытые ПУ фонда.
        /// </summary>
        /// <param name="onDate">На дату.</param>
        /// <param name="id">OKATO.</param>
        /// <returns></returns>
        IQueryable<PKNIGA_FARMS> GetOpenedFarms(DateTime? onDate, string id);

        /// <summary>
        /// Like the other members, this returns a deferred query that runs only when enumerated.
        /// </summary>
        IQueryable<PKNIGA_BOOKS> GetBook(string id);
    }
}
