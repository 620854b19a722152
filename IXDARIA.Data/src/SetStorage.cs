/*
 * Holds the connection parameters for the document-storage Firebird database. The defaults point
 * to a local server and to a file in the program's database folder.
 */
using System.IO;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Data
{
    /// <summary>
    /// Подключение к базе хранилища файлов
    /// </summary>
    public class SetStorage
    {
        public string Server { get; set; } = "localhost";

        public string DbFile { get; set; } = Path.Combine(AppData.Constants.Paths.DatabaseFolder, "SysaVio.DocStorage.fdb");

        public string UserName { get; set; } = "SYSDBA";

        public string Password { get; set; } = "masterkey";

        public string GetConnectionString()
        {
            // The string is built fresh on each call, so property changes apply the next time it
            // is requested. Charset WIN1251 and dialect 3 are fixed.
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
