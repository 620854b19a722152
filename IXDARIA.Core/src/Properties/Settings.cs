/*
 * Exposes the assembly's application-scoped connection string, read-only at run time, through one
 * shared instance.
 */
namespace IXDARIA.Core.Properties
{
    /// <summary>
    /// Настройки сборки (строка подключения адаптеров таблиц до передачи им подключения программы)
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that concurrent access through Default is serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConnectionString
        {
            // Falls back to the DefaultSettingValue when the configuration has no entry.
            get { return ((string)(this["ConnectionString"])); }
        }
    }
}
