/*
 * Builds the program's RmoContext over the test Firebird database, with a connection factory and a
 * repository factory that the repository tests reuse. The tests check that the EF model builds and
 * that user authentication accepts the seeded password only.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Core;
using Xunit;

namespace IXDARIA.Tests.Domain
{
    public class RmoContextTests
    {
        private class TestConnectionString : IConnectionString
        {
            public DbConnection CreateConnection() => new FbConnection(TestDatabase.ConnectionString);
        }

        /// <summary>
        /// Each repository type is created through its constructor taking the context, so
        /// repositories share the caller's context.
        /// </summary>
        internal static RmoContext CreateContext()
            => new RmoContext(new TestConnectionString(), (t, context) => (IRepository)Activator.CreateInstance(t, context));

        [Fact]
        public void ModelBuildsFromAllConfigurationsOverFirebird()
        {
            using (var context = CreateContext())
            {
                var workspace = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
                Assert.Contains(workspace.GetItems<EntityType>(DataSpace.SSpace), e => e.Name == "AUTH_USERS");
                // The conceptual model has to hold more than 150 entity types.
                Assert.True(workspace.GetItems<EntityType>(DataSpace.CSpace).Count > 150);
            }
        }

        [Fact]
        public void AuthenticateFindsTheSeededUserOnlyWithTheRightPassword()
        {
            using (var context = CreateContext())
            {
                var users = context.CreateRepository<UsersRepository>();
                // Seeded user "mp" with password "123456" authenticates; a wrong password or an
                // unknown login gives null.
                Assert.NotNull(users.Authenticate("mp", "123456"));
                Assert.Null(users.Authenticate("mp", "654321"));
                Assert.Null(users.Authenticate("nobody", "123456"));
            }
        }
    }
}
