/*
 * Gathers what an update run needs: fixed backup rules, folders under the updater's own directory,
 * a helper for the shipped database, and details of the installed program read from the registry,
 * its settings file and its licence. Load runs its checks in a fixed order and stops at the first
 * failure with an Exception carrying a user-facing message. Later steps read state set by earlier
 * ones: settings need the program folder, the licence check needs the paths from the settings
 * step, and the identity check compares against the loaded licence. Database checks run only when
 * the settings describe a local server.
 */
using System;
using System.IO;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using Microsoft.Win32;
using IXDARIA.Data;
using IXDARIA.Data.Constants;
using IXDARIA.Updater.Common;
using Dapper;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Security;

namespace IXDARIA.Updater.Configuration
{
    /// <summary>
    /// Holds the state of one update run; Load must succeed before the rest of the wizard relies on
    /// SysaVio paths, connection string or region.
    /// </summary>
    public class UpdaterContext
    {

        #region base
        /// <summary>
        /// BackupContext matches these patterns ignoring case, so uninstaller files and any folder
        /// named database are skipped.
        /// </summary>
        public BackupContext Backup { get; } = new BackupContext()
        {
            SkipFiles = new[] { "unins*.*" },
            SkipFolders = new[] { "database" },
            Extension = ".backup"
        };

        public UpdaterContext()
        {
            // The db context keeps this instance so its script paths read SysaVio.Region after
            // Load has set it.
            Db = new UpdaterDbContext(this);
            SysaVio = new SysaVioContext();
        }

        internal string BaseFolder
        {
            // This is the running updater's folder, not the installed program's; app, soft, db and
            // sql all resolve beneath it.
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public string AppFolder
        {
            get { return Path.Combine(BaseFolder, "app"); }
        }

        public string SoftFolder
        {
            get { return Path.Combine(BaseFolder, "soft"); }
        }

        public UpdaterDbContext Db { get; }
        public SysaVioContext SysaVio { get; }

        public void Load()
        {
            // A mutex named SysaVio stops the run before anything else happens, including the
            // forced database shutdown below.
            if (SysaVioIsRunning())
            {
                throw new Exception("Регистр МО в данный момент запущен. Закройте Регистр МО и запустите программу обновления снова.");
            }

            CheckDates();
            LoadAppPaths();
            LoadSettings();

            // An empty connection string means no local server was configured, so both database
            // checks are skipped.
            if (!SysaVio.ConnectionString.IsNullOrWhiteSpace())
            {
                CheckDatabaseConnection(SysaVio.ConnectionString);
            }

            // This check runs even without a database, and it must come before the identity check,
            // which uses the licence values loaded here.
            CheckLicenseDates();

            if (!SysaVio.ConnectionString.IsNullOrWhiteSpace())
            {
                CheckLincenseIdentity(SysaVio.ConnectionString);
            }
        }

        private bool SysaVioIsRunning()
        {
            try
            {
                // OpenExisting throws when no such mutex exists, and the empty catch turns that,
                // or any other error, into false.
                if (Mutex.OpenExisting("SysaVio") != null)
                {
                    return true;
                }
            }
            catch { }

            return false;
        }

        private void CheckDates()
        {
            if (SysaVio.Date > DateTime.Now)
            {
                throw new Exception("Обнаружено несоответствие дат. Возможно на Вашем компьютере неправильно настроены дата и время.");
            }

            // TimeSpan.Days counts whole days, so a package dated 60 days and 23 hours ago passes
            // and one dated 61 days ago fails.
            if ((DateTime.Now - SysaVio.Date).Days > 60)
            {
                throw new Exception($"Данное обновление уже устарело!\r\n\r\nЗагрузите и установите более новое обновление.");
            }

            // The stored value is read as DateTime ticks. A missing key or value, or a value that
            // is not a long, is swallowed and leaves the date null, which skips the check.
            DateTime? lastUpdatingDate = null;
            try
            {
                var key = Registry.CurrentUser.OpenSubKey(@"Software\IXDARIA\SysaVio");
                var value = key.GetValue("LastUpdating");
                key.Close();
                lastUpdatingDate = new DateTime((long)value);
            }
            catch { }

            if (lastUpdatingDate.HasValue && lastUpdatingDate.Value > SysaVio.Date)
            {
                throw new Exception("Установленная программа имеет более позднюю версию, чем версия в этом обновлении. Пожалуйста, загрузите и установите последнее обновление.");
            }
        }

        private void LoadAppPaths()
        {
            try
            {
                // GetValue returns null for a missing key, and ToString on null throws into the
                // empty catch, leaving BaseFolder unset.
                SysaVio.BaseFolder = Registry.GetValue(@"HKEY_CURRENT_USER\Software\IXDARIA\SysaVio\", "Path", "").ToString();
            }
            catch { }

            if (string.IsNullOrWhiteSpace(SysaVio.BaseFolder) || !File.Exists(SysaVio.ExeFile))
            {
                throw new Exception("Не удалось найти каталог с программой Регистр МО.\r\n\r\nУстановите программу, выполните ее настройку, а затем снова попробуйте установить обновление.");
            }
        }

        private void LoadSettings()
        {
            try
            {
                SysaVio.Paths = new PathConstants(SysaVio.BaseFolder);

                var appConfigurationFile = SysaVio.Paths.AppConfigurationFile;
                // A configuration file at the old location takes precedence over the current one.
                if (File.Exists(SysaVio.Paths.OldPaths.OldAppConfigurationFile))
                {
                    appConfigurationFile = SysaVio.Paths.OldPaths.OldAppConfigurationFile;
                }

                var dbSettings = (SetDatabase)Serializer.Load(appConfigurationFile, typeof(SetDatabase));

                // Only a local server gives a connection string and database file; otherwise both
                // stay unset.
                if (dbSettings.LocalServer)
                {
                    SysaVio.ConnectionString = UpdaterDbContext.GetConnectionString(dbSettings.DbFile);
                    SysaVio.DbFile = dbSettings.DbFile;
                }
            }
            catch (Exception e)
            {
                // Any failure here, such as a missing file or a settings object of another type,
                // is rethrown with the original as the inner exception.
                throw new Exception("Ошибка загрузки настроек программы.\r\n\r\nЗапустите программу, выполните настройку, а затем повторите попытку обновления.", e);

            }
        }

        private void CheckDatabaseConnection(string cs)
        {
            try
            {
                var serviceManagerService = new FbConfiguration(cs);
                try
                {
                    // A forced full shutdown with a zero timeout drops other attachments. Its
                    // errors are ignored, and the finally step always brings the database back
                    // online before the test connection.
                    serviceManagerService.DatabaseShutdown2(FbShutdownOnlineMode.Full, FbShutdownType.ForceShutdown, 0);
                }
                catch { }
                finally
                {
                    var serviceManagerService2 = new FbConfiguration(cs);
                    serviceManagerService2.DatabaseOnline2(FbShutdownOnlineMode.Normal);
                }

                using (var connection = new FbConnection(cs))
                {
                    connection.Open();
                }
            }
            catch (Exception e)
            {
                throw new Exception("Ошибка подключения к базе данных: " + e.Message, e);
            }
        }

        private void CheckLicenseDates()
        {
            IXDARIA.Data.Licensing.LicenseFile = SysaVio.Paths.LicenseFile;

            // The old licence file is used only when the current one is missing and the old one
            // exists.
            if (!File.Exists(IXDARIA.Data.Licensing.LicenseFile) && File.Exists(SysaVio.Paths.OldPaths.OldLicenseFile))
            {
                IXDARIA.Data.Licensing.LicenseFile = SysaVio.Paths.OldPaths.OldLicenseFile;
            }

            if (!IXDARIA.Data.Licensing.LicenseExists)
            {
                throw new Exception("Не найден файл лицензии!\r\n\r\nЗапустите Регистр МО и активируйте файл лицензии, а затем повторите попытку обновления.");
            }

            // An end date equal to the package date passes; only an earlier end date is refused.
            if (IXDARIA.Data.Licensing.EndDate.CompareTo(SysaVio.Date) < 0)
            {
                throw new Exception("Для вашей копии программы истек срок гарантийного сопровождения.\r\n\r\nЗапустите Регистр МО и активируйте действующий файл лицензии, а затем повторите попытку обновления.\r\n\r\nЧтобы получить действующий файл лицензии, обратитесь к разработчику.");
            }

            // The region set here picks the region-specific address scripts in UpdaterDbContext.
            SysaVio.Region = IXDARIA.Data.Licensing.Region;
        }

        private void CheckLincenseIdentity(string connectionString)
        {
            using (var connection = new FbConnection(connectionString))
            {
                connection.Open();
                // FirstOrDefault gives null when the row is absent, and the next check treats that
                // the same as a blank value.
                var identity = connection.Query<string>("select val from app_settings where id = 'IXDARIA.DATABASE.LICENSE'").FirstOrDefault();

                if (identity.IsNullOrWhiteSpace())
                {
                    throw new Exception("Не удалось проверить файл лицензии.\r\n\r\nЗапустите программу, выполните ее настройку, а затем снова попробуйте установить обновление.");
                }

                using (var cypher = new IXDARIACypher())
                {
                    var licenseId = Licensing.GetOnlyDC(cypher.DecryptString(identity));

                    if (licenseId.IsNullOrWhiteSpace())
                    {
                        throw new Exception("Не удалось проверить файл лицензии.\r\n\r\nЗапустите программу, выполните ее настройку, а затем снова попробуйте установить обновление.");
                    }

                    // The check passes if the decrypted value, with # removed, equals the
                    // district, or if it equals the settlement exactly. The run is refused only
                    // when both comparisons differ.
                    if (Licensing.District.ToString() != licenseId.Replace("#", "") && Licensing.Settlement != licenseId)
                    {
                        throw new Exception("Идентификатор базы данных не совпадает с установленной лицензией.\r\n\r\nУстановите нужную лицензию, а затем повторите попытку обновления.");
                    }
                }
            }
        }
        #endregion
    }
}
