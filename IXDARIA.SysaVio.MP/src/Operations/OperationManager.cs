/*
 * Builds the list of available operations from the database. One query returns every operation row
 * with a category and one header row per category that has operations. Each row becomes either an
 * instance of the operation's class, created by reflection, or a GroupOperation, kept in a
 * dictionary keyed by the row's ID and exposed through List and the indexer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Database;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Operations;

using System.Drawing;

namespace IXDARIA.SysaVio.MP.Operations
{
    public class OperationManager
    {
        private FbDatabase _database;

        public Dictionary<int, AbstractOperation> List
        {
            get { return _list; }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an id that was not loaded.
        /// </summary>
        public AbstractOperation this[int index]
        {
            get { return _list[index]; }
        }



        private Dictionary<int, AbstractOperation> _list = new Dictionary<int, AbstractOperation>();

        public OperationManager(FbDatabase database, string objectTable)
        {
            _database = database;

            // Category rows use their ID plus 1000 as key and 1 in CATEGORY as a marker; ORDER BY
            // 7, 6, 2 sorts by category id, then by that marker descending, then by name.
            FbDataReader r = database.ExecuteSQL(@"
        SELECT
          o.ID AS ID, o.NAME AS NAME, o.DESCRIPTION AS DESCRIPTION, o.TABLE_NAME AS TABLE_NAME,
          o.EXECUTIVE_CLASS AS EXECUTIVE_CLASS, NULL AS CATEGORY, o.CATEGORY_ID AS CID
        FROM MP_BOOK_OPERATION o
        WHERE o.CATEGORY_ID IS NOT NULL
        UNION
        SELECT
          c.ID+1000 AS ID, 'Группа «'||c.TITLE||'»' AS NAME, NULL AS DESCRIPTION, NULL AS TABLE_NAME,
          NULL AS EXECUTIVE_CLASS, 1 AS CATEGORY, c.ID AS CID
        FROM MP_BOOK_OPERATION_CAT c
        WHERE (SELECT COUNT(op.ID) FROM MP_BOOK_OPERATION op WHERE op.CATEGORY_ID = c.ID) > 0
        ORDER BY 7 ASC, 6 DESC, 2 ASC
      ");

            while (r.Read())
            {
                // Column 4 holds the executive class name, resolved case-insensitively without
                // throwing; a row whose class is not found and that is not a category row is
                // skipped.
                Type t = Type.GetType(r[4].ToString(), false, true);

                if (t != null)
                {
                    // The class needs a public parameterless constructor and must derive from
                    // AbstractOperation, or this line throws.
                    AbstractOperation o = (AbstractOperation)t.GetConstructor(new Type[] { }).Invoke(new object[] { });
                    o.Prepare(database, ToArr(r), objectTable);
                    // Dictionary.Add throws on a repeated ID.
                    _list.Add(int.Parse(r[0].ToString()), o);
                }
                else if ("1".Equals(r[5].ToString()))
                {
                    GroupOperation o = new GroupOperation();
                    o.Prepare(r);
                    _list.Add(int.Parse(r[0].ToString()), o);
                }
            }
            r.Close();
        }

        /// <summary>
        /// Copies the current row's values in column order.
        /// </summary>
        private object[] ToArr(FbDataReader r)
        {
            List<object> list = new List<object>();
            for (int i = 0; i < r.FieldCount; i++) list.Add(r[i]);
            return list.ToArray();
        }


    }

    public class GroupOperation : AbstractOperation
    {
        protected override void OnCreate()
        {
        }

        protected override void OnEdit(int id)
        {
        }

        protected override void OnDelete(int id)
        {
        }

        /// <summary>
        /// Group headers take only the ID and NAME columns and carry no icon.
        /// </summary>
        public void Prepare(FirebirdSql.Data.FirebirdClient.FbDataReader r)
        {
            Id = int.Parse(r[0].ToString());
            Name = r[1].ToString();
            Icon = null;
        }
    }
}
