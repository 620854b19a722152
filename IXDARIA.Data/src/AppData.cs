using Autofac;
using IXDARIA.Core.Database;
using IXDARIA.Data.Constants;

namespace IXDARIA.Data
{
    /// <summary>
    /// Общие данные приложения: настройки, пути, состояние сеанса, база данных и контейнер
    /// </summary>
    public static class AppData
    {
        private static SettingsItems _settings;

        /// <summary>
        /// Настройки; при первом обращении загружаются из файла (нужно и в режиме Elevate)
        /// </summary>
        public static SettingsItems Settings
        {
            get
            {
                if (_settings == null)
                    SettingsItems.Load();
                return _settings;
            }
            internal set { _settings = value; }
        }

        public static AppConstants Constants { get; } = new AppConstants();

        public static ServiceInfo Service { get; } = new ServiceInfo();

        public static FbDatabase Database { get; set; }

        public static Core.BugTracker.BugTracker BugTracker { get; } = new Core.BugTracker.BugTracker();

        public static IContainer Container { get; private set; }

        public static void InitContainer(IContainer container)
        {
            Container = container;
        }
    }
}
