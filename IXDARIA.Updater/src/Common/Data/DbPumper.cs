/*
 * Copies rows and generator values from a source Firebird database into a destination one. Pump
 * first reads both schemas over one pair of connections. It keeps the tables found in both
 * databases and their shared non-computed columns, builds a SELECT and an INSERT for each table,
 * and copies the generator values. Each table is then copied in parallel by PumpTable, which opens
 * its own connections, and the optional busy indicator advances once per table.
 */
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using System.Threading.Tasks;
using IXDARIA.Updater.Common.Mvvm;

namespace IXDARIA.Updater.Common.Data
{
    public class DbPumper
    {
        private readonly string sourceConnectionString;
        private readonly string destConnectionString;
        private readonly IBusyIndicator busy;
        private readonly string busyText;

        public DbPumper(string sourceConnectionString, string destConnectionString, IBusyIndicator busy = null, string busyText = null)
        {
            this.sourceConnectionString = sourceConnectionString;
            this.destConnectionString = destConnectionString;
            this.busy = busy;
            this.busyText = busyText;
        }
        
        public void Pump(params string[] ignoreTables)
        {
            busy?.UseIndeterminate();

            IEnumerable<TableMetadata> tables = null;

            using (var oldc = new FbConnection(this.sourceConnectionString))
            using (var newc = new FbConnection(this.destConnectionString))
            {
                oldc.Open();
                newc.Open();

                var oldTables = oldc.GetTables().ToList();
                var newTables = newc.GetTables().ToList();

                var oldColumnsList = oldc.GetColumns(null).Where(x => !x.IsComputed);
                var newColumnsList = newc.GetColumns(null).Where(x => !x.IsComputed);

                // Ignored names are uppercased before the comparison but table names are not, so
                // passing "users" skips a table listed as USERS.
                tables = newTables.Intersect(oldTables).Where(x => !ignoreTables.Any(it => it.ToUpper() == x)).Select(t =>
                {
                    var oldColumns = oldColumnsList.Where(x => x.Table == t).Select(x => x.Name);
                    // This column list comes from the destination and feeds both statements, so
                    // each selected column lines up with an @parameter of the same name.
                    var newColumns = newColumnsList.Where(x => x.Table == t).Select(x => x.Name).Intersect(oldColumns);

                    return new TableMetadata
                    {
                        Name = t,
                        SelectSql = DbSchemaExtensions.GetSelectQuery(t, newColumns),
                        InsertSql = DbSchemaExtensions.GetInsertQuery(t, newColumns)
                    };
                }).ToList();

                var oldGens = oldc.GetGenerators().ToList();
                var newGens = newc.GetGenerators().ToList();

                // Generators present in both databases take the source's current value.
                foreach (var gen in oldGens.Intersect(newGens))
                    newc.SetGeneratorValue(gen, oldc.GetGeneratorValue(gen, null), null);
            }

            // The maximum is the table count plus one, and the extra step is used up at once for
            // the schema pass: with 5 tables the value starts at 1 and ends at 6.
            busy?.UseProgressBar(0, tables.Count() + 1, 0);
            busy?.Increment();

            // Workers run at the same time, so the busy indicator is called from several threads.
            Parallel.ForEach(tables, t =>
            {
                this.PumpTable(t);
                busy?.Increment();
                busy?.SetText((this.busyText + $" ({busy.GetValue()} из {tables.Count()})").Trim());
            });
        }
        
        private void PumpTable(TableMetadata table)
        {
            using (var oldc = new FbConnection(this.sourceConnectionString))
            using (var newc = new FbConnection(this.destConnectionString))
            {
                oldc.Open();
                newc.Open();

                using (var trans = newc.BeginTransaction())
                {
                    var i = 0;
                    foreach (var x in oldc.Query(table.SelectSql))
                    {
                        SqlMapper.Execute(newc, table.InsertSql, x, trans);
                        // Every 1000 rows CommitRetaining commits the batch but keeps the
                        // transaction usable; with 2500 rows, commits happen at 1000 and 2000, and
                        // the final Commit writes the last 500.
                        if (++i >= 1000)
                        {
                            i = 0;
                            trans.CommitRetaining();
                        }
                    }

                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Holds the prebuilt statements for one table; Name is not read by the copy itself.
        /// </summary>
        private class TableMetadata
        {
            public string Name { get; set; }
            public string InsertSql { get; set; }
            public string SelectSql { get; set; }
        }
        
    }
}
