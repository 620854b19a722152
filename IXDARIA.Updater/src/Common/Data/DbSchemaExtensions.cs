/*
 * Reads Firebird schema metadata through GetSchema and builds the SQL text used for copying. Names
 * containing "$", such as the RDB$ system objects, are filtered out of tables, generators and
 * columns. The generated statements uppercase and double-quote column names but leave table names
 * unquoted.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXDARIA.Updater.Common.Data
{
    public static class DbSchemaExtensions
    {
        public static IEnumerable<string> GetTables(this FbConnection c, FbTransaction t = null)
        {
            // Row column 2 holds the name and column 3 the type, and only plain "TABLE" entries
            // are kept.
            return c.GetSchema("Tables").Rows.Cast<System.Data.DataRow>().Where(x => (x[3].ToString() == "TABLE") && (!x[2].ToString().Contains("$"))).Select(x => x[2].ToString());
        }

        public static IEnumerable<string> GetGenerators(this FbConnection c, FbTransaction t = null)
        {
            return c.GetSchema("Generators").Rows.Cast<System.Data.DataRow>().Select(x => x[2].ToString()).Where(x => !x.Contains("$"));
        }

        public class ColumnMetadata
        {
            public string Name { get; set; }
            public string Table { get; set; }
            public bool IsComputed { get; set; }
        }

        public static IEnumerable<ColumnMetadata> GetColumns(this FbConnection c, string table)
        {
            // A null table lists the columns of all tables. A column counts as computed when
            // COMPUTED_SOURCE is non-blank.
            return c.GetSchema("Columns", new string[] { null, null, table?.ToUpper() }).Rows.Cast<System.Data.DataRow>()
                .Where(x => !x["TABLE_NAME"].ToString().Contains("$")).Select(x => new ColumnMetadata
                {
                    Table = x["TABLE_NAME"].ToString(),
                    Name = x["COLUMN_NAME"].ToString(),
                    IsComputed = !string.IsNullOrWhiteSpace(x["COMPUTED_SOURCE"]?.ToString())
                });
        }

        public static string GetInsertQuery(string table, IEnumerable<string> columns)
        {
            // For table T with columns Id and name this gives INSERT INTO T ("ID", "NAME") values
            // (@Id, @name);
            return $"INSERT INTO {table} ({string.Join(", ", columns.Select(x => "\"" + x.ToUpper() + "\""))}) values ({ string.Join(", ", columns.Select(x => "@" + x))});";
        }

        public static string GetSelectQuery(string table, IEnumerable<string> columns)
        {
            return $"SELECT {string.Join(", ", columns.Select(x => "\"" + x.ToUpper() + "\""))} FROM {table}";
        }
    }
}
