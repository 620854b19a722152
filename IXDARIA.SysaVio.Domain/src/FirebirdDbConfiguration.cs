using System.Data.Entity;
using EntityFramework.Firebird;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Domain
{
    /// <summary>
    /// Registers the Firebird provider for Entity Framework in code, so that RmoContext works over
    /// an FbConnection without any config file. EF finds this class in the context's assembly.
    /// </summary>
    public class FirebirdDbConfiguration : DbConfiguration
    {
        public FirebirdDbConfiguration()
        {
            SetProviderFactory(FbProviderServices.ProviderInvariantName, FirebirdClientFactory.Instance);
            SetProviderServices(FbProviderServices.ProviderInvariantName, FbProviderServices.Instance);
        }
    }
}
