using System.IO;
using System.Linq;
using IXDARIA.Core.Database;
using IXDARIA.Data;
using IXDARIA.Data.Settings;
using Xunit;

namespace IXDARIA.Tests.Data
{
    /// <summary>Jobs of the administrator desk</summary>
    public class AdminTests
    {
        [Fact]
        public void BackupCommandWritesACopyThatTheRestoreBringsBack()
        {
            var file = TestDatabase.Create("restore");
            var cs = TestDatabase.ConnectionStringFor(file);
            var saved = AppData.Settings.Database.DbFile;
            AppData.Settings.Database.DbFile = file;
            try
            {
                new cmdBackup().Execute();
                var backup = new DirectoryInfo(AppData.Constants.Paths.DatabaseBackupFolder).GetFiles("*.fbk").OrderByDescending(f => f.LastWriteTime).First();
                using (var db = new FbDatabase(cs))
                {
                    db.Open();
                    db.ExecuteSQLNonQuery("delete from AUTH_USERS_ACCESS");
                    db.ExecuteSQLNonQuery("delete from AUTH_USERS");
                    db.Close();
                }

                Assert.Equal(1, new FbDatabase(cs).RestoreDatabase(new RestoreOptions(backup.DirectoryName) { BackupFile = backup.FullName }, true));

                using (var db = new FbDatabase(cs))
                {
                    db.Open();
                    Assert.Equal(8, (int)db.ExecuteSQLScalar("select count(*) from AUTH_USERS"));
                }
            }
            finally
            {
                AppData.Settings.Database.DbFile = saved;
            }
        }
    }
}
