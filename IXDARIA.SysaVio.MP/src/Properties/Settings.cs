namespace IXDARIA.SysaVio.MP.Properties
{
    /// <summary>
    /// Connection string of the table adapters used before a connection is handed to them: the
    /// program's own database.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string ConnectionString2
        {
            get { return IXDARIA.Data.AppData.Settings.Database.GetConnectionString(); }
        }
    }
}
