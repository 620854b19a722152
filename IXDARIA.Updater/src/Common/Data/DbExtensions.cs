/*
 * Reads and sets a Firebird generator by name, optionally inside a given transaction; gen_id with
 * a step of 0 returns the current value without advancing it, and rdb$database supplies exactly
 * one row.
 */
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using System.Linq;

namespace IXDARIA.Updater.Common.Data
{
    public static class DbExtensions
    {
        public static long GetGeneratorValue(this FbConnection c, string generatorName, FbTransaction t = null)
        {
            return c.Query<long>($"select gen_id({generatorName},0) from rdb$database", null, t).FirstOrDefault();
        }

        public static void SetGeneratorValue(this FbConnection c, string generatorName, long value, FbTransaction t = null)
        {
            c.Execute($"set generator {generatorName} to {value}", null, t);
        }
    }
}
