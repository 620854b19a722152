/*
 * Holds the settings sections. Every section starts as a new default object, and only the Database
 * section is read from and written to the XML configuration file. Load builds a fresh instance and
 * publishes it as AppData.Settings, so code still holding the previous instance keeps its old
 * values.
 */
using System.IO;
using System.Xml.Serialization;

namespace IXDARIA.Data
{
    /// <summary>
    /// Разделы настроек. Раздел Database хранится в файле Paths.AppConfigurationFile,
    /// остальные читают и пишут таблицу APP_SETTINGS через SettingsService.
    /// </summary>
    public class SettingsItems
    {
        public SetAdministration Administration { get; } = new SetAdministration();
        /// <summary>
        /// The private setter lets Load swap in the deserialized section; every other section stays
        /// the same object for the life of the instance.
        /// </summary>
        public SetDatabase Database { get; private set; } = new SetDatabase();
        public SetDocs Docs { get; } = new SetDocs();
        public SetFNS FNS { get; } = new SetFNS();
        public SetLands Lands { get; } = new SetLands();
        public SetMP MP { get; } = new SetMP();
        public SetNotary Notary { get; } = new SetNotary();
        public SetPKniga PKniga { get; } = new SetPKniga();
        public SetPVS PVS { get; } = new SetPVS();
        public SetRegion Region { get; } = new SetRegion();
        public SetReports Reports { get; } = new SetReports();
        public SetSavingService Service { get; } = new SetSavingService();
        public SetWar War { get; } = new SetWar();

        public static void Load()
        {
            SettingsItems settings = new SettingsItems();
            string file = AppData.Constants.Paths.AppConfigurationFile;
            // Without the file the default SetDatabase is kept, so a first start still has a
            // Database section.
            if (File.Exists(file))
            {
                using (FileStream fs = File.OpenRead(file))
                    settings.Database = (SetDatabase)new XmlSerializer(typeof(SetDatabase)).Deserialize(fs);
            }
            // This is assigned only after reading succeeds, so a deserialization error leaves the
            // previous AppData.Settings in place.
            AppData.Settings = settings;
        }

        public void SaveSettings()
        {
            string file = AppData.Constants.Paths.AppConfigurationFile;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // File.Create truncates, so the file ends up holding exactly the current Database
            // section; the folder is created first so a first save works.
            using (FileStream fs = File.Create(file))
                new XmlSerializer(typeof(SetDatabase)).Serialize(fs, Database);
        }
    }
}
