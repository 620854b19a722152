using System;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Data
{
    /// <summary>
    /// Подключение к базе данных и сведения о запуске; хранится в файле настроек
    /// </summary>
    public class SetDatabase
    {
        public string Server { get; set; } = "localhost";

        /// <summary>
        /// Файл базы данных или псевдоним сервера (RMO)
        /// </summary>
        public string DbFile { get; set; } = "RMO";

        public string UserName { get; set; } = "SYSDBA";

        public string Password { get; set; } = "masterkey";

        public bool LocalServer { get; set; } = true;

        /// <summary>
        /// Запомненный пользователь программы, -1 - нет
        /// </summary>
        public int UserID { get; set; } = -1;

        public DateTime Version { get; set; }

        public DateTime UpdateCheckedVersion { get; set; }

        public string BackupCopyFolder { get; set; } = string.Empty;

        public SetStorage Storage { get; set; } = new SetStorage();

        public string GetConnectionString()
        {
            return new FbConnectionStringBuilder
            {
                Charset = "WIN1251",
                DataSource = Server,
                Database = DbFile,
                Dialect = 3,
                UserID = UserName,
                Password = Password
            }.ConnectionString;
        }
    }
}
