using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.MP.Data
{
    /// <summary>
    /// Base of the MP table adapters: the SQL of a subclass run through one FbDataAdapter on the
    /// connection and transaction set by the caller. A parameter @NAME takes column NAME of the
    /// row, @Original_NAME the value the row was loaded with.
    /// </summary>
    public abstract class FbTableAdapter : Component
    {
        private FbTransaction _tr;

        protected FbTableAdapter(string select, string insert = null, string update = null, string delete = null)
        {
            Adapter = new FbDataAdapter(CreateCommand(select));
            Adapter.InsertCommand = CreateCommand(insert);
            Adapter.UpdateCommand = CreateCommand(update);
            Adapter.DeleteCommand = CreateCommand(delete);
            ClearBeforeFill = true;
        }

        protected FbDataAdapter Adapter { get; }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Without a connection handed in, the adapter opens the program's own database.
        /// </summary>
        public FbConnection Connection
        {
            get
            {
                if (Adapter.SelectCommand.Connection == null)
                    Connection = new FbConnection(Properties.Settings.Default.ConnectionString2);
                return Adapter.SelectCommand.Connection;
            }
            set
            {
                foreach (FbCommand c in Commands())
                    c.Connection = value;
            }
        }

        public FbTransaction Transaction
        {
            get { return _tr; }
            set
            {
                _tr = value;
                UpdateTransactions();
            }
        }

        /// <summary>
        /// Puts the transaction on every command again; nothing happens while none is set.
        /// </summary>
        public void UpdateTransactions()
        {
            if (_tr != null)
                foreach (FbCommand c in Commands())
                    c.Transaction = _tr;
        }

        /// <summary>
        /// Fills the table; args are the values of the select parameters in their order.
        /// </summary>
        public virtual int Fill(DataTable dataTable, params object[] args)
        {
            for (int i = 0; i < args.Length; i++)
                Adapter.SelectCommand.Parameters[i].Value = args[i];
            if (ClearBeforeFill)
                dataTable.Clear();
            return Adapter.Fill(dataTable);
        }

        public virtual int Update(DataTable dataTable)
        {
            return Adapter.Update(dataTable);
        }

        public virtual int Update(DataRow dataRow)
        {
            return Adapter.Update(new[] { dataRow });
        }

        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        /// <summary>
        /// Runs the insert command with the values of its parameters in their order.
        /// </summary>
        public virtual int Insert(params object[] values)
        {
            return Execute(Adapter.InsertCommand, values);
        }

        /// <summary>
        /// Runs the delete command with the values of its parameters in their order.
        /// </summary>
        public virtual int Delete(params object[] values)
        {
            return Execute(Adapter.DeleteCommand, values);
        }

        private static int Execute(FbCommand command, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
                command.Parameters[i].Value = values[i];
            return command.ExecuteNonQuery();
        }

        private FbCommand[] Commands()
        {
            return new[] { Adapter.SelectCommand, Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand }
                .Where(c => c != null).ToArray();
        }

        private static FbCommand CreateCommand(string sql)
        {
            if (sql == null)
                return null;
            FbCommand command = new FbCommand(sql);
            foreach (Match m in Regex.Matches(sql, @"@(Original_)?(\w+)"))
            {
                if (command.Parameters.Contains(m.Value))
                    continue;
                FbParameter p = command.Parameters.Add(m.Value, null);
                p.SourceColumn = m.Groups[2].Value;
                p.SourceVersion = m.Groups[1].Success ? DataRowVersion.Original : DataRowVersion.Current;
            }
            return command;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (FbCommand c in Commands())
                    c.Dispose();
                Adapter.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
