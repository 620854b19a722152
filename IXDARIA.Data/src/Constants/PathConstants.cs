/*
 * Builds every path the program uses from three roots: the program folder given to the
 * constructor, the per-user application data folder, and the machine-wide application data folder.
 * Shipped files (database, reports, help, trees, schemes, maps) are under the program folder;
 * files the user creates (settings, licence, backups, exports, histories, merge data) are under
 * the user folder. Paths are computed on each read, and the file name helpers stamp the current
 * local time.
 */
using System;
using System.IO;

namespace IXDARIA.Data.Constants
{
    /// <summary>
    /// Пути программы: файлы поставки лежат в папке программы, данные пользователя - в его папке данных
    /// </summary>
    public class PathConstants
    {
        /// <summary>
        /// Defaults to the folder the running program was loaded from.
        /// </summary>
        public PathConstants() : this(AppDomain.CurrentDomain.BaseDirectory)
        {
        }

        public PathConstants(string baseFolder)
        {
            AppFolder = baseFolder;
            // Old locations share the same program folder.
            OldPaths = new OldPathConstants(baseFolder);
        }

        public string AppFolder { get; }

        /// <summary>
        /// Прежние места файлов (в папке программы), из которых файлы переносятся
        /// </summary>
        public OldPathConstants OldPaths { get; }

        /// <summary>
        /// Per-user roaming folder, for example %APPDATA%\IXDARIA\SysaVio; so settings, licence and
        /// backups differ per Windows user.
        /// </summary>
        public string DataFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IXDARIA", "SysaVio");
        /// <summary>
        /// Machine-wide folder shared by all users of the computer.
        /// </summary>
        public string SharedFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IXDARIA", "SysaVio");
        public string AppConfigurationFile => Path.Combine(DataFolder, "SysaVio.config.xml");
        public string LicenseFile => Path.Combine(DataFolder, "SysaVio.lic");
        public string LicensingFolder => Path.Combine(DataFolder, "Licensing");
        public string InterfaceSettingsFolder => Path.Combine(DataFolder, "Interface");

        /// <summary>
        /// The database and demo file ship with the program, but backups go to the user's folder,
        /// which is where the daily backup check looks.
        /// </summary>
        public string DatabaseFolder => Path.Combine(AppFolder, "Database");
        public string DatabaseDemoFile => Path.Combine(DatabaseFolder, "SysaVio.Demo.fdb");
        public string DatabaseBackupFolder => Path.Combine(DataFolder, "Backup");

        /// <summary>
        /// Report metadata ships with the program; export output is written under the user's
        /// folder, searches in Export\Search.
        /// </summary>
        public string ReportsFolder => Path.Combine(AppFolder, "Reports");
        public string ReportsCRMetadataFile => Path.Combine(ReportsFolder, "CRMetadata.xml");
        public string ReportsExportFolder => Path.Combine(DataFolder, "Export");
        public string ReportsSearchExcelExport => Path.Combine(ReportsExportFolder, "Search");

        public string HelpFolder => Path.Combine(AppFolder, "Help");
        public string HelpDocumentFile => Path.Combine(HelpFolder, "SysaVio.pdf");

        /// <summary>
        /// Маска файла дерева: {0} - имя дерева
        /// </summary>
        public string TreeFileMask => Path.Combine(AppFolder, "Trees", "{0}.xml");

        /// <summary>
        /// Export scheme and types ship with the program; the filled data file lives in the user's
        /// folder, its old place being GNIExport in the program folder.
        /// </summary>
        public string GNIExportFolder => Path.Combine(AppFolder, "GNIExport");
        public string GNIExportXmlTypesFolder => Path.Combine(GNIExportFolder, "XmlTypes");
        public string GNIExportSchemeFile => Path.Combine(GNIExportFolder, "Scheme.xml");
        public string GNIExportDataFile => Path.Combine(DataFolder, "GNIExportData.xml");

        /// <summary>
        /// Search schemes ship with the program; their history files are per user.
        /// </summary>
        public string StringSearchWarSchemeFile => Path.Combine(AppFolder, "StringSearch", "War.xml");
        public string StringSearchWarHistoryFile => Path.Combine(DataFolder, "StringSearch", "War.history.xml");
        public string StringSearchPVSSchemeFile => Path.Combine(AppFolder, "StringSearch", "PVS.xml");
        public string StringSearchPVSHistoryFile => Path.Combine(DataFolder, "StringSearch", "PVS.history.xml");

        /// <summary>
        /// Temporary database and log of a base merge go to the user's folder; the field maps ship
        /// with the program.
        /// </summary>
        public string BaseFusionDataFolder => Path.Combine(DataFolder, "BaseFusion");
        public string BaseFusionTempDatabaseFile => Path.Combine(BaseFusionDataFolder, "SysaVio.Temp.fdb");
        public string BaseFusionLogFile => Path.Combine(BaseFusionDataFolder, "BaseFusion.log");
        public string BaseFusionMapFile => Path.Combine(AppFolder, "BaseFusion", "Map.xml");
        public string BaseFusionWarMapFile => Path.Combine(AppFolder, "BaseFusion", "WarMap.xml");

        /// <summary>
        /// URLs are joined by plain concatenation, so the base address must already end with the
        /// needed separator.
        /// </summary>
        public string UpdatePageUrl => AppVersion.DevUpdatingWebSite;
        public string UpdateVersionUrl => AppVersion.DevUpdatingWebSite + AppVersion.UpdateVersionFile;
        public string UpdateDescriptionUrl => AppVersion.DevUpdatingWebSite + "rmo_description.html";

        public string GetTreeFileName(string treeName)
        {
            // Fills the mask, for example treeName War gives AppFolder\Trees\War.xml.
            return string.Format(TreeFileMask, treeName);
        }

        public string GetDatabaseBackupFileName()
        {
            // The yyyyMMdd_HHmmss stamp makes names sort by time; two calls in the same second
            // give the same name.
            return "SysaVio_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".fbk";
        }

        public string GetDatabaseStorageBackupFileName()
        {
            // Same stamp with a separate prefix, so storage backups are not mistaken for main
            // database backups.
            return "SysaVio.DocStorage_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".fbk";
        }

        public string GetDatabaseStorageUpdateBackupFileName()
        {
            // Extra _update_ part tells backups taken before a storage update apart from ordinary
            // storage backups.
            return "SysaVio.DocStorage_update_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".fbk";
        }
    }
}
