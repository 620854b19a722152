using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using IXDARIA.Core.Database;
using IXDARIA.Updater.Common.Data;
using IXDARIA.Updater.Configuration;
using Xunit;

namespace IXDARIA.Tests.Updater
{
    public class DbPumperTests
    {
        /// <summary>Tables that the new database's script fills (db/seed.sql): the updater leaves them out of the pump</summary>
        private static string[] SeededTables() => File.ReadLines(Path.Combine(TestDatabase.Root, "db", "seed.sql"))
            .Select(l => Regex.Match(l, @"^INSERT INTO (\w+)")).Where(m => m.Success).Select(m => m.Groups[1].Value).Distinct().ToArray();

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
                .Pump(SeededTables());

            using (var db = new FbDatabase(UpdaterDbContext.GetConnectionString(dest)))
            {
                db.Open();
                Assert.Equal("Администрация поселения", db.ExecuteSQLScalar("select ORG_NAME from ORGS_LIST where ORG_ID = 7"));
                Assert.Equal(501, db.GenID("GEN_BOOK_BANKS_ID"));
            }
        }
    }
}
