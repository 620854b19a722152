namespace IXDARIA.SysaVio.Domain.Core
{
    /// <summary>
    /// Checks credentials and gives the user id, or null when nothing matches.
    /// </summary>
    public interface IUsersRepository
    {
        /// <summary>
        /// Аутентификация.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="password"></param>
        /// <returns>Идентификатор пользователя.</returns>
        int? Authenticate(string name, string password);
    }
}
