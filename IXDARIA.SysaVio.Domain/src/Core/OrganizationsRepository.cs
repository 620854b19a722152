/*
 * Reads an organization's stored icon bytes by its id. The query is untracked and loads only that
 * column, and it returns null when no organization has the id.
 */
namespace IXDARIA.SysaVio.Domain.Core
{
    using System.Linq;
    using System.Linq.Expressions;

    using Abstractions;

    using Models;

    /// <summary>
    /// Репозиторий поставщиков коммунальных услуг.
    /// </summary>
    public class OrganizationsRepository : RepositoryBase, IOrganizationRepository
    {
        public OrganizationsRepository(IDbSetContext context)
            : base(context)
        {
        }

        public byte[] GetLogo(int id)
        {
            return Context.Set<ORGS_LIST>().AsNoTracking().Where(x => x.ORG_ID == id).Select(x => x.ICON).FirstOrDefault();
        }
    }
}
