/*
 * Gives repositories entity sets by type and creates other repositories.
 */
namespace IXDARIA.SysaVio.Domain.Abstractions
{
    using System.Data.Entity;

    public interface IDbSetContext
    {
        DbSet<T> Set<T>() where T : class;

        T CreateRepository<T>() where T : IRepository;
    }
}
