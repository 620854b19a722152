/*
 * Contract for an object that opens new database connections.
 */
namespace IXDARIA.SysaVio.Domain.Abstractions
{
    using System.Data.Common;
    using System.Data.SqlClient;

    public interface IConnectionString
    {
        DbConnection CreateConnection();
    }
}
