namespace IXDARIA.Books.Properties
{
    /// <summary>
    /// Connection strings of the table adapters that are used before a connection is handed to
    /// them: both name the program's own database.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string ConnectionString4
        {
            get { return IXDARIA.Data.AppData.Settings.Database.GetConnectionString(); }
        }

        public string RegMOConnectionString
        {
            get { return IXDARIA.Data.AppData.Settings.Database.GetConnectionString(); }
        }
    }
}
