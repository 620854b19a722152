// Stand-in for the EntityFramework.Firebird package (not served): one SELECT being built by
// SqlGenerator, with the value of its current row in terms of the FROM aliases.
using System.Collections.Generic;

namespace EntityFramework.Firebird.SqlGen
{
    internal sealed class SelectStatement
    {
        public string From;
        /// <summary>From is one table or derived table, without joins, named Alias.</summary>
        public bool SingleSource;
        public string Alias;
        public string Where;
        public List<string> GroupBy;
        public List<string> OrderBy = new List<string>();
        public string First;
        public string Skip;
        public bool Distinct;
        /// <summary>The row: SQL text of a scalar, or an OrderedDictionary of name to row.</summary>
        public object Row;

        /// <summary>Further WHERE, joins and projections can go into this SELECT itself.</summary>
        public bool IsPlain => !Distinct && GroupBy == null && First == null && Skip == null;
    }
}
