namespace IXDARIA.SysaVio.Domain.Abstractions
{
    /// <summary>
    /// Маркер репозитория, создаваемого контекстом.
    /// </summary>
    public interface IRepository
    {
    }
}
