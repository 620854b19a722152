/*
 * Moves settings, license and history files and folders from their old locations to the current
 * ones in AppData.Constants.Paths, one pair after another. Each move copies and then deletes the
 * source, so a later Run finds nothing to move and does nothing.
 */
using System.IO;
using IXDARIA.Core;
using IXDARIA.Data.Constants;

namespace IXDARIA.Data.SettingsConverter
{
    /// <summary>
    /// Переносит файлы настроек с прежних мест (папка программы) в папку данных пользователя
    /// </summary>
    public static class Converter
    {
        public static void Run()
        {
            PathConstants paths = AppData.Constants.Paths;
            MoveFile(paths.OldPaths.OldAppConfigurationFile, paths.AppConfigurationFile);
            MoveFolder(paths.OldPaths.OldDatabaseBackupFolder, paths.DatabaseBackupFolder);
            MoveFile(paths.OldPaths.OldGNIExportDataFile, paths.GNIExportDataFile);
            MoveFolder(paths.OldPaths.OldInterfaceSettingsFolder, paths.InterfaceSettingsFolder);
            MoveFile(paths.OldPaths.OldLicenseFile, paths.LicenseFile);
            MoveFolder(paths.OldPaths.OldLicensingFolder, paths.LicensingFolder);
            MoveFile(paths.OldPaths.OldStringSearchPVSHistoryFile, paths.StringSearchPVSHistoryFile);
            MoveFile(paths.OldPaths.OldStringSearchWarHistoryFile, paths.StringSearchWarHistoryFile);
        }

        private static void MoveFile(string source, string dest)
        {
            // A missing source is skipped, which covers paths that never existed and ones already
            // moved.
            if (!File.Exists(source))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(dest));
            // Overwrite is on, so a file already at the destination is replaced by the old one.
            File.Copy(source, dest, true);
            File.Delete(source);
        }

        private static void MoveFolder(string source, string dest)
        {
            if (!Directory.Exists(source))
                return;
            // The source tree is deleted only after DirectoryCopy returns; if the copy throws, the
            // old folder stays and the remaining pairs in Run are not processed.
            FilesAndFolders.DirectoryCopy(source, dest);
            Directory.Delete(source, true);
        }
    }
}
