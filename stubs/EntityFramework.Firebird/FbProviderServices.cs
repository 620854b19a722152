// Stand-in for FbProviderServices of the EntityFramework.Firebird package (not served): lets
// Entity Framework 6 run queries over FbConnection. Only query command trees are translated.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Text.RegularExpressions;
using EntityFramework.Firebird.SqlGen;
using FirebirdSql.Data.FirebirdClient;

namespace EntityFramework.Firebird
{
    /// <summary>
    /// Takes the major.minor part of the server version as the manifest token, gives every token
    /// the same manifest, and sends booleans as 0/1 shorts.
    /// </summary>
    public class FbProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "FirebirdSql.Data.FirebirdClient";

        public static readonly FbProviderServices Instance = new FbProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            var close = connection.State != ConnectionState.Open;
            if (close)
                connection.Open();
            try
            {
                // "WI-V3.0.7.33374 Firebird 3.0" gives "3.0"
                var version = Regex.Match(connection.ServerVersion ?? "", @"\d+\.\d+");
                if (!version.Success)
                    throw new ProviderIncompatibleException("Unknown Firebird server version: " + connection.ServerVersion);
                return version.Value;
            }
            finally
            {
                if (close)
                    connection.Close();
            }
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => new FbProviderManifest();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            if (!(commandTree is DbQueryCommandTree query))
                throw new NotSupportedException("The Firebird provider translates queries only, not " + commandTree.CommandTreeKind + ".");
            var command = new FbCommand(new SqlGenerator().Generate(query));
            // Parameters get only a name here, while the package's provider also sets each
            // parameter's type from the command tree.
            foreach (var parameter in query.Parameters)
                command.Parameters.Add(new FbParameter { ParameterName = parameter.Key });
            return CreateCommandDefinition(command);
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            // bool is stored as SMALLINT 0/1 (Firebird 2.5 has no BOOLEAN)
            parameter.Value = value is bool b ? (short)(b ? 1 : 0) : value;
        }
    }
}
