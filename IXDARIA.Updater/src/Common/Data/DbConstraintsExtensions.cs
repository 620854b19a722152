/*
 * Reads the database's active user triggers, foreign keys and check constraints from the Firebird
 * system tables and turns each into a DbConstraint holding a statement that switches it off and
 * one that restores it. Triggers are toggled with ALTER TRIGGER, while foreign keys and checks are
 * dropped and later re-created from their catalog definitions. GetConstraints must run before
 * ConstraintsOff, because a dropped constraint is gone from the catalog and its re-create
 * statement can no longer be built. ConstraintsOff and ConstraintsOn then pass the off or on
 * statements of the same list to ExecuteScriptParallel.
 */
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Updater.Common.Mvvm;

namespace IXDARIA.Updater.Common.Data {
    public static class DbConstraintsExtensions {
        /// <summary>
        /// Only non-system triggers that are currently active are picked, so turning them back on
        /// never activates a trigger that was inactive beforehand.
        /// </summary>
        public static string TriggersSql = @"select RDB$TRIGGER_NAME from RDB$TRIGGERS where ((RDB$SYSTEM_FLAG = 0) or (RDB$SYSTEM_FLAG is null)) and (RDB$TRIGGER_INACTIVE = 0)";
        /// <summary>
        /// Pairs each foreign key with the unique or primary key it references by joining the index
        /// segments of both sides. Segments are matched by position and ordered, so a key with
        /// several columns yields one row per column, which are gathered into one statement.
        /// </summary>
        public static string ForeignKeysSql = @"select 
                                                    A.RDB$CONSTRAINT_NAME as fk, 
                                                    A.RDB$RELATION_NAME as tablename,
                                                    E.RDB$FIELD_NAME as field,
                                                    C.RDB$RELATION_NAME as reftable,
                                                    D.RDB$FIELD_NAME as reffield,
                                                    B.RDB$UPDATE_RULE as updateRule,
                                                    B.RDB$DELETE_RULE as deleteRule
                                                from 
                                                    RDB$REF_CONSTRAINTS B, 
                                                    RDB$RELATION_CONSTRAINTS A, 
                                                    RDB$RELATION_CONSTRAINTS C, 
                                                    RDB$INDEX_SEGMENTS D, 
                                                    RDB$INDEX_SEGMENTS E 
                                                where 
                                                    (A.RDB$CONSTRAINT_TYPE = 'FOREIGN KEY') and 
                                                    (A.RDB$CONSTRAINT_NAME = B.RDB$CONSTRAINT_NAME) and 
                                                    (B.RDB$CONST_NAME_UQ = C.RDB$CONSTRAINT_NAME) and 
                                                    (C.RDB$INDEX_NAME = D.RDB$INDEX_NAME) and 
                                                    (A.RDB$INDEX_NAME = E.RDB$INDEX_NAME) and 
                                                    (D.RDB$FIELD_POSITION = E.RDB$FIELD_POSITION)
                                                order by 
                                                    A.RDB$CONSTRAINT_NAME, E.RDB$FIELD_POSITION";
        /// <summary>
        /// A check constraint's expression is stored as the source of its system triggers;
        /// filtering on trigger type 1 keeps a single row per constraint, and that source text is
        /// appended after the constraint name when it is re-created.
        /// </summary>
        public static string ChecksSql = @" select 
                                                A.RDB$CONSTRAINT_NAME AS CONSTR,
                                                A.RDB$RELATION_NAME AS TABLENAME,
                                                C.RDB$TRIGGER_SOURCE AS VAL 
                                            from 
                                                RDB$RELATION_CONSTRAINTS A, 
                                                RDB$CHECK_CONSTRAINTS B, 
                                                RDB$TRIGGERS C 
                                            where 
                                                (A.RDB$CONSTRAINT_TYPE = 'CHECK') and 
                                                (A.RDB$CONSTRAINT_NAME = B.RDB$CONSTRAINT_NAME) and 
                                                (B.RDB$TRIGGER_NAME = C.RDB$TRIGGER_NAME) and 
                                                (C.RDB$TRIGGER_TYPE = 1)";
        /// <summary>
        /// Triggers come first, then foreign keys, then checks; the list order carries into the
        /// scripts built by ConstraintsOff and ConstraintsOn.
        /// </summary>
        public static IEnumerable<DbConstraint> GetConstraints(this FbConnection c) {
            var result = new List<DbConstraint>();
            // Catalog names are blank-padded CHAR values, hence the Trim before each name is
            // placed in SQL.
            result.AddRange(c.Query<string>(TriggersSql)
                .ToList()
                .Select(name =>
                {
                    return new DbConstraint($"ALTER TRIGGER {name.Trim()} INACTIVE", $"ALTER TRIGGER {name.Trim()} ACTIVE");
                })
            );
            // Unquoted aliases come back uppercased from Firebird, which is why the dynamic rows
            // are read as FK, FIELD, REFFIELD and so on.
            result.AddRange(c.Query(ForeignKeysSql)
                .ToList()
                .GroupBy(r => (string)r.FK)
                .Select(g =>
                {
                    // Table, referenced table and rules are the same on every row of a group, so
                    // the first row supplies them.
                    var x = g.First();
                    var fields = string.Join(", ", g.Select(r => ((string)r.FIELD).Trim()));
                    var refFields = string.Join(", ", g.Select(r => ((string)r.REFFIELD).Trim()));
                    var sqlOff = $"ALTER TABLE {x.TABLENAME.Trim()} DROP CONSTRAINT {x.FK.Trim()}";
                    // The catalog can hold RESTRICT as a rule, but the ON UPDATE and ON DELETE
                    // clauses accept NO ACTION instead, so the value is rewritten to keep the
                    // statement valid.
                    var sqlOn = $"ALTER TABLE {x.TABLENAME.Trim()} ADD CONSTRAINT {x.FK.Trim()} FOREIGN KEY ({fields}) REFERENCES {x.REFTABLE.Trim()} ({refFields}) ON UPDATE {x.UPDATERULE.Trim().Replace("RESTRICT", "NO ACTION")} ON DELETE {x.DELETERULE.Trim().Replace("RESTRICT", "NO ACTION")}";

                    return new DbConstraint(sqlOff, sqlOn);
                })
            );
            result.AddRange(c.Query(ChecksSql)
                .ToList()
                .Select(x =>
                {
                    var sqlOff = $"ALTER TABLE {x.TABLENAME.Trim()} DROP CONSTRAINT {x.CONSTR.Trim()}";
                    var sqlOn = $"ALTER TABLE {x.TABLENAME.Trim()} ADD CONSTRAINT {x.CONSTR.Trim()} {x.VAL.Trim()}";

                    return new DbConstraint(sqlOff, sqlOn);
                })
            );
            return result;
        }
        public static void ConstraintsOff(this FbConnection c, IEnumerable<DbConstraint> constraints, IBusyIndicator busy = null) {
            // The busy indicator, which may be null, is handed on unchanged.
            c.ExecuteScriptParallel(constraints.Select(x => x.OffSql).AsDbScript(), busy);
        }
        public static void ConstraintsOn(this FbConnection c, IEnumerable<DbConstraint> constraints, IBusyIndicator busy = null) {
            c.ExecuteScriptParallel(constraints.Select(x => x.OnSql).AsDbScript(), busy);
        }
    }
}
