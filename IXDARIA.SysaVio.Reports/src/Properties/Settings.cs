namespace IXDARIA.SysaVio.Reports.Properties
{
    /// <summary>
    /// Строка подключения адаптеров таблиц до передачи им подключения программы: база программы
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string ConnectionString1
        {
            get { return IXDARIA.Data.AppData.Settings.Database.GetConnectionString(); }
        }
    }
}
