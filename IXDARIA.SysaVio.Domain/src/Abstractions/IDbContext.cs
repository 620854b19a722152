/*
 * Unit of work that saves pending changes, synchronously or asynchronously, and creates
 * repositories; dispose it after use.
 */
namespace IXDARIA.SysaVio.Domain.Abstractions
{
    using System;
    using System.Threading.Tasks;

    public interface IDbContext : IDisposable
    {
        int SaveChanges();

        Task<int> SaveChangesAsync();

        T CreateRepository<T>() where T : IRepository;
    }
}
