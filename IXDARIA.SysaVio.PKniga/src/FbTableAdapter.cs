/*
 * Wraps one FbDataAdapter for the typed table adapters. A derived class passes its select text and
 * parameter names. For a writable table it also passes the table name, key and column list, and
 * the constructor builds insert, update and delete statements from them. The caller sets
 * Connection and Transaction, which reach every built command, then calls FillTable with values by
 * parameter position and Update to write changed rows back.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga
{
    /// <summary>
    /// Base of the table adapters: one select with positional parameters and, when a key is given,
    /// plain insert, update and delete by that key, on the connection and transaction set by the caller.
    /// </summary>
    public class FbTableAdapter : Component
    {
        protected readonly FbDataAdapter Adapter = new FbDataAdapter();

        /// <summary>
        /// Parameters are added in the order given, each starting with a null value. FillTable
        /// fills them by that position, so the names must come in the order a derived Fill passes
        /// its values.
        /// </summary>
        protected FbTableAdapter(string selectSql, params string[] parameters)
        {
            Adapter.SelectCommand = new FbCommand(selectSql);
            foreach (string p in parameters)
                Adapter.SelectCommand.Parameters.Add(new FbParameter(p, null));
            // True by default, so each fill empties the table first instead of adding the new rows
            // to those already there.
            ClearBeforeFill = true;
        }

        protected FbTableAdapter(string selectSql, string table, string key, string[] columns, params string[] parameters)
            : this(selectSql, parameters)
        {
            // The key stays in the insert but is left out of the SET list; for columns ID, A, B
            // with key ID the update reads UPDATE T SET "A" = @A, "B" = @B WHERE "ID" =
            // @Original_ID.
            string[] values = columns.Where(c => c != key).ToArray();
            Adapter.InsertCommand = new FbCommand(string.Format("INSERT INTO {0} ({1}) VALUES ({2})", table,
                string.Join(", ", columns.Select(Quote)), string.Join(", ", columns.Select(c => "@" + c))));
            // SourceColumn makes the adapter take each parameter's value from the row column of
            // the same name.
            foreach (string c in columns)
                Adapter.InsertCommand.Parameters.Add(new FbParameter("@" + c, null) { SourceColumn = c });
            Adapter.UpdateCommand = new FbCommand(string.Format("UPDATE {0} SET {1} WHERE {2} = @Original_{3}", table,
                string.Join(", ", values.Select(c => Quote(c) + " = @" + c)), Quote(key), key));
            foreach (string c in values)
                Adapter.UpdateCommand.Parameters.Add(new FbParameter("@" + c, null) { SourceColumn = c });
            // The original version of the key lets the WHERE clause find the stored row even after
            // the key was changed in the DataRow.
            Adapter.UpdateCommand.Parameters.Add(new FbParameter("@Original_" + key, null) { SourceColumn = key, SourceVersion = DataRowVersion.Original });
            Adapter.DeleteCommand = new FbCommand(string.Format("DELETE FROM {0} WHERE {1} = @Original_{2}", table, Quote(key), key));
            Adapter.DeleteCommand.Parameters.Add(new FbParameter("@Original_" + key, null) { SourceColumn = key, SourceVersion = DataRowVersion.Original });
        }

        /// <summary>
        /// Wraps a column name in double quotes, e.g. YEAR becomes "YEAR"; table names are not
        /// passed through it.
        /// </summary>
        private static string Quote(string column)
        {
            return "\"" + column + "\"";
        }

        private FbCommand[] Commands
        {
            get
            {
                return new[] { Adapter.SelectCommand, Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand }
                    .Where(c => c != null).ToArray();
            }
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// The getter reads the select command only; the setter reaches every existing command, so
        /// writes use the same connection as the fill.
        /// </summary>
        public FbConnection Connection
        {
            get { return Adapter.SelectCommand.Connection; }
            set
            {
                foreach (FbCommand c in Commands)
                    c.Connection = value;
            }
        }

        public FbTransaction Transaction
        {
            get { return Adapter.SelectCommand.Transaction; }
            set
            {
                foreach (FbCommand c in Commands)
                    c.Transaction = value;
            }
        }

        protected int FillTable(DataTable dataTable, params object[] values)
        {
            // Values go to the select parameters by index, with null sent as DBNull; more values
            // than parameters throws, and fewer leaves the rest with their earlier values.
            for (int i = 0; i < values.Length; i++)
                Adapter.SelectCommand.Parameters[i].Value = values[i] ?? System.DBNull.Value;
            if (ClearBeforeFill)
                dataTable.Clear();
            return Adapter.Fill(dataTable);
        }

        public virtual int Update(DataTable dataTable)
        {
            // The adapter runs the insert, update or delete command matching each changed row's
            // state and returns the count of rows affected.
            return Adapter.Update(dataTable);
        }

        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        public virtual int Update(DataRow dataRow)
        {
            return Adapter.Update(new[] { dataRow });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Adapter.Dispose();
            base.Dispose(disposing);
        }
    }
}
