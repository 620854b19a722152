/*
 * These tests check that the Database section of the settings is written to the configuration file
 * and read back by a fresh Load. They also check that SettingsService looks up APP_SETTINGS keys
 * regardless of case and updates an existing key in place rather than adding a second row.
 */
using IXDARIA.Core.Database;
using IXDARIA.Data;
using Xunit;

namespace IXDARIA.Tests.Data
{
    public class SettingsTests
    {
        [Fact]
        public void DatabaseSectionIsSavedToTheConfigurationFileAndLoadedBack()
        {
            SettingsItems.Load();
            AppData.Settings.Database.Server = "127.0.0.1";
            AppData.Settings.Database.DbFile = TestDatabase.File;
            AppData.Settings.SaveSettings();

            // Loading again reads the values from the file, so the asserts below check what was
            // saved, not the values still in memory.
            SettingsItems.Load();

            Assert.Equal(TestDatabase.File, AppData.Settings.Database.DbFile);
            Assert.Contains("127.0.0.1", AppData.Settings.Database.GetConnectionString());
        }

        [Fact]
        public void SettingsServiceReadsKeysWithoutRegardToCaseAndUpdatesInPlace()
        {
            SettingsService.LoadSettings(TestDatabase.ConnectionString);

            Assert.Equal("2026-07-20", SettingsService.GetValue("ixdaria.database.versiondate"));
            // A key that is not present reads as an empty string, not null.
            Assert.Equal(string.Empty, SettingsService.GetValue("IXDARIA.No.Such.Key"));

            SettingsService.SetValue("IXDARIA.Test.Value", "1");
            SettingsService.SetValue("ixdaria.test.value", "2");

            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                // Both SetValue calls differ only in case. One row holding "2" shows that the
                // second call updated the row made by the first.
                Assert.Equal(1, System.Convert.ToInt32(db.ExecuteSQLScalar("select count(*) from APP_SETTINGS where upper(ID) = 'IXDARIA.TEST.VALUE'")));
                Assert.Equal("2", db.ExecuteSQLScalar("select VAL from APP_SETTINGS where upper(ID) = 'IXDARIA.TEST.VALUE'"));
            }
        }
    }
}
