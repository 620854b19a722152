namespace IXDARIA.SysaVio.Domain.Core
{
    using Abstractions;

    using Models;

    /// <summary>
    /// Репозиторий поставщиков коммунальных услуг.
    /// </summary>
    public interface IOrganizationRepository: IRepository
    {
        /// <summary>
        /// Icon bytes of the organization, or null when no row has this id.
        /// </summary>
        byte[] GetLogo(int id);
    }
}
