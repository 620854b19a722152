/*
 * Base for repositories, giving each one the data context it queries through.
 */
using IXDARIA.SysaVio.Domain.Abstractions;

namespace IXDARIA.SysaVio.Domain
{
    public abstract class RepositoryBase : IRepository
    {
        protected IDbSetContext Context { get; }

        protected RepositoryBase(IDbSetContext context)
        {
            Context = context;
        }
    }
}
