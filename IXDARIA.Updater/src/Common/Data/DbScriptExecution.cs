/*
 * Turns SQL text, either a list of strings or a Firebird script file, into DbScriptCommand items
 * and runs them against a Firebird database with Dapper. Execute runs a sequence on one new
 * connection inside one transaction; ExecuteParallel splits a sequence into blocks and runs each
 * block through Execute on its own connection at the same time; ExecuteScript runs on a caller's
 * open connection. The optional busy indicator reports progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using IXDARIA.Updater.Common.Mvvm;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using System.Threading.Tasks;
using System.Collections.Concurrent;

namespace IXDARIA.Updater.Common.Data
{
    public static class DbScriptExecution
    {
        public static IEnumerable<DbScriptCommand> AsDbScript(this IEnumerable<string> strings)
        {
            // Every string gets the same fixed statement type, since no parsing is done here.
            return strings.Select(x => new DbScriptCommand { Text = x, Type = (SqlStatementType)80 });
        }

        public static IEnumerable<DbScriptCommand> AsDbScript(this FileInfo f)
        {
            var script = new FbScript(File.ReadAllText(f.FullName, Encoding.Default));
            // Unrecognized statements are marked ignored so Parse can continue past them.
            script.UnknownStatement += (s, e) => e.Ignore = true;
            script.Parse();
            return script.Results.Select(x => new DbScriptCommand { Type = x.StatementType, Text = x.Text });
        }

        public static void ExecuteScriptParallel(this FbConnection c, IEnumerable<DbScriptCommand> script, IBusyIndicator busy = null, int blockSize = 1000)
        {
            ExecuteParallel(script, c.ConnectionString, busy, blockSize);
        }

        public static void Execute(this IEnumerable<DbScriptCommand> script, string connectionString, int commitAfter = 1000)
        {
            using (var connection = new FbConnection(connectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    var commitCounter = 0;
                    foreach (var command in script)
                    {
                        connection.Execute(command.Text, command.Param, transaction);
                        commitCounter++;
                        // With 2500 commands and commitAfter 1000, CommitRetaining runs after
                        // commands 1000 and 2000, and the final Commit covers the last 500; if a
                        // command throws, the using disposes the transaction without the final
                        // Commit.
                        if (commitCounter >= commitAfter)
                        {
                            commitCounter = 0;
                            transaction.CommitRetaining();
                        }
                    }
                    transaction.Commit();
                }
            }
        }

        public static void ExecuteParallel(this IEnumerable<DbScriptCommand> script, string connectionString, IBusyIndicator busy = null, int blockSize = 1000)
        {
            // Groups by position, so 2500 commands with blockSize 1000 give blocks of 1000, 1000
            // and 500 in script order.
            var blocks = script.Select((x, i) => new { Value = x, Index = i }).GroupBy(x => x.Index / blockSize).Select(x => x.Select(v => v.Value).ToList()).ToList();
            if(busy != null)
            {
                // The maximum is the block count plus one because of the extra Increment just
                // below, so the bar reaches 4 of 4 for three blocks.
                busy.UseProgressBar(0, blocks.Count + 1, 0);
            }
            busy?.Increment();
            // Blocks run concurrently in no fixed order, each on its own connection and
            // transaction, so one block's work is not ordered against another's.
            Parallel.ForEach(blocks, b =>
            {
                b.Execute(connectionString);
                busy?.Increment();
            });
        }

        public static void ExecuteScript(this FbConnection c, IEnumerable<DbScriptCommand> script, IBusyIndicator busy = null, bool autoCommit = false)
        {
            if (busy != null)
            {
                // Count() enumerates the script once here and the loop enumerates it again.
                busy.UseProgressBar(0, script.Count(), 0);
            }
            FbTransaction t = null;
            // With autoCommit, t stays null and commands run without an explicit transaction.
            if (!autoCommit)
            {
                t = c.BeginTransaction();
            }
            try
            {
                foreach (var cmd in script)
                {
                    c.Execute(cmd.Text, cmd.Param, t);
                    if(busy != null)
                    {
                        busy.Increment();
                    }
                }
                t?.Commit();
            }
            finally
            {
                // If a command throws, t is disposed without Commit.
                t?.Dispose();
            }
        }
    }

    public class DbConstraint
    {
        public string OnSql;
        public string OffSql;

        /// <summary>
        /// Parameters come in off-then-on order, the reverse of the field declarations.
        /// </summary>
        public DbConstraint(string off, string on)
        {
            this.OnSql = on;
            this.OffSql = off;
        }
    }
}
