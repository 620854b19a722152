/*
 * Drives an update of the installed program and its database, reporting each stage to an
 * IBusyIndicator. BackupService works on the program's base folder, and IOExtensions.Copy lays the
 * new files over it. Database scripts run against a separate update database, DbPumper is given
 * both databases, and the update database's file is then copied over the installed one. Backup,
 * database work and settings migration share the single try in Run, so Restore sees the renamed
 * originals beside whatever was copied in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using IXDARIA.Core;
using IXDARIA.Updater.Common.Data;
using IXDARIA.Updater.Common.IO;
using IXDARIA.Updater.Common.Mvvm;
using IXDARIA.Updater.Configuration;

namespace IXDARIA.Updater.Common
{
    /// <summary>
    /// Runs the whole upgrade in a fixed order: back up program files, copy new files, update the
    /// database, move settings, then drop the backup. Any exception before the backup is cleared
    /// triggers a restore and is rethrown.
    /// </summary>
    public class UpdaterScript
    {
        readonly UpdaterContext context;
        readonly IBusyIndicator busy;
        readonly BackupService backup;
        public UpdaterScript(UpdaterContext context, IBusyIndicator busy)
        {
            this.context = context;
            this.busy = busy;
            // The backup covers the same base folder that UpdateApp copies into.
            backup = new BackupService(context.SysaVio.BaseFolder, context.Backup);
        }

        public void Run()
        {
            try
            {
                busy.SetTitle("Подготовка к обновлению");
                busy.SetText("Создание резервной копии программы...");
                busy.UseIndeterminate();

                backup.Backup();

                busy.SetTitle("Обновление файлов программы");
                UpdateApp();

                // Without a connection string for the installed program, the database steps are
                // skipped entirely.
                if (!context.SysaVio.ConnectionString.IsNullOrWhiteSpace())
                {
                    busy.SetTitle("Обновление базы данных");
                    UpdateDatabase();
                }

                busy.SetTitle("Завершение");
                busy.UseIndeterminate();
                // Settings migration runs before the backup is cleared, so a failure in
                // MigrateDataFolder reaches the catch while the backup copies still exist.
                busy.SetText("Миграция настроек");
                MigrateDataFolder();
                busy.SetText("Удаление резервной копии");
                backup.Clear();
            }
            catch
            {
                // Restore deletes every non-ignored file without the backup extension, including
                // the files just copied in, and renames the originals back; throw without an
                // argument keeps the original stack trace.
                busy.SetTitle("Произошла ошибка");
                busy.SetText("Восстановление из резервной копии...");
                busy.UseIndeterminate();
                backup.Restore();
                throw;
            }
        }

        void UpdateApp()
        {
            busy.SetText("Копирование файлов...");
            // Files are copied over the base folder with overwrite, next to the originals that
            // Backup renamed.
            new DirectoryInfo(context.AppFolder).Copy(context.SysaVio.BaseFolder, busy);
            busy.UseIndeterminate();
        }

        void UpdateDatabase()
        {
            using (var con = new FbConnection(context.Db.ConnectionString))
            {
                con.Open();

                busy.UseIndeterminate();
                busy.SetText("Подготовка...");
                var constraints = con.GetConstraints();
                // The constraints read before switching them off are the ones switched back on at
                // the end, after all loads and migrations into the update database.
                con.ConstraintsOff(constraints);

                busy.SetText("Обновление адресного пространства...");
                con.ExecuteScript(context.Db.AddressRegionsSqlFile.AsFileInfo().AsDbScript());
                con.ExecuteScript(context.Db.AddressTypesSqlFile.AsFileInfo().AsDbScript());
                con.ExecuteScriptParallel(context.Db.AddressItemsSqlFile.AsFileInfo().AsDbScript(), busy, 500);
                con.ExecuteScript(context.Db.AddressOkrugsSqlFile.AsFileInfo().AsDbScript());

                busy.SetText("Анализ базы данных...");
                // Four fixed table names, plus one name per line from the IgnoreTablesList file,
                // are passed to Pump as the tables to ignore.
                var ignoreTableList = new List<string> { "ADDRESS_ITEM_TYPE", "ADDRESS_ITEM", "OKRUG", "BOOK_REGIONS" };
                ignoreTableList.AddRange(File.ReadAllLines(context.Db.IgnoreTablesList));
                // DbPumper receives the installed database's connection string first and the
                // update database's second.
                var pumper = new DbPumper(context.SysaVio.ConnectionString, context.Db.ConnectionString, busy, "Обновление структуры базы данных");
                pumper.Pump(ignoreTableList.ToArray());

                busy.SetText("Обновление структуры базы данных: миграция данных...");
                con.ExecuteScript(context.Db.OnPumpSqlFile.AsFileInfo().AsDbScript(), busy, true);

                // OKVED codes are remapped after the migration script and before the constraints
                // return.
                UpdateOkved(con, context.Db.OkvedMapFile);

                busy.UseIndeterminate();

                busy.SetText("Завершение обновления структуры базы данных...");
                con.ConstraintsOn(constraints);
            }

            // Выполняем этот скрипт за пределами транзакции, что бы обновить все таблицы.
            using (var con = new FbConnection(context.Db.ConnectionString))
            {
                con.Open();

                busy.SetText("Миграция данных...");
                busy.UseIndeterminate();
                con.ExecuteScript(context.Db.CustomReportsSqlFile.AsFileInfo().AsDbScript());
                con.ExecuteScript(context.Db.AfterPumpSqlFile.AsFileInfo().AsDbScript(), busy, true);
                con.ExecuteScript(context.Db.MilitaryIdFile.AsFileInfo().AsDbScript());

                // Обновляем дату базы данных, после выполнения всех скиптов.
                con.Execute("update or insert into app_settings (ID, VAL) values ('IXDARIA.Database.VersionDate', @versionDate)",
                    new { versionDate = context.SysaVio.Date.ToShortDateString() });
            }

            busy.SetText("Применение изменений...");
            // Runs only after both connections above have been closed by their using blocks.
            ReplaceDatabase();
        }

        void UpdateOkved(FbConnection con, string okvedMapFile)
        {
            // Each line of the map file holds an old and a new code separated by a single space.
            // Lines with fewer than two parts or a blank part are dropped, and a repeated old code
            // makes ToDictionary throw.
            var okvedMap = File.ReadAllLines(okvedMapFile)
                .Select(x => x.Split(' '))
                .Where(x => x.Length > 1 && !x[0].IsNullOrWhiteSpace() && !x[1].IsNullOrWhiteSpace())
                .ToDictionary(x => x[0], x => x[1]);

            var okveds = con.Query<string>("select distinct okved from orgs_list where okved is not null").ToList();

            // В случае если не найдено ни одного совпадения выходим.
            if (!okveds.Any(x => okvedMap.ContainsKey(x))) return;

            // The bar counts every distinct code, mapped or not, because the loop below increments
            // once per code.
            busy.UseProgressBar(0, okveds.Count);

            using (var t = con.BeginTransaction())
            {
                // Row keys for all mapped codes are collected before any update, so chained
                // entries do not cascade. With A mapped to B and B to C, a row that held A ends as
                // B, because it was not among B's keys when they were read.
                var rowsByOkved = okveds.Where(x => okvedMap.ContainsKey(x))
                    .ToDictionary(x => x, x => con.Query<byte[]>("select rdb$db_key from orgs_list where okved = @okved",
                        new { okved = x }, t).ToList());

                foreach (var okved in okveds)
                {
                    busy.Increment();
                    if (okvedMap.ContainsKey(okved))
                    {
                        foreach (var key in rowsByOkved[okved])
                        {
                            // Rows are addressed by the rdb$db_key values read in the same
                            // transaction t. Nothing is written until Commit, so an exception
                            // before it leaves the updates uncommitted.
                            con.Execute("update orgs_list set okved = @newOkved where rdb$db_key = @key",
                                (new { newOkved = okvedMap[okved], key }), t);
                        }
                    }
                }

                t.Commit();
            }
        }

        void ReplaceDatabase()
        {
            var dbFile = context.SysaVio.DbFile;
            var updateFile = context.Db.File;

            var fbOldDb = new FbConfiguration(context.SysaVio.ConnectionString);
            var fbNewDb = new FbConfiguration(context.Db.ConnectionString);

            // The installed database is forced offline first, then the update database, so the
            // copy happens while both are shut down. The finally brings the installed database
            // back online even when the copy fails.
            fbOldDb.DatabaseShutdown2(FbShutdownOnlineMode.Full, FbShutdownType.ForceShutdown, 0);
            try
            {
                fbNewDb.DatabaseShutdown2(FbShutdownOnlineMode.Full, FbShutdownType.ForceShutdown, 0);
                File.Copy(updateFile, dbFile, true);
                fbNewDb.DatabaseOnline2(FbShutdownOnlineMode.Normal);
            }
            finally
            {
                fbOldDb.DatabaseOnline2(FbShutdownOnlineMode.Normal);
            }
        }

        void MigrateDataFolder()
        {
            // Each old path that still exists is moved to its new location; a missing one is
            // skipped.
            MoveFileIfExists(context.SysaVio.Paths.OldPaths.OldAppConfigurationFile, context.SysaVio.Paths.AppConfigurationFile);
            MoveDirectoryIfExists(context.SysaVio.Paths.OldPaths.OldDatabaseBackupFolder, context.SysaVio.Paths.DatabaseBackupFolder);
            MoveFileIfExists(context.SysaVio.Paths.OldPaths.OldGNIExportDataFile, context.SysaVio.Paths.GNIExportDataFile);
            MoveDirectoryIfExists(context.SysaVio.Paths.OldPaths.OldInterfaceSettingsFolder, context.SysaVio.Paths.InterfaceSettingsFolder);
            MoveFileIfExists(context.SysaVio.Paths.OldPaths.OldLicenseFile, context.SysaVio.Paths.LicenseFile);
            MoveDirectoryIfExists(context.SysaVio.Paths.OldPaths.OldLicensingFolder, context.SysaVio.Paths.LicensingFolder);
            MoveFileIfExists(context.SysaVio.Paths.OldPaths.OldStringSearchPVSHistoryFile, context.SysaVio.Paths.StringSearchPVSHistoryFile);
            MoveFileIfExists(context.SysaVio.Paths.OldPaths.OldStringSearchWarHistoryFile, context.SysaVio.Paths.StringSearchWarHistoryFile);
            try
            {
                // Копируем папку с данными, если доступ на запись разрешен.
                new DirectoryInfo(context.SysaVio.Paths.DataFolder).Copy(context.SysaVio.Paths.SharedFolder);
            }
            catch { }
        }

        void MoveFileIfExists(string source, string dest)
        {
            if (File.Exists(source))
            {
                // Copy with overwrite followed by delete, rather than File.Move, lets an existing
                // file at dest be replaced.
                File.Copy(source, dest, true);
                File.Delete(source);
            }
        }

        void MoveDirectoryIfExists(string source, string dest)
        {
            if (Directory.Exists(source))
            {
                // The tree is merged into dest, overwriting files already there, before the source
                // is deleted recursively.
                new DirectoryInfo(source).Copy(dest);
                Directory.Delete(source, true);
            }
        }

        void BackupDocsStorage()
        {
            var DocsStorageDB = new Core.Database.FbDatabase(IXDARIA.Data.AppData.Settings.Database.Storage.GetConnectionString());

            if (!Directory.Exists(IXDARIA.Data.AppData.Constants.Paths.DatabaseBackupFolder))
            {
                Directory.CreateDirectory(IXDARIA.Data.AppData.Constants.Paths.DatabaseBackupFolder);
            }

            var options = new Core.Database.BackupOptions(
               IXDARIA.Data.AppData.Constants.Paths.GetDatabaseStorageUpdateBackupFileName(),
               IXDARIA.Data.AppData.Constants.Paths.DatabaseBackupFolder);

            options.SilentMode = true;

            DocsStorageDB.Open();
            DocsStorageDB.BackupDatabase(options);
            DocsStorageDB.Close();
        }
    }
}
