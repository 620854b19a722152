/*
 * Checks a name and password against stored user rows and returns the matching user's id, or null
 * when no row has both values equal. If several rows match, the first one wins.
 */
namespace IXDARIA.SysaVio.Domain.Core
{
    using System.Linq;
    using System.Linq.Expressions;

    using Abstractions;

    using Models;

    /// <summary>
    /// Репозиторий пользователей.
    /// </summary>
    public class UsersRepository : RepositoryBase, IUsersRepository
    {
        public UsersRepository(IDbSetContext context)
            : base(context)
        {
        }

        public int? Authenticate(string name, string password)
        {
            return Context.Set<AUTH_USERS>().FirstOrDefault(x => x.AUTH_NAME == name && x.AUTH_PASSWORD == password)?.AUTH_USERS_ID;
        }
    }
}
