/*
 * Loads the Relations table of dsForm10 from BOOK_RELATIONSHIP_TO_FIRST, a list of ID and TITLE
 * pairs ordered by ID. The adapter, the connection and the one-command collection are each created
 * on first access. The connection string comes from the ConnectionString1 setting. Fill and
 * GetData both install that command as the adapter's select command before running it. Setting
 * Connection or Transaction pushes the value onto every command this class holds, so a caller
 * sharing a Firebird connection or transaction sets them before filling.
 */
namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола.dsForm10TableAdapters
{
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;

    [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), DesignerCategory("code"), ToolboxItem(true), DataObject(true), HelpKeyword("vs.data.TableAdapter")]
    public class taRelation : Component
    {
        /// <summary>
        /// Created by the Adapter getter on first use. It holds only the table mapping, and its
        /// SelectCommand is reassigned on every Fill or GetData.
        /// </summary>
        private FbDataAdapter _adapter;
        /// <summary>
        /// Null until Connection is first read or set. A read at that point builds a new
        /// FbConnection from ConnectionString1.
        /// </summary>
        private FbConnection _connection;
        /// <summary>
        /// When true, Fill empties the target table before loading. The constructor sets it to
        /// true.
        /// </summary>
        private bool _clearBeforeFill;
        /// <summary>
        /// Last value given to the Transaction setter. The getter returns it without touching any
        /// command.
        /// </summary>
        private FbTransaction _transaction;
        /// <summary>
        /// Holds a single query command at index 0, built by InitCommandCollection.
        /// </summary>
        private FbCommand[] _commandCollection;

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public taRelation()
        {
            this.ClearBeforeFill = true;
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal FbDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                {
                    this.InitAdapter();
                }

                return this._adapter;
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal FbConnection Connection
        {
            get
            {
                if (this._connection == null)
                {
                    this.InitConnection();
                }

                return this._connection;
            }
            set
            {
                // _connection is stored before the command array is read. If the array is built
                // here for the first time, InitCommandCollection therefore picks up the new
                // connection rather than creating one from settings.
                this._connection = value;
                // Reading Adapter creates the adapter if needed. This class never sets insert,
                // update or delete commands, so these branches only act if a caller has assigned
                // them.
                if (this.Adapter.InsertCommand != null)
                {
                    this.Adapter.InsertCommand.Connection = value;
                }

                if (this.Adapter.DeleteCommand != null)
                {
                    this.Adapter.DeleteCommand.Connection = value;
                }

                if (this.Adapter.UpdateCommand != null)
                {
                    this.Adapter.UpdateCommand.Connection = value;
                }

                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                    {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal FbTransaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                this._transaction = value;
                // Reading CommandCollection can build the command here. Through the Connection
                // getter, that can also create an FbConnection from settings before the
                // transaction is attached.
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    this.CommandCollection[i].Transaction = this._transaction;
                }

                // The Adapter getter creates the adapter on demand, so the null test always
                // passes. Only the command checks decide.
                if ((this.Adapter != null) && (this.Adapter.DeleteCommand != null))
                {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }

                if ((this.Adapter != null) && (this.Adapter.InsertCommand != null))
                {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }

                if ((this.Adapter != null) && (this.Adapter.UpdateCommand != null))
                {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected FbCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                {
                    this.InitCommandCollection();
                }

                return this._commandCollection;
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill
        {
            get
            {
                return this._clearBeforeFill;
            }
            set
            {
                this._clearBeforeFill = value;
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            // Maps the unnamed result set "Table" onto Relations, and copies ID and TITLE to
            // columns of the same names.
            this._adapter = new FbDataAdapter();
            DataTableMapping mapping = new DataTableMapping();
            mapping.SourceTable = "Table";
            mapping.DataSetTable = "Relations";
            mapping.ColumnMappings.Add("ID", "ID");
            mapping.ColumnMappings.Add("TITLE", "TITLE");
            this._adapter.TableMappings.Add(mapping);
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            this._connection = new FbConnection();
            this._connection.ConnectionString = IXDARIA.SysaVio.Reports.Properties.Settings.Default.ConnectionString1;
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            this._commandCollection = new FbCommand[1];
            this._commandCollection[0] = new FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // ORDER BY 1 sorts by the first selected column, ID. The query takes no parameters.
            this._commandCollection[0].CommandText = "SELECT     ID, TITLE\r\nFROM         BOOK_RELATIONSHIP_TO_FIRST\r\nORDER BY 1";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        [DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter"), DataObjectMethod(DataObjectMethodType.Fill, true), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int Fill(dsForm10.RelationsDataTable dataTable)
        {
            // The select command is set again on each call. When ClearBeforeFill is false, the
            // fetched rows join the rows already in the table instead of replacing them.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }

            // Returns the row count reported by the adapter's Fill.
            int num = this.Adapter.Fill(dataTable);
            return num;
        }

        [DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter"), DataObjectMethod(DataObjectMethodType.Select, true), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual dsForm10.RelationsDataTable GetData()
        {
            // Always fills a fresh table, so ClearBeforeFill has no effect here.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            dsForm10.RelationsDataTable dataTable = new dsForm10.RelationsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
