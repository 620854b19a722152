// Stand-in for the EntityFramework.Firebird package (not served): turns Entity Framework query
// command trees into Firebird 2.5/3.0 SQL. Relational nodes go into one SELECT while they can and
// nest as derived tables where they cannot; schema names are ignored; parameters are cast to
// their types so that Firebird never has to guess them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;

namespace EntityFramework.Firebird.SqlGen
{
    /// <summary>
    /// Generate turns a query command tree into one SQL string: Relation folds filter, projection,
    /// sort, skip, limit, distinct, join and apply nodes into a single SelectStatement while each
    /// merge test allows it, and otherwise renders the statement so far and nests it as a derived
    /// table under a new alias through Wrap and Derived. A row is either SQL text or an
    /// OrderedDictionary of nested rows, and Render flattens it into columns whose names are made
    /// unique, are at most 31 characters long and fall back to C1, C2 and so on. _variables maps
    /// each binding's variable name to the row of its input, so that Value can resolve variable and
    /// property references to column SQL. _aliases is kept for the life of the instance, so
    /// NewAlias never hands out the same alias twice within one generator.
    /// </summary>
    internal sealed class SqlGenerator
    {
        private static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>
        {
            { "Year", "YEAR" }, { "Month", "MONTH" }, { "Day", "DAY" }, { "Hour", "HOUR" }, { "Minute", "MINUTE" }, { "Second", "SECOND" },
        };

        private static readonly Dictionary<string, string> PlainFunctions = new Dictionary<string, string>
        {
            { "ToLower", "LOWER" }, { "ToUpper", "UPPER" }, { "Length", "CHAR_LENGTH" }, { "Left", "LEFT" }, { "Right", "RIGHT" },
            { "Replace", "REPLACE" }, { "Reverse", "REVERSE" }, { "Abs", "ABS" }, { "Ceiling", "CEILING" }, { "Floor", "FLOOR" },
            { "Power", "POWER" }, { "Round", "ROUND" }, { "Truncate", "TRUNC" },
        };

        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, "=" }, { DbExpressionKind.NotEquals, "<>" }, { DbExpressionKind.LessThan, "<" },
            { DbExpressionKind.LessThanOrEquals, "<=" }, { DbExpressionKind.GreaterThan, ">" }, { DbExpressionKind.GreaterThanOrEquals, ">=" },
            { DbExpressionKind.And, "AND" }, { DbExpressionKind.Or, "OR" }, { DbExpressionKind.Plus, "+" }, { DbExpressionKind.Minus, "-" },
            { DbExpressionKind.Multiply, "*" }, { DbExpressionKind.Divide, "/" },
            { DbExpressionKind.InnerJoin, "INNER JOIN" }, { DbExpressionKind.LeftOuterJoin, "LEFT OUTER JOIN" },
            { DbExpressionKind.FullOuterJoin, "FULL OUTER JOIN" }, { DbExpressionKind.CrossJoin, "CROSS JOIN" },
        };

        private readonly Dictionary<string, object> _variables = new Dictionary<string, object>();
        private readonly HashSet<string> _aliases = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public string Generate(DbQueryCommandTree tree) => Render(Relation(tree.Query, null), out _);

        private SelectStatement Relation(DbExpression e, string hint)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                {
                    var set = ((DbScanExpression)e).Target;
                    var alias = NewAlias(hint ?? "Extent");
                    var row = new OrderedDictionary();
                    foreach (var property in set.ElementType.Members.OfType<EdmProperty>())
                        row.Add(property.Name, Quote(alias) + "." + Quote(property.Name));
                    return new SelectStatement { From = Quote(set.Table ?? set.Name) + " " + Quote(alias), Alias = alias, SingleSource = true, Row = row };
                }
                case DbExpressionKind.Filter:
                {
                    var filter = (DbFilterExpression)e;
                    var s = Input(filter.Input, x => x.IsPlain);
                    s.Where = And(s.Where, Predicate(filter.Predicate));
                    return s;
                }
                case DbExpressionKind.Project:
                {
                    var project = (DbProjectExpression)e;
                    var s = Input(project.Input, x => !x.Distinct);
                    s.Row = Value(project.Projection);
                    return s;
                }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                case DbExpressionKind.CrossJoin:
                    return Join(e);
                case DbExpressionKind.OuterApply:
                case DbExpressionKind.CrossApply:
                    return Apply((DbApplyExpression)e);
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e, hint);
                case DbExpressionKind.Sort:
                {
                    var sort = (DbSortExpression)e;
                    var s = Input(sort.Input, x => x.IsPlain);
                    s.OrderBy = SortKeys(sort.SortOrder);
                    return s;
                }
                case DbExpressionKind.Skip:
                {
                    var skip = (DbSkipExpression)e;
                    var s = Input(skip.Input, x => x.IsPlain);
                    s.OrderBy = SortKeys(skip.SortOrder);
                    s.Skip = Count(skip.Count);
                    return s;
                }
                case DbExpressionKind.Limit:
                {
                    var limit = (DbLimitExpression)e;
                    var s = Relation(limit.Argument, hint);
                    if (s.First != null)
                        s = Wrap(s, hint);
                    s.First = Count(limit.Limit);
                    return s;
                }
                case DbExpressionKind.Distinct:
                {
                    var s = Relation(((DbDistinctExpression)e).Argument, hint);
                    if (s.First != null || s.Skip != null)
                        s = Wrap(s, hint);
                    s.Distinct = true;
                    s.OrderBy.Clear();
                    return s;
                }
                case DbExpressionKind.UnionAll:
                {
                    var union = (DbUnionAllExpression)e;
                    var left = Relation(union.Left, hint);
                    var sql = Render(UnionBranch(left), out var names) + "\nUNION ALL\n" + Render(UnionBranch(Relation(union.Right, hint)), out _);
                    return Derived(sql, left.Row, names, "UnionAll");
                }
                case DbExpressionKind.NewInstance:
                {
                    // a collection of rows without a table, such as the single row under a top-level Any()
                    var rows = ((DbNewInstanceExpression)e).Arguments
                        .Select(a => new SelectStatement { From = "RDB$DATABASE", SingleSource = true, Row = Value(a) }).ToList();
                    Render(rows[0], out var names);
                    return Derived(string.Join("\nUNION ALL\n", rows.Select(r => Render(r, out _))), rows[0].Row, names, "SingleRowTable");
                }
                default:
                    throw new NotSupportedException("The Firebird provider cannot translate " + e.ExpressionKind + " (Firebird has no INTERSECT or EXCEPT).");
            }
        }

        private SelectStatement Input(DbExpressionBinding binding, Func<SelectStatement, bool> canMerge)
        {
            var s = Relation(binding.Expression, binding.VariableName);
            if (!canMerge(s))
                s = Wrap(s, binding.VariableName);
            _variables[binding.VariableName] = s.Row;
            return s;
        }

        private SelectStatement Join(DbExpression e)
        {
            var inputs = e is DbJoinExpression join ? new[] { join.Left, join.Right } : ((DbCrossJoinExpression)e).Inputs.ToArray();
            // the outer side of an outer join keeps its own SELECT unless it only passes columns on,
            // so that computed values such as EF's "1 AS C1" become NULL on unmatched rows
            var full = e.ExpressionKind == DbExpressionKind.FullOuterJoin;
            var outer = full || e.ExpressionKind == DbExpressionKind.LeftOuterJoin;
            var s = Input(inputs[0], x => x.IsPlain && x.OrderBy.Count == 0 && !(full && (x.Where != null || !OnlyColumns(x.Row, x.Alias))));
            var row = new OrderedDictionary { { inputs[0].VariableName, s.Row } };
            foreach (var input in inputs.Skip(1))
            {
                var right = Input(input, x => x.IsPlain && x.OrderBy.Count == 0 && x.SingleSource && !(full && x.Where != null) && (!outer || OnlyColumns(x.Row, x.Alias)));
                row.Add(input.VariableName, right.Row);
                s.From += "\n" + Operators[e.ExpressionKind] + " " + right.From;
                if (e is DbJoinExpression)
                    s.From += " ON " + And(Predicate(((DbJoinExpression)e).JoinCondition), right.Where);
                else
                    s.Where = And(s.Where, right.Where);
            }
            s.SingleSource = false;
            s.Row = row;
            return s;
        }

        /// <summary>
        /// Firebird before 4.0 has no APPLY (LATERAL). An apply whose right side is projections
        /// over a filter that alone refers to the left side is a join on that filter. For an outer
        /// apply that projects more than columns of the right table, a marker column turns the
        /// values of unmatched rows into NULL.
        /// </summary>
        private SelectStatement Apply(DbApplyExpression e)
        {
            var s = Input(e.Input, x => x.IsPlain && x.OrderBy.Count == 0);
            var projects = new Stack<DbProjectExpression>();
            var right = e.Apply.Expression;
            for (; right is DbProjectExpression project; right = project.Input.Expression)
                projects.Push(project);
            if (!(right is DbFilterExpression filter))
                throw new NotSupportedException("The Firebird provider cannot translate an APPLY over " + right.ExpressionKind + " (Firebird has no LATERAL).");
            var outer = e.ExpressionKind == DbExpressionKind.OuterApply;
            var r = Relation(filter.Input.Expression, filter.Input.VariableName);
            var value = ApplyRight(filter, projects, r.Row, out var on);
            if (r.IsPlain && r.OrderBy.Count == 0 && r.SingleSource && (!outer || OnlyColumns(value, r.Alias)))
                on = And(on, r.Where);
            else
            {
                r.Row = new OrderedDictionary { { "R", r.Row }, { "M", "1" } };
                r = Wrap(r, filter.Input.VariableName);
                var columns = (OrderedDictionary)r.Row;
                value = ApplyRight(filter, projects, columns["R"], out on);
                if (outer)
                    value = NullUnless(value, (string)columns["M"]);
            }
            s.From += "\n" + (outer ? "LEFT OUTER JOIN " : "INNER JOIN ") + r.From + " ON " + on;
            s.SingleSource = false;
            s.Row = new OrderedDictionary { { e.Input.VariableName, s.Row }, { e.Apply.VariableName, value } };
            return s;
        }

        private object ApplyRight(DbFilterExpression filter, IEnumerable<DbProjectExpression> projects, object row, out string on)
        {
            _variables[filter.Input.VariableName] = row;
            on = Predicate(filter.Predicate);
            foreach (var project in projects)
            {
                _variables[project.Input.VariableName] = row;
                row = Value(project.Projection);
            }
            return row;
        }

        /// <summary>Every value of the row is a column of the source named alias.</summary>
        private static bool OnlyColumns(object row, string alias)
        {
            var leaves = new List<KeyValuePair<string, string>>();
            Flatten(row, null, leaves);
            return alias != null && leaves.All(l => l.Value.StartsWith(Quote(alias) + ".\"") && l.Value.IndexOf(' ') < 0);
        }

        private static object NullUnless(object row, string marker)
        {
            if (row is string sql)
                return "(CASE WHEN " + marker + " IS NULL THEN NULL ELSE " + sql + " END)";
            var result = new OrderedDictionary();
            foreach (DictionaryEntry entry in (OrderedDictionary)row)
                result.Add(entry.Key, NullUnless(entry.Value, marker));
            return result;
        }

        /// <summary>
        /// Keys and aggregate arguments are computed in a derived table first, so that GROUP BY
        /// only names its columns.
        /// </summary>
        private SelectStatement GroupBy(DbGroupByExpression e, string hint)
        {
            var s = Relation(e.Input.Expression, e.Input.VariableName);
            if (!s.IsPlain)
                s = Wrap(s, e.Input.VariableName);
            s.OrderBy.Clear();
            _variables[e.Input.VariableName] = _variables[e.Input.GroupVariableName] = s.Row;
            var inner = new OrderedDictionary();
            for (var i = 0; i < e.Keys.Count; i++)
                inner.Add("K" + i, Value(e.Keys[i]));
            for (var i = 0; i < e.Aggregates.Count; i++)
                if (e.Aggregates[i].Arguments.Count > 0)
                    inner.Add("A" + i, Value(e.Aggregates[i].Arguments[0]));
            s.Row = inner;
            s = Wrap(s, hint ?? "GroupBy");
            var columns = (OrderedDictionary)s.Row;
            var names = ((RowType)((CollectionType)e.ResultType.EdmType).TypeUsage.EdmType).Properties;
            var row = new OrderedDictionary();
            var keys = new List<KeyValuePair<string, string>>();
            for (var i = 0; i < e.Keys.Count; i++)
            {
                row.Add(names[i].Name, columns["K" + i]);
                Flatten(columns["K" + i], null, keys);
            }
            for (var i = 0; i < e.Aggregates.Count; i++)
            {
                if (!(e.Aggregates[i] is DbFunctionAggregate aggregate))
                    throw new NotSupportedException("The Firebird provider cannot translate a group aggregate.");
                var function = aggregate.Function.Name == "Count" || aggregate.Function.Name == "BigCount" ? "COUNT" : aggregate.Function.Name.ToUpperInvariant();
                var argument = (string)columns["A" + i] ?? "*";
                row.Add(names[e.Keys.Count + i].Name, function + "(" + (aggregate.Distinct ? "DISTINCT " : "") + argument + ")");
            }
            s.GroupBy = keys.Select(k => k.Value).ToList();
            s.Row = row;
            return s;
        }

        /// <summary>Firebird allows ORDER BY only after the last branch of a UNION.</summary>
        private SelectStatement UnionBranch(SelectStatement s)
        {
            if (s.OrderBy.Count > 0 && s.First == null && s.Skip == null)
                s.OrderBy.Clear();
            return s.OrderBy.Count > 0 ? Wrap(s, null) : s;
        }

        private List<string> SortKeys(IEnumerable<DbSortClause> keys)
            => keys.Where(k => k.Expression.ExpressionKind != DbExpressionKind.Constant) // ORDER BY 1 would name a column
                .Select(k => Scalar(k.Expression) + (k.Ascending ? "" : " DESC")).ToList();

        private string Count(DbExpression e)
            => e is DbParameterReferenceExpression p ? "@" + p.ParameterName : Scalar(e);

        private SelectStatement Wrap(SelectStatement s, string hint) => Derived(Render(s, out var names), s.Row, names, hint ?? "Derived");

        private SelectStatement Derived(string sql, object shape, List<string> names, string hint)
        {
            var alias = NewAlias(hint);
            var i = 0;
            return new SelectStatement { From = "(" + sql + ") " + Quote(alias), Alias = alias, SingleSource = true, Row = Reshape(shape, alias, names, ref i) };
        }

        private static object Reshape(object row, string alias, List<string> names, ref int i)
        {
            if (row is string)
                return Quote(alias) + "." + Quote(names[i++]);
            var result = new OrderedDictionary();
            foreach (DictionaryEntry entry in (OrderedDictionary)row)
                result.Add(entry.Key, Reshape(entry.Value, alias, names, ref i));
            return result;
        }

        private static void Flatten(object row, string name, List<KeyValuePair<string, string>> leaves)
        {
            if (row is string sql)
                leaves.Add(new KeyValuePair<string, string>(name, sql));
            else
                foreach (DictionaryEntry entry in (OrderedDictionary)row)
                    Flatten(entry.Value, (string)entry.Key, leaves);
        }

        private static string Render(SelectStatement s, out List<string> names)
        {
            var leaves = new List<KeyValuePair<string, string>>();
            Flatten(s.Row, null, leaves);
            names = new List<string>();
            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var columns = new List<string>();
            foreach (var leaf in leaves)
            {
                var name = leaf.Key;
                for (var n = names.Count + 1; name == null || name.Length > 31 || !used.Add(name); n++)
                    name = "C" + n;
                names.Add(name);
                columns.Add(leaf.Value + " AS " + Quote(name));
            }
            var sql = new StringBuilder("SELECT ");
            if (s.First != null)
                sql.Append("FIRST (").Append(s.First).Append(") ");
            if (s.Skip != null)
                sql.Append("SKIP (").Append(s.Skip).Append(") ");
            if (s.Distinct)
                sql.Append("DISTINCT ");
            sql.Append(columns.Count > 0 ? string.Join(", ", columns) : "1 AS \"C1\"").Append("\nFROM ").Append(s.From);
            if (s.Where != null)
                sql.Append("\nWHERE ").Append(s.Where);
            if (s.GroupBy != null && s.GroupBy.Count > 0)
                sql.Append("\nGROUP BY ").Append(string.Join(", ", s.GroupBy));
            if (s.OrderBy.Count > 0)
                sql.Append("\nORDER BY ").Append(string.Join(", ", s.OrderBy));
            return sql.ToString();
        }

        private string Subquery(DbExpression e)
        {
            var s = Relation(e, null);
            if (s.IsPlain)
                s.Row = "1";
            return "(" + Render(s, out _) + ")";
        }

        private object Value(DbExpression e)
        {
            if (IsPredicate(e))
            {
                var predicate = Predicate(e);
                return "(CASE WHEN " + predicate + " THEN 1 WHEN NOT " + predicate + " THEN 0 END)";
            }
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return Constant(((DbConstantExpression)e).Value);
                case DbExpressionKind.Null:
                    // a TIMESTAMP NULL would not unite with a DATE column: leave that one untyped
                    return Kind(e) == PrimitiveTypeKind.DateTime ? "NULL" : "CAST(NULL AS " + SqlType(e.ResultType, 1) + ")";
                case DbExpressionKind.ParameterReference:
                    var name = "@" + ((DbParameterReferenceExpression)e).ParameterName;
                    return Kind(e) == PrimitiveTypeKind.Binary ? name : "CAST(" + name + " AS " + SqlType(e.ResultType, FbProviderManifest.MaxVarcharLength) + ")";
                case DbExpressionKind.VariableReference:
                    return _variables[((DbVariableReferenceExpression)e).VariableName];
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)e;
                    return ((OrderedDictionary)Value(property.Instance))[property.Property.Name];
                case DbExpressionKind.NewInstance:
                    var arguments = ((DbNewInstanceExpression)e).Arguments;
                    var members = ((StructuralType)e.ResultType.EdmType).Members;
                    var row = new OrderedDictionary();
                    for (var i = 0; i < arguments.Count; i++)
                        row.Add(members[i].Name, Value(arguments[i]));
                    return row;
                case DbExpressionKind.Plus:
                case DbExpressionKind.Minus:
                case DbExpressionKind.Multiply:
                case DbExpressionKind.Divide:
                    var operands = ((DbArithmeticExpression)e).Arguments;
                    return "(" + Scalar(operands[0]) + " " + Operators[e.ExpressionKind] + " " + Scalar(operands[1]) + ")";
                case DbExpressionKind.Modulo:
                    var modulo = (DbArithmeticExpression)e;
                    return "MOD(" + Scalar(modulo.Arguments[0]) + ", " + Scalar(modulo.Arguments[1]) + ")";
                case DbExpressionKind.UnaryMinus:
                    return "(-" + Scalar(((DbArithmeticExpression)e).Arguments[0]) + ")";
                case DbExpressionKind.Case:
                    var c = (DbCaseExpression)e;
                    var sql = new StringBuilder("(CASE");
                    for (var i = 0; i < c.When.Count; i++)
                        sql.Append(" WHEN ").Append(Predicate(c.When[i])).Append(" THEN ").Append(Scalar(c.Then[i]));
                    return sql.Append(" ELSE ").Append(Scalar(c.Else)).Append(" END)").ToString();
                case DbExpressionKind.Cast:
                    var argument = ((DbCastExpression)e).Argument;
                    if (Kind(e) == PrimitiveTypeKind.String && !FbProviderManifest.FacetValue(e.ResultType, "MaxLength", out int _))
                        return Kind(argument) == PrimitiveTypeKind.String ? Scalar(argument) : "CAST(" + Scalar(argument) + " AS VARCHAR(40))";
                    return "CAST(" + Scalar(argument) + " AS " + SqlType(e.ResultType, FbProviderManifest.MaxVarcharLength) + ")";
                case DbExpressionKind.Function:
                    return Function((DbFunctionExpression)e);
                case DbExpressionKind.Element:
                    var subquery = "(" + Render(Relation(((DbElementExpression)e).Argument, null), out var names) + ")";
                    if (names.Count != 1)
                        throw new NotSupportedException("The Firebird provider needs one column in a scalar subquery.");
                    return e.ResultType.EdmType is RowType rowType ? new OrderedDictionary { { rowType.Properties[0].Name, subquery } } : (object)subquery;
                default:
                    throw new NotSupportedException("The Firebird provider cannot translate " + e.ExpressionKind + ".");
            }
        }

        private string Scalar(DbExpression e)
            => Value(e) as string ?? throw new NotSupportedException("The Firebird provider needs a single value, not a row, for " + e.ExpressionKind + ".");

        private static bool IsPredicate(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Equals:
                case DbExpressionKind.NotEquals:
                case DbExpressionKind.LessThan:
                case DbExpressionKind.LessThanOrEquals:
                case DbExpressionKind.GreaterThan:
                case DbExpressionKind.GreaterThanOrEquals:
                case DbExpressionKind.And:
                case DbExpressionKind.Or:
                case DbExpressionKind.Not:
                case DbExpressionKind.IsNull:
                case DbExpressionKind.IsEmpty:
                case DbExpressionKind.Like:
                case DbExpressionKind.In:
                    return true;
                case DbExpressionKind.Function:
                    var function = ((DbFunctionExpression)e).Function;
                    return function.NamespaceName == "Edm" && (function.Name == "StartsWith" || function.Name == "EndsWith" || function.Name == "Contains");
                default:
                    return false;
            }
        }

        private string Predicate(DbExpression e)
        {
            if (!IsPredicate(e))
                return e is DbConstantExpression constant ? ((bool)constant.Value ? "(1 = 1)" : "(1 = 0)") : "(" + Scalar(e) + " = 1)";
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.And:
                case DbExpressionKind.Or:
                    var logical = (DbBinaryExpression)e;
                    return "(" + Predicate(logical.Left) + " " + Operators[e.ExpressionKind] + " " + Predicate(logical.Right) + ")";
                case DbExpressionKind.Not:
                    var argument = ((DbNotExpression)e).Argument;
                    return argument is DbIsEmptyExpression isEmpty ? "EXISTS " + Subquery(isEmpty.Argument) : "(NOT " + Predicate(argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS " + Subquery(((DbIsEmptyExpression)e).Argument) + ")";
                case DbExpressionKind.Like:
                    var like = (DbLikeExpression)e;
                    return "(" + Scalar(like.Argument) + " LIKE " + Scalar(like.Pattern)
                        + (like.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + Scalar(like.Escape)) + ")";
                case DbExpressionKind.In:
                    var @in = (DbInExpression)e;
                    return "(" + Scalar(@in.Item) + " IN (" + string.Join(", ", @in.List.Select(Scalar)) + "))";
                case DbExpressionKind.Function:
                    var function = (DbFunctionExpression)e;
                    var text = Scalar(function.Arguments[0]);
                    var part = Scalar(function.Arguments[1]);
                    switch (function.Function.Name)
                    {
                        case "StartsWith": return "(" + text + " STARTING WITH " + part + ")";
                        case "EndsWith": return "(RIGHT(" + text + ", CHAR_LENGTH(" + part + ")) = " + part + ")";
                        default: return "(POSITION(" + part + " IN " + text + ") > 0)";
                    }
                default:
                    var comparison = (DbBinaryExpression)e;
                    return "(" + Scalar(comparison.Left) + " " + Operators[e.ExpressionKind] + " " + Scalar(comparison.Right) + ")";
            }
        }

        private string Function(DbFunctionExpression e)
        {
            var name = e.Function.Name;
            if (e.Function.NamespaceName != "Edm")
                throw new NotSupportedException("The Firebird provider knows no store function " + e.Function.FullName + ".");
            var a = e.Arguments.Select(Scalar).ToList();
            if (DateParts.TryGetValue(name, out var part))
                return "EXTRACT(" + part + " FROM " + a[0] + ")";
            if (PlainFunctions.TryGetValue(name, out var function))
                return function + "(" + string.Join(", ", a) + ")";
            if (name.StartsWith("Add") && DateParts.TryGetValue(name.Substring(3, name.Length - 4), out part))
                return "DATEADD(" + part + ", " + a[1] + ", " + a[0] + ")";
            if (name.StartsWith("Diff") && DateParts.TryGetValue(name.Substring(4, name.Length - 5), out part))
                return "DATEDIFF(" + part + ", " + a[0] + ", " + a[1] + ")";
            switch (name)
            {
                case "Trim": return "TRIM(" + a[0] + ")";
                case "LTrim": return "TRIM(LEADING FROM " + a[0] + ")";
                case "RTrim": return "TRIM(TRAILING FROM " + a[0] + ")";
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "IndexOf": return "POSITION(" + a[0] + " IN " + a[1] + ")";
                case "Substring": return "SUBSTRING(" + a[0] + " FROM " + a[1] + " FOR " + a[2] + ")";
                case "CurrentDateTime": return "CURRENT_TIMESTAMP";
                case "TruncateTime": return "CAST(CAST(" + a[0] + " AS DATE) AS TIMESTAMP)";
                default: throw new NotSupportedException("The Firebird provider cannot translate the function " + name + ".");
            }
        }

        private static string Constant(object value)
        {
            switch (value)
            {
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "1" : "0";
                case DateTime d: return "TIMESTAMP '" + d.ToString("yyyy-MM-dd HH:mm:ss.ffff", CultureInfo.InvariantCulture) + "'";
                case byte[] bytes: return "X'" + BitConverter.ToString(bytes).Replace("-", "") + "'";
                case double _:
                case float _: return "CAST('" + ((IFormattable)value).ToString("R", CultureInfo.InvariantCulture) + "' AS DOUBLE PRECISION)";
                case decimal m: return m.ToString(CultureInfo.InvariantCulture);
                case IFormattable number when value.GetType().IsPrimitive: return number.ToString(null, CultureInfo.InvariantCulture);
                default: throw new NotSupportedException("The Firebird provider cannot write a constant of type " + value.GetType() + ".");
            }
        }

        private static PrimitiveTypeKind Kind(DbExpression e) => ((PrimitiveType)e.ResultType.EdmType).PrimitiveTypeKind;

        /// <summary>SQL type for CAST; unboundedLength is the VARCHAR length of strings without one.</summary>
        private static string SqlType(TypeUsage type, int unboundedLength)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean:
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return "SMALLINT";
                case PrimitiveTypeKind.Int32: return "INTEGER";
                case PrimitiveTypeKind.Int64: return "BIGINT";
                case PrimitiveTypeKind.Single: return "FLOAT";
                case PrimitiveTypeKind.Double: return "DOUBLE PRECISION";
                case PrimitiveTypeKind.DateTime: return "TIMESTAMP";
                case PrimitiveTypeKind.Time: return "TIME";
                case PrimitiveTypeKind.Binary: return "BLOB SUB_TYPE 0";
                case PrimitiveTypeKind.Decimal:
                    return "DECIMAL(" + (FbProviderManifest.FacetValue(type, "Precision", out byte precision) ? precision : 18) + ", "
                        + (FbProviderManifest.FacetValue(type, "Scale", out byte scale) ? scale : 4) + ")";
                case PrimitiveTypeKind.String:
                    var bounded = FbProviderManifest.FacetValue(type, "MaxLength", out int length) && length <= 32765;
                    return FbProviderManifest.FacetValue(type, "FixedLength", out bool fixedLength) && fixedLength && bounded
                        ? "CHAR(" + length + ")"
                        : "VARCHAR(" + (bounded ? length : unboundedLength) + ")";
                default: throw new NotSupportedException("The Firebird provider has no SQL type for " + type.EdmType.Name + ".");
            }
        }

        private string NewAlias(string hint)
        {
            hint = hint.Length > 25 ? hint.Substring(0, 25) : hint;
            var alias = hint;
            for (var n = 1; !_aliases.Add(alias); n++)
                alias = hint + "_" + n;
            return alias;
        }

        private static string And(string left, string right) => left == null ? right : right == null ? left : left + " AND " + right;

        private static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    }
}
