/*
 * Old settings locations inside the program folder, each property joining a fixed relative name to
 * the folder given to the constructor. PathConstants keeps the matching new locations, mostly in
 * the user's data folder, and exposes this class as OldPaths.
 */
using System.IO;

namespace IXDARIA.Data.Constants
{
    /// <summary>
    /// Места файлов настроек в прежних версиях (в папке программы)
    /// </summary>
    public class OldPathConstants
    {
        private readonly string _appFolder;

        public OldPathConstants(string appFolder)
        {
            // Not checked; a null folder makes each property throw from Path.Combine when read.
            _appFolder = appFolder;
        }

        /// <summary>
        /// For a folder C:\App this gives C:\App\SysaVio.config.xml, the same name
        /// AppConfigurationFile uses in the data folder.
        /// </summary>
        public string OldAppConfigurationFile => Path.Combine(_appFolder, "SysaVio.config.xml");
        public string OldDatabaseBackupFolder => Path.Combine(_appFolder, "Backup");
        public string OldGNIExportDataFile => Path.Combine(_appFolder, "GNIExport", "GNIExportData.xml");
        public string OldInterfaceSettingsFolder => Path.Combine(_appFolder, "Interface");
        public string OldLicenseFile => Path.Combine(_appFolder, "SysaVio.lic");
        public string OldLicensingFolder => Path.Combine(_appFolder, "Licensing");
        public string OldStringSearchPVSHistoryFile => Path.Combine(_appFolder, "StringSearch", "PVS.history.xml");
        public string OldStringSearchWarHistoryFile => Path.Combine(_appFolder, "StringSearch", "War.history.xml");
    }
}
