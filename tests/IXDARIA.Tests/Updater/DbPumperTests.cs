using IXDARIA.Core.Database;
using IXDARIA.Updater.Common.Data;
using IXDARIA.Updater.Configuration;
using Xunit;

namespace IXDARIA.Tests.Updater
{
    public class DbPumperTests
    {
        [Fact]
        public void PumpCopiesRowsAndGeneratorsIntoTheNewDatabase()
        {
            var source = TestDatabase.Create("pump_src");
            var dest = TestDatabase.Create("pump_dst");
            using (var db = new FbDatabase(UpdaterDbContext.GetConnectionString(source)))
            {
                db.Open();
                db.BeginTransaction();
                db.ExecuteSQLNonQuery("insert into ORGS_LIST (ORG_ID, ORG_NAME, INN) values (7, 'Администрация поселения', '5001002003')");
                db.ExecuteSQLNonQuery("set generator GEN_BOOK_BANKS_ID to 500");
                db.Commit();
            }

            new DbPumper(UpdaterDbContext.GetConnectionString(source), UpdaterDbContext.GetConnectionString(dest))
                .Pump("APP_SETTINGS", "AUTH_USERS", "AUTH_USERS_ACCESS", "BOOK_AUTH");

            using (var db = new FbDatabase(UpdaterDbContext.GetConnectionString(dest)))
            {
                db.Open();
                Assert.Equal("Администрация поселения", db.ExecuteSQLScalar("select ORG_NAME from ORGS_LIST where ORG_ID = 7"));
                Assert.Equal(501, db.GenID("GEN_BOOK_BANKS_ID"));
            }
        }
    }
}
