namespace IXDARIA.SysaVio.Domain.Abstractions
{
    /// <summary>
    /// Фабрика контекстов с БД.
    /// </summary>
    public interface IDbContextFactory
    {
        /// <summary>
        /// Создаёт контекст.
        /// </summary>
        /// <returns></returns>
        IDbContext Create();
    }
}
