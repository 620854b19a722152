/*
 * Builds paths to the database files and SQL scripts stored in the db and sql folders beside the
 * updater, and opens Firebird connections to the database there. Each path is computed on every
 * read from the owning UpdaterContext, and the address script paths also include its current
 * Region. Each Use call opens its own connection, hands it to the callback and disposes it whether
 * the callback returns or throws.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.IO;

namespace IXDARIA.Updater.Configuration
{
    public class UpdaterDbContext
    {
        /// <summary>
        /// The owner is read on every property access, so a Region set later appears in paths read
        /// afterwards.
        /// </summary>
        private readonly UpdaterContext context;

        public UpdaterDbContext(UpdaterContext context)
        {
            this.context = context;
        }

        #region Db
        public string DbFolder
        {
            get { return Path.Combine(context.BaseFolder, "db"); }
        }
        public string SqlFolder
        {
            get { return Path.Combine(context.BaseFolder, "sql"); }
        }

        public string File
        {
            get { return Path.Combine(DbFolder, "SysaVio.fdb"); }
        }

        public string StorageFile
        {
            get { return Path.Combine(DbFolder, "SysaVio.DocStorage.fdb"); }
        }

        public string AddressRegionsSqlFile
        {
            get { return Path.Combine(SqlFolder, "addresses.regions.sql"); }
        }

        /// <summary>
        /// The address item, type and okrug scripts are chosen by region, so SysaVio.Region must
        /// be set (by the licence check) before these paths are read.
        /// </summary>
        public string AddressItemsSqlFile
        {
            // For example, a Region of 42 gives sql\addresses.42.items.sql beneath the base
            // folder; the types and okrugs files follow the same pattern.
            get { return Path.Combine(SqlFolder, $"addresses.{context.SysaVio.Region}.items.sql"); }
        }

        public string AddressTypesSqlFile
        {
            get { return Path.Combine(SqlFolder, $"addresses.{context.SysaVio.Region}.types.sql"); }
        }

        public string AddressOkrugsSqlFile
        {
            get { return Path.Combine(SqlFolder, $"addresses.{context.SysaVio.Region}.okrugs.sql"); }
        }

        public string OnPumpSqlFile
        {
            get { return Path.Combine(SqlFolder, "updater.migration.on-pump.sql"); }
        }

        public string AfterPumpSqlFile
        {
            get { return Path.Combine(SqlFolder, "updater.migration.after-pump.sql"); }
        }

        public string CustomReportsSqlFile
        {
            get { return Path.Combine(SqlFolder, "updater.customreports.sql"); }
        }

        public string IgnoreTablesList
        {
            get { return Path.Combine(SqlFolder, "updater.ignore-tables.list"); }
        }

        public string OkvedMapFile
        {
            get { return Path.Combine(SqlFolder, "updater.okved-map.list"); }
        }

        public string MilitaryIdFile
        {
            get { return Path.Combine(SqlFolder, "updater.military-id-checkbox.sql"); }
        }

        /// <summary>
        /// Targets a Firebird server on the local machine with fixed credentials, the WIN1251
        /// character set and dialect 3. Pooling is off, so closing a connection really detaches it
        /// instead of returning it to a pool.
        /// </summary>
        public static string GetConnectionString(string dbFile)
        {
            return new FbConnectionStringBuilder()
            {
                Charset = "WIN1251",
                Database = dbFile,
                DataSource = "localhost",
                Dialect = 3,
                UserID = "SYSDBA",
                Password = "masterkey",
                Pooling = false
            }.ConnectionString;
        }

        public string ConnectionString
        {
            get
            {
                // Points at the database beside the updater, not at the installed program's
                // database, whose connection string is held on SysaVio.
                return GetConnectionString(File);
            }
        }

        public T Use<T>(Func<FbConnection, T> dbFunc)
        {
            using (var connection = new FbConnection(ConnectionString))
            {
                connection.Open();
                // The result is returned after the using block disposes the connection, so a
                // deferred sequence that still reads from the connection would fail once
                // enumerated.
                return dbFunc.Invoke(connection);
            }
        }

        public void Use(Action<FbConnection> dbAction)
        {
            // Wraps the action in the function overload with a discarded true, so both overloads
            // share one open-and-dispose path.
            this.Use(c =>
            {
                dbAction.Invoke(c);
                return true;
            });
        }

        #endregion
    }
}
