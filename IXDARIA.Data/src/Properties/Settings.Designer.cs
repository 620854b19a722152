namespace IXDARIA.Data.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        ///   Строка подключения адаптеров, которым не передано соединение: база из настроек программы.
        /// </summary>
        public string ConnectionString {
            get {
                return global::IXDARIA.Data.AppData.Settings.Database.GetConnectionString();
            }
        }
    }
}
