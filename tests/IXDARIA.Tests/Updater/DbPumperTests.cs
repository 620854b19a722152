/*
 * Tests two updater steps against real Firebird databases built by TestDatabase.Create: copying
 * ("pumping") data from an old database into a fresh one, and remapping the OKVED codes of
 * organisations. Each test seeds rows through FbDatabase and commits them, runs the updater code
 * on a separate connection, then reopens the database to check the stored values.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using IXDARIA.Core.Database;
using IXDARIA.Updater.Common;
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
            // Both files start from the same creation script, so the pump only has to move rows
            // and generator values, not schema.
            var source = TestDatabase.Create("pump_src");
            var dest = TestDatabase.Create("pump_dst");
            using (var db = new FbDatabase(UpdaterDbContext.GetConnectionString(source)))
            {
                db.Open();
                // The rows are committed before the pump starts, because DbPumper opens its own
                // connections and would not see uncommitted data.
                db.BeginTransaction();
                db.ExecuteSQLNonQuery("insert into ORGS_LIST (ORG_ID, ORG_NAME, INN) values (7, 'Администрация поселения', '5001002003')");
                db.ExecuteSQLNonQuery("set generator GEN_BOOK_BANKS_ID to 500");
                db.Commit();
            }

            // SeededTables lists the tables that seed.sql already fills, so these are left out of
            // the copy.
            new DbPumper(UpdaterDbContext.GetConnectionString(source), UpdaterDbContext.GetConnectionString(dest))
                .Pump(SeededTables());

            using (var db = new FbDatabase(UpdaterDbContext.GetConnectionString(dest)))
            {
                db.Open();
                Assert.Equal("Администрация поселения", db.ExecuteSQLScalar("select ORG_NAME from ORGS_LIST where ORG_ID = 7"));
                // The generator was set to 500 in the source; 501 shows that the value was carried
                // over and the next one drawn continues from it.
                Assert.Equal(501, db.GenID("GEN_BOOK_BANKS_ID"));
            }
        }

        /// <summary>
        /// A do-nothing progress indicator, so UpdateOkved can report progress with no window
        /// shown.
        /// </summary>
        private class NoBusy : IXDARIA.Updater.Common.Mvvm.IBusyIndicator
        {
            public void SetText(string text) { }
            public void SetTitle(string title) { }
            public void UseIndeterminate() { }
            public void UseProgressBar(double min, double max, double value = 0) { }
            public void SetValue(double value) { }
            public double GetValue() => 0;
            public void Increment() { }
        }

        [Fact]
        public void OkvedMapConvertsEachOrganisationOnce()
        {
            var path = TestDatabase.Create("okved");
            using (var db = new FbDatabase(UpdaterDbContext.GetConnectionString(path)))
            {
                db.Open();
                db.BeginTransaction();
                db.ExecuteSQLNonQuery("insert into ORGS_LIST (ORG_ID, ORG_NAME, OKVED) values (1, 'Магазин', '47.11')");
                db.ExecuteSQLNonQuery("insert into ORGS_LIST (ORG_ID, ORG_NAME, OKVED) values (2, 'Рынок', '52.11')");
                db.Commit();
            }
            var map = Path.GetTempFileName();
            // Each map line pairs an old code with a new one; 52.11 is both a target and a source,
            // so remapping row by row in sequence would turn 47.11 into 47.19.
            File.WriteAllLines(map, new[] { "47.11 52.11", "52.11 47.19" });

            // The script is created without running its constructor, and only the private busy
            // field is then set by reflection.
            var script = (UpdaterScript)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(UpdaterScript));
            typeof(UpdaterScript).GetField("busy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(script, new NoBusy());
            using (var con = new FirebirdSql.Data.FirebirdClient.FbConnection(UpdaterDbContext.GetConnectionString(path)))
            {
                con.Open();
                typeof(UpdaterScript).GetMethod("UpdateOkved", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(script, new object[] { con, map });
            }

            using (var db = new FbDatabase(UpdaterDbContext.GetConnectionString(path)))
            {
                db.Open();
                // 52.11, not 47.19: each organisation is converted once, from its original code.
                Assert.Equal("52.11", db.ExecuteSQLScalar("select OKVED from ORGS_LIST where ORG_ID = 1"));
                Assert.Equal("47.19", db.ExecuteSQLScalar("select OKVED from ORGS_LIST where ORG_ID = 2"));
            }
        }
    }
}
