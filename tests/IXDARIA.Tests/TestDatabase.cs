/*
 * Builds one Firebird database file per test process by running db/create-db.sh through bash and
 * hands out connection strings to it. The solution root is found by climbing directories until
 * RegistrMO.sln appears, and the script is located from there. The shared file is made lazily on
 * first use; Execute then runs statements against it in one committed transaction.
 */
using System;
using System.Diagnostics;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;

namespace IXDARIA.Tests
{
    /// <summary>A database made by db/create-db.sh, once a test run.</summary>
    public static class TestDatabase
    {
        /// <summary>
        /// Create runs only on the first read of File, and every later read gets the same path.
        /// </summary>
        private static readonly Lazy<string> file = new Lazy<string>(() => Create("tests"));

        public static string Root
        {
            get
            {
                // The assembly folder is searched first, then the current directory, each upward
                // through its parents to the drive root.
                foreach (var start in new[] { Path.GetDirectoryName(typeof(TestDatabase).Assembly.Location), Directory.GetCurrentDirectory() })
                    for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                        if (System.IO.File.Exists(Path.Combine(dir.FullName, "RegistrMO.sln")))
                            return dir.FullName;
                throw new DirectoryNotFoundException("RegistrMO.sln");
            }
        }

        public static string File => file.Value;

        public static string ConnectionString => ConnectionStringFor(File);

        public static string Create(string name)
        {
            // The process id keeps concurrent runs apart, e.g. name "tests" in process 1234 gives
            // rmo_tests_1234.fdb.
            var path = Path.Combine(Path.GetTempPath(), $"rmo_{name}_{Process.GetCurrentProcess().Id}.fdb");
            var psi = new ProcessStartInfo("bash", $"\"{Path.Combine(Root, "db", "create-db.sh")}\" --force \"{path}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var p = Process.Start(psi))
            {
                // Error output is read to its end before waiting, so it is available for the
                // exception message.
                var err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException("create-db.sh failed: " + err);
            }
            return path;
        }

        /// <summary>Runs the statements on the test database in one transaction and commits it</summary>
        public static void Execute(params string[] sql)
        {
            using (var db = new FbDatabase(ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                foreach (var s in sql)
                    db.ExecuteSQLNonQuery(s);
                db.Commit();
            }
        }

        public static string ConnectionStringFor(string path) => new FbConnectionStringBuilder
        {
            DataSource = "localhost",
            Database = path,
            UserID = "SYSDBA",
            Password = "masterkey",
            Charset = "WIN1251"
        }.ToString();
    }
}
