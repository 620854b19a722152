/*
 * Wraps one Firebird connection and at most one explicit transaction, which every command and
 * Dapper call made through it joins. A caller opens the connection, either from a connection
 * string or from a database file and server, and may begin a transaction. It then runs SQL either
 * as format strings filled with literal text such as GetSQLValue returns, or as Dapper queries
 * with bound parameters, and commits or rolls back. Close and Dispose discard a pending
 * transaction before closing. Backup and restore go through the Firebird services API with an
 * unpooled copy of the connection string, while the static members manage the server itself: its
 * service and its alias file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using Microsoft.Win32;

namespace IXDARIA.Core.Database
{
    /// <summary>
    /// Подключение к базе данных Firebird с одной текущей транзакцией
    /// </summary>
    public class FbDatabase : IDisposable
    {
        /// <summary>
        /// Service name passed to net start and net stop.
        /// </summary>
        private const string FbServiceName = "FirebirdServerDefaultInstance";

        private FbConnection _Connection;
        /// <summary>
        /// While set, every command and Dapper call is bound to this transaction.
        /// </summary>
        private FbTransaction _Transaction;

        public FbDatabase() : this(string.Empty) { }

        public FbDatabase(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public FbConnection Connection
        {
            get { return _Connection; }
        }

        /// <summary>
        /// Текущая транзакция; null, если транзакция не начата (запросы идут в автоматической транзакции)
        /// </summary>
        public FbTransaction Transaction
        {
            get { return _Transaction; }
        }

        public ConnectionState ConnectionState
        {
            // Reports Closed when no connection object exists yet or after Dispose.
            get { return _Connection == null ? ConnectionState.Closed : _Connection.State; }
        }

        #region Open / Close
        public void Open()
        {
            // A connection that is already open is reused; any other existing one, closed or
            // broken, is disposed and replaced by a new one built from the current
            // ConnectionString.
            if (_Connection != null && _Connection.State == ConnectionState.Open)
                return;
            _Connection?.Dispose();
            _Connection = new FbConnection(ConnectionString);
            _Connection.Open();
        }

        public void Open(string connectionString)
        {
            // Close first so a pending transaction is discarded before the connection string
            // changes.
            Close();
            ConnectionString = connectionString;
            Open();
        }

        /// <summary>
        /// Подключение к файлу базы на указанном сервере с учетными данными текущей строки подключения
        /// </summary>
        public void Open(string dbFile, string server)
        {
            // Starts from the current connection string, so its user, password and other settings
            // carry over; only the database file and the server are replaced.
            FbConnectionStringBuilder csb = new FbConnectionStringBuilder(ConnectionString ?? string.Empty);
            csb.Database = dbFile;
            csb.DataSource = server;
            // Fixed default credentials are filled in only when no user is set.
            if (string.IsNullOrEmpty(csb.UserID))
            {
                csb.UserID = "SYSDBA";
                csb.Password = "masterkey";
            }
            // An empty or NONE charset is replaced with WIN1251; any other charset is kept.
            if (string.IsNullOrEmpty(csb.Charset) || csb.Charset == "NONE")
                csb.Charset = "WIN1251";
            Open(csb.ToString());
        }

        /// <summary>
        /// Незавершенная транзакция откатывается; закрытое соединение остается в Connection (его можно открыть снова)
        /// </summary>
        public void Close()
        {
            // The transaction is dropped before the connection closes, and the field is cleared so
            // later commands run without it.
            if (_Transaction != null)
            {
                _Transaction.Dispose();
                _Transaction = null;
            }
            if (_Connection != null)
                _Connection.Close();
        }

        public void Dispose()
        {
            // Unlike Close, the connection object is released too; a later Open builds a new one.
            Close();
            if (_Connection != null)
            {
                _Connection.Dispose();
                _Connection = null;
            }
        }
        #endregion

        #region Transactions
        public void BeginTransaction()
        {
            // A transaction still in progress is committed, not rolled back, before the new one
            // starts, so its work persists. Open must have been called first, or there is no
            // connection to start from.
            if (_Transaction != null)
                _Transaction.Commit();
            _Transaction = _Connection.BeginTransaction();
        }

        public void Commit()
        {
            // Without an active transaction this does nothing; afterwards commands run without an
            // explicit transaction until BeginTransaction is called again.
            if (_Transaction == null)
                return;
            _Transaction.Commit();
            _Transaction.Dispose();
            _Transaction = null;
        }

        public void CommitRetaining()
        {
            // Commits the work but keeps the same transaction open, so _Transaction stays set and
            // later commands keep using it.
            if (_Transaction != null)
                _Transaction.CommitRetaining();
        }

        public void Rollback()
        {
            if (_Transaction == null)
                return;
            _Transaction.Rollback();
            _Transaction.Dispose();
            _Transaction = null;
        }

        public void RollbackRetaining()
        {
            // Undoes the work but keeps the transaction open; _Transaction is kept.
            if (_Transaction != null)
                _Transaction.RollbackRetaining();
        }
        #endregion

        #region SQL
        /// <summary>
        /// Текст запроса; при наличии аргументов подставляются через string.Format
        /// </summary>
        private FbCommand CreateCommand(string sql, object[] args)
        {
            // Formatting runs only when arguments are given, so SQL without arguments may contain
            // literal braces, while SQL with arguments must double them. Example: "UPDATE T SET A
            // = {0} WHERE ID = {1}" with the arguments "'x'" and 7 gives "UPDATE T SET A = 'x'
            // WHERE ID = 7".
            if (args != null && args.Length > 0)
                sql = string.Format(sql, args);
            // The command joins the current transaction, or none when _Transaction is null.
            return new FbCommand(sql, _Connection, _Transaction);
        }

        public FbDataReader ExecuteSQL(string sql, params object[] args)
        {
            // The command and the open reader are left to the caller, who must read and dispose
            // the reader.
            return CreateCommand(sql, args).ExecuteReader();
        }

        public object ExecuteSQLScalar(string sql, params object[] args)
        {
            using (FbCommand cmd = CreateCommand(sql, args))
            {
                object value = cmd.ExecuteScalar();
                // Сервер 2.5 возвращал COUNT как INTEGER (вызывающие приводят результат к int), 3.0 - как BIGINT
                if (value is long l && l >= int.MinValue && l <= int.MaxValue)
                    return (int)l;
                return value;
            }
        }

        public int ExecuteSQLNonQuery(string sql, params object[] args)
        {
            using (FbCommand cmd = CreateCommand(sql, args))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Следующее значение генератора
        /// </summary>
        public int GenID(string generatorName)
        {
            // Advances the generator by one and returns the new value; a value beyond int range
            // makes Convert.ToInt32 throw OverflowException. generatorName goes into the SQL text
            // as is, so it must be the generator's identifier.
            return Convert.ToInt32(ExecuteSQLScalar("SELECT GEN_ID(" + generatorName + ", 1) FROM RDB$DATABASE"));
        }

        public IEnumerable<T> Query<T>(string sql, object param = null)
        {
            // The current transaction is passed so the query sees and joins its uncommitted work;
            // Dapper binds parameters from param's members instead of formatting them into the
            // text.
            return _Connection.Query<T>(sql, param, _Transaction);
        }

        public IEnumerable<dynamic> Query(string sql, object param = null)
        {
            return _Connection.Query(sql, param, _Transaction);
        }

        public int Execute(string sql, object param = null)
        {
            return _Connection.Execute(sql, param, _Transaction);
        }

        public IDataReader QueryReader(string sql, object param = null)
        {
            // The caller owns the returned reader and must dispose it.
            return _Connection.ExecuteReader(sql, param, _Transaction);
        }

        /// <summary>
        /// Значение в виде литерала SQL
        /// </summary>
        public static string GetSQLValue(object value)
        {
            // The type checks run in order. DateTime and Enum both implement IFormattable, so they
            // must be tested before it; otherwise a date would get the general pattern and an enum
            // its name.
            if (value == null || value == DBNull.Value)
                return "NULL";
            // Single quotes are doubled: it's becomes 'it''s'.
            if (value is string s)
                return "'" + s.Replace("'", "''") + "'";
            if (value is DateTime dt)
                return dt.TimeOfDay == TimeSpan.Zero
                    ? "'" + dt.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'"
                    : "'" + dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (value is bool b)
                return b ? "1" : "0";
            if (value is Enum)
                return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            if (value is IFormattable f)
                return f.ToString(null, CultureInfo.InvariantCulture);
            // Any other type is quoted from ToString, with its quotes doubled as for strings.
            return "'" + value.ToString().Replace("'", "''") + "'";
        }
        #endregion

        #region Backup / Restore
        private string ServiceConnectionString()
        {
            FbConnectionStringBuilder csb = new FbConnectionStringBuilder(ConnectionString);
            // Service operations get a copy with pooling off; ConnectionString itself is
            // unchanged.
            csb.Pooling = false;
            return csb.ToString();
        }

        /// <summary>
        /// Резервное копирование базы в файл options.BackupFolder\options.FileName (Verbose - ожидание завершения)
        /// </summary>
        public void BackupDatabase(BackupOptions options)
        {
            string file = Path.Combine(options.BackupFolder, options.FileName);
            FbBackup backup = new FbBackup(ServiceConnectionString());
            backup.BackupFiles.Add(new FbBackupFile(file));
            // Transactions in limbo are ignored rather than failing the backup.
            backup.Options = FbBackupFlags.IgnoreLimbo;
            backup.Verbose = true;
            // Each line of server output goes to Trace.
            backup.ServiceOutput += (s, e) => Trace.WriteLine(e.Message);
            backup.Execute();
            if (!string.IsNullOrEmpty(options.ExternalBackupFile))
            {
                // ExternalBackupFile is used as a folder: it is created if missing and receives a
                // copy under the same FileName, overwriting any existing one.
                if (!Directory.Exists(options.ExternalBackupFile))
                    Directory.CreateDirectory(options.ExternalBackupFile);
                File.Copy(file, Path.Combine(options.ExternalBackupFile, options.FileName), true);
            }
            if (!options.SilentMode)
                MessageBox.Show("Резервная копия базы данных создана:\r\n" + file, "Резервное копирование",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Восстановление базы из резервной копии с заменой текущей.
        /// Возвращает 1 после восстановления, 0 при отказе пользователя
        /// </summary>
        public int RestoreDatabase(RestoreOptions options, bool silentMode)
        {
            string file = options.BackupFile;
            // An explicit BackupFile is used directly, with no dialog or confirmation in either
            // mode.
            if (string.IsNullOrEmpty(file))
            {
                if (silentMode)
                {
                    // Silent mode takes the newest *.fbk in BackupFolder by last write time and
                    // returns 0 when there is none. BackupFolder must exist, or GetFiles throws.
                    file = new DirectoryInfo(options.BackupFolder).GetFiles("*.fbk")
                        .OrderByDescending(f => f.LastWriteTime).Select(f => f.FullName).FirstOrDefault();
                    if (file == null)
                        return 0;
                }
                else
                {
                    using (OpenFileDialog ofd = new OpenFileDialog())
                    {
                        ofd.InitialDirectory = options.BackupFolder;
                        ofd.Filter = "Резервные копии (*.fbk)|*.fbk|Все файлы (*.*)|*.*";
                        ofd.Title = "Выберите резервную копию базы данных";
                        if (ofd.ShowDialog() != DialogResult.OK)
                            return 0;
                        file = ofd.FileName;
                    }
                    // The user must confirm replacing the current database; any answer but Yes
                    // returns 0.
                    if (MessageBox.Show("Текущая база данных будет заменена данными из резервной копии:\r\n" + file + "\r\nПродолжить?",
                        "Восстановление базы данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return 0;
                }
            }
            // The connection is closed and all pools are cleared so no connection from this
            // process stays attached to the database being replaced. The connection stays closed
            // afterwards, and the caller must open it again.
            Close();
            FbConnection.ClearAllPools();
            FbRestore restore = new FbRestore(ServiceConnectionString());
            restore.BackupFiles.Add(new FbBackupFile(file));
            // Replace overwrites the existing database file instead of failing because it exists.
            restore.Options = FbRestoreFlags.Replace;
            restore.Verbose = true;
            restore.ServiceOutput += (s, e) => Trace.WriteLine(e.Message);
            restore.Execute();
            if (!silentMode)
                MessageBox.Show("База данных восстановлена. Программа будет перезапущена.", "Восстановление базы данных",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            return 1;
        }
        #endregion

        #region Server and aliases
        public static void StopFbServer()
        {
            RunServiceCommand("stop");
        }

        public static void StartFbServer()
        {
            RunServiceCommand("start");
        }

        private static void RunServiceCommand(string verb)
        {
            // Runs net start or net stop on the server service without a window and waits for it
            // to end; a nonzero exit code becomes an exception that names the command and the
            // code.
            ProcessStartInfo psi = new ProcessStartInfo("net", verb + " " + FbServiceName);
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new Exception("Не удалось выполнить команду \"net " + verb + " " + FbServiceName + "\", код " + p.ExitCode);
            }
        }

        /// <summary>
        /// Файл псевдонимов сервера: aliases.conf (2.5) или databases.conf (3.0)
        /// </summary>
        private static string GetAliasesFile()
        {
            // The server directory is looked up in order: the FIREBIRD environment variable, then
            // the registry DefaultInstance, then the last subdirectory of /etc/firebird by
            // descending name (of 2.5 and 3.0, 3.0 wins). If none is found, this throws.
            string root = Environment.GetEnvironmentVariable("FIREBIRD");
            if (string.IsNullOrEmpty(root))
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Firebird Project\Firebird Server\Instances"))
                    root = key?.GetValue("DefaultInstance") as string;
            }
            if (string.IsNullOrEmpty(root) && Directory.Exists("/etc/firebird"))
                root = Directory.GetDirectories("/etc/firebird").OrderByDescending(d => d).FirstOrDefault();
            if (string.IsNullOrEmpty(root))
                throw new Exception("Не найден каталог сервера Firebird");
            string aliases = Path.Combine(root, "aliases.conf");
            // aliases.conf is preferred when it exists; otherwise the databases.conf path is
            // returned even if that file does not exist.
            return File.Exists(aliases) ? aliases : Path.Combine(root, "databases.conf");
        }

        private static string GetAliasName(string line)
        {
            string l = line.Trim();
            // Comment lines and lines without '=' have no alias. Example: "  db1 = /data/db1.fdb"
            // gives db1.
            if (l.StartsWith("#") || l.IndexOf('=') < 0)
                return null;
            return l.Substring(0, l.IndexOf('=')).Trim();
        }

        public static bool CheckAlias(string alias)
        {
            string file = GetAliasesFile();
            // Names are compared case-insensitively, and a missing file means no alias.
            return File.Exists(file) && File.ReadAllLines(file)
                .Any(l => string.Equals(GetAliasName(l), alias, StringComparison.OrdinalIgnoreCase));
        }

        public static void RemoveAlias(string alias)
        {
            string file = GetAliasesFile();
            if (!File.Exists(file))
                return;
            // Rewrites the file without each line whose alias matches; comments and other entries
            // are kept. Nothing happens if the file is missing.
            File.WriteAllLines(file, File.ReadAllLines(file)
                .Where(l => !string.Equals(GetAliasName(l), alias, StringComparison.OrdinalIgnoreCase)).ToArray());
        }

        /// <summary>
        /// Записывает псевдоним базы; 0 при успехе, -1 при ошибке
        /// </summary>
        public static int CreateAlias(string alias, string path)
        {
            try
            {
                // An existing entry is removed first so the alias appears only once.
                if (CheckAlias(alias))
                    RemoveAlias(alias);
                // The leading newline keeps the entry on its own line even when the file lacks a
                // trailing newline.
                File.AppendAllText(GetAliasesFile(), Environment.NewLine + alias + " = " + path + Environment.NewLine);
                return 0;
            }
            catch
            {
                // Any exception, including a missing server directory or a failed write, is turned
                // into -1 instead of being thrown.
                return -1;
            }
        }
        #endregion
    }
}
