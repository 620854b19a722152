/*
 * Ensures that the local Firebird server is version 2.5. It asks the server for its version
 * through the services API. For any other major.minor version, it runs the uninstaller found in
 * the server's root folder, then the bundled 2.5 setup that matches the OS bitness. Both setups
 * run silently and are awaited, and a non-zero exit code stops the update with an exception.
 * Afterwards, when the installed program has a connection string, its database path is registered
 * under the alias RMO in aliases.conf.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Updater.Common.Mvvm;
using IXDARIA.Updater.Configuration;

namespace IXDARIA.Updater.Common
{
    public class FirebirdInstaller
    {
        readonly IBusyIndicator busy;
        readonly UpdaterContext context;

        public FirebirdInstaller(UpdaterContext context, IBusyIndicator busy)
        {
            this.busy = busy;
            this.context = context;
        }

        public void Update()
        {
            busy.SetTitle("Обновление Firebird");
            busy.SetText("Проверка версии...");
            var p = new FbServerProperties(null)
            {
                ConnectionString = "data source=localhost;user id=SYSDBA;password=masterkey"
            };

            string fbVersion = string.Empty;
            try
            {
                // A failure here is rethrown as a user-facing exception that keeps the original as
                // its inner exception.
                fbVersion = p.GetServerVersion();
            }
            catch (Exception ex)
            {
                throw new Exception($"Ошибка получения сведений о сервере баз данных Firebird: {ex.Message}.\r\n\r\nУбедитесь, что сервер баз данных установлен и его служба запущена.", ex);
            }
            var version = FbServerProperties.ParseServerVersion(fbVersion);
            if (version == null)
            {
                throw new Exception("Неудалось определить версию сервера баз данных Firebird. Возможно Служба сервера баз данных не запущена.");
            }

            // Only 2.5 is left alone; any other version, older or newer, is uninstalled and
            // replaced.
            if (version.Major == 2 && version.Minor == 5) return;

            busy.SetText($"Удаление Firebird {version.Major}.{version.Minor}...");
            UninstallFirebird20(p.GetRootDirectory(), $"Firebird {version.Major}.{version.Minor}");
            busy.SetText($"Установка Firebird 2.5...");
            InstallFirebird25();

            if (!context.SysaVio.ConnectionString.IsNullOrWhiteSpace())
            {
                var csb = new FbConnectionStringBuilder(context.SysaVio.ConnectionString);
                // csb.Database is the database part of the program's connection string, and it
                // becomes the alias target.
                CreateAlias("RMO", csb.Database, p.GetRootDirectory());
            }
        }

        void UninstallFirebird20(string fbRootPath, string fbVersion)
        {
            // FirstOrDefault yields null when no unins*.exe exists, and File.Exists(null) is
            // false, so that case also ends in the exception below.
            var file = Directory.GetFiles(fbRootPath, "unins*.exe").FirstOrDefault();
            if (!File.Exists(file))
            {
                throw new Exception("Невозможно удалить " + fbVersion + ", так как отсутствует файл деинсталляции unins*.exe.");
            }

            var p = Process.Start(file, "/VERYSILENT /NORESTART");
            p.WaitForExit();
            if (p.ExitCode != 0)
            {
                throw new Exception($"Ошибка при удалении Firebird {fbVersion}, код возврата {p.ExitCode}");
            }
        }

        void InstallFirebird25()
        {
            var p = Process.Start(GetFirebirdSetupFile(), "/VERYSILENT /NORESTART");
            p.WaitForExit();
            if (p.ExitCode != 0)
            {
                throw new Exception("Ошибка при установке Firebird 2.5, код возврата " + p.ExitCode);
            }
        }

        string GetFirebirdSetupFile()
        {
            // The choice follows the operating system, not the bitness of this process.
            if (Environment.Is64BitOperatingSystem)
            {
                return Path.Combine(context.SoftFolder, "Firebird-2.5.3-x64.exe");
            }

            return Path.Combine(context.SoftFolder, "Firebird-2.5.3-x86.exe");
        }

        void CreateAlias(string Alias, string Database, string fbRootDirectory)
        {
            try
            {
                // An existing alias entry is removed before the new line is appended, and any
                // error in either step is swallowed, so alias registration never fails Update.
                if (FbDatabase.CheckAlias(Alias))
                {
                    FbDatabase.RemoveAlias(Alias);
                }

                File.AppendAllText(Path.Combine(fbRootDirectory, "aliases.conf"), "\r\n" + Alias + " = " + Database);
            }
            catch { }
        }
    }
}
