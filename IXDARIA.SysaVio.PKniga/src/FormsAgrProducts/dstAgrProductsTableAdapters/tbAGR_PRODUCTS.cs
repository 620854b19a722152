  /*
   * Reads and writes rows of the FARM_AGRICULTURAL_PRODUCTS Firebird table for one farm through a
   * lazily built FbDataAdapter. Fill loads a farm's rows plus two text columns that join each
   * amount with the unit from BOOK_AGRICULTURAL_PRODUCTS. The DataTable and DataRow Update
   * overloads push a changed table back, while Insert, Delete and the value-based Update run
   * single statements directly. Connection, adapter and the select command are each created on
   * first access and share one FbConnection, and setting Connection or Transaction later copies
   * the new object onto every command already built. UPDATE and DELETE match rows on all original
   * stored values, so a row changed elsewhere is left alone.
   */
  namespace IXDARIA.SysaVio.PKniga.FormsAgrProducts.dstAgrProductsTableAdapters {
    #region Используемые пространства имен
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using IXDARIA.SysaVio.PKniga.FormsAgrProducts.dstAgrProductsTableAdapters;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using IXDARIA.SysaVio.PKniga.Properties;
    #endregion

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbAGR_PRODUCTS : global::System.ComponentModel.Component {
        #region Закрытые поля
        /// <summary>
        /// Holds the adapter whose table mapping and Delete, Insert and Update commands InitAdapter
        /// sets up once; it is read through the Adapter property so that it is built before first
        /// use.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        /// <summary>
        /// Shared by every command of this instance; it is created from application settings on the
        /// first read of Connection unless a caller assigns one first.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        /// <summary>
        /// Holds the last transaction given to the Transaction setter; this class only stores it
        /// and copies it onto commands, and never begins, commits or rolls it back.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        /// <summary>
        /// One-element array whose only slot holds the farm-filtered SELECT used by Fill; it is
        /// built on the first read of CommandCollection.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        /// <summary>
        /// When true, Fill empties the target table before loading; the constructor sets it to
        /// true.
        /// </summary>
        private bool _clearBeforeFill;
        #endregion

        #region Конструктор
        /// <summary>
        /// Only sets ClearBeforeFill to true. No connection, adapter or command exists until one of
        /// the lazy properties is first read, so constructing the component touches no database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbAGR_PRODUCTS() {
            this._clearBeforeFill = true;
        }
        #endregion

        #region Переопределение объявленных свойств
        /// <summary>
        /// Builds the adapter on first read, so every method going through this property finds its
        /// mapping and its Delete, Insert and Update commands in place. Building it reads
        /// Connection, which may create the connection in turn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// The getter creates the connection on first read. The setter stores the value before
        /// reading Adapter and CommandCollection: if those are still unbuilt, their init methods
        /// read Connection and pick up the new value at once, and the loops below then reassign it
        /// to commands that already existed, so every command ends up on the same connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                // Each adapter command is checked separately because Adapter is protected internal
                // and a command on it could be replaced or removed; InitAdapter itself fills all
                // three.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // The select command lives in CommandCollection, not on the adapter, until Fill
                // assigns it, so it has to be updated here in its own loop.
                for (int i = 0; (i < this.CommandCollection.Length); i++) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Assigning a transaction copies it onto the select command and onto all three adapter
        /// commands, so Fill, the DataRow Update overloads and the direct write methods all run
        /// inside it. Reading CommandCollection and Adapter here builds them if needed, so commands
        /// created at this moment get the transaction too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                // The loop reaches the single select command that InitCommandCollection puts in
                // slot 0.
                for (int i = 0; (i < this.CommandCollection.Length); i++) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        /// <summary>
        /// Lazily built array of query commands. Fill reads index 0 by that fixed index, so the
        /// farm query must stay in the first slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Read by Fill on every call; setting it to false makes Fill add the loaded rows to
        /// whatever the table already holds instead of replacing them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        #endregion

        #region Методы
        /// <summary>
        /// Configures the adapter used by the Update overloads and by the direct write methods.
        /// Parameter order matters: Delete, Insert and the value-based Update fill parameters by
        /// index, so adding, removing or moving a parameter here shifts every index those methods
        /// use. The DELETE, INSERT and UPDATE statements write and compare only the six stored
        /// columns. The two *_MEASURE columns come only from the SELECT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // Table is the default source table name DbDataAdapter uses for an unnamed result set.
            // The column mappings keep every column under its own name, including the two measure
            // columns, so Fill can load them even though no write command uses them.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "FARM_AGRICULTURAL_PRODUCTS";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("FARM_ID", "FARM_ID");
            tableMapping.ColumnMappings.Add("TYPE_ID", "TYPE_ID");
            tableMapping.ColumnMappings.Add("YEAR", "YEAR");
            tableMapping.ColumnMappings.Add("PRODUCED", "PRODUCED");
            tableMapping.ColumnMappings.Add("SALES", "SALES");
            tableMapping.ColumnMappings.Add("PRODUCED_MEASURE", "PRODUCED_MEASURE");
            tableMapping.ColumnMappings.Add("SALES_MEASURE", "SALES_MEASURE");
            this._adapter.TableMappings.Add(tableMapping);
            // DELETE matches on ID and on every original stored value, so a row that someone else
            // changed or removed since it was loaded is not touched and the affected count is 0.
            // Each nullable column gets a pair: an IsNull flag and the original value. Example: an
            // original FARM_ID of null gives flag 1 and value NULL, so the test reduces to FARM_ID
            // IS NULL. An original of 7 gives flag 0 and reduces it to FARM_ID = 7, since
            // comparing with NULL is never true in SQL.
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"FARM_AGRICULTURAL_PRODUCTS\" WHERE ((\"ID\" = @Original_ID) AND ((@IsNul" +
                "l_FARM_ID = 1 AND \"FARM_ID\" IS NULL) OR (\"FARM_ID\" = @Original_FARM_ID)) AND ((" +
                "@IsNull_TYPE_ID = 1 AND \"TYPE_ID\" IS NULL) OR (\"TYPE_ID\" = @Original_TYPE_ID)) " +
                "AND ((@IsNull_YEAR = 1 AND \"YEAR\" IS NULL) OR (\"YEAR\" = @Original_YEAR)) AND ((@" +
                "IsNull_PRODUCED = 1 AND \"PRODUCED\" IS NULL) OR (\"PRODUCED\" = @Original_PRODUCED" +
                ")) AND ((@IsNull_SALES = 1 AND \"SALES\" IS NULL) OR (\"SALES\" = @Original_SALES)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Parameters are added in this order: index 0 is Original_ID, then FARM_ID, TYPE_ID,
            // YEAR, PRODUCED and SALES each get an IsNull flag followed by the original value at
            // indices 1 to 10, which Delete relies on. SourceVersion Original makes
            // DataAdapter.Update bind the values the row had when it was loaded, not the edited
            // ones.
            global::FirebirdSql.Data.FirebirdClient.FbParameter param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_FARM_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FARM_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            // SourceColumnNullMapping makes DataAdapter.Update send 1 for this flag when the row's
            // original FARM_ID is null and 0 otherwise, which is exactly what the WHERE clause
            // tests. Delete sets the same flags by hand.
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_FARM_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FARM_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_TYPE_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_TYPE_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_YEAR";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "YEAR";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_YEAR";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "YEAR";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_PRODUCED";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PRODUCED";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // The IsNull flags of the decimal columns stay Int32 because they only carry 0 or 1,
            // while the compared original amount itself is bound as Decimal.
            param.ParameterName = "@Original_PRODUCED";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PRODUCED";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_SALES";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "SALES";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_SALES";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "SALES";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // INSERT writes all six stored columns, ID included, so the caller or the DataRow must
            // supply the key; nothing in this class generates one. The *_MEASURE columns are left
            // out because the SELECT computes them.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"FARM_AGRICULTURAL_PRODUCTS\" (\"ID\", \"FARM_ID\", \"TYPE_ID\", \"YEAR\", \"P" +
                "RODUCED\", \"SALES\") VALUES (@ID, @FARM_ID, @TYPE_ID, @YEAR, @PRODUCED, @SALES)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Insert parameters bind the row's current values, the default SourceVersion, and sit
            // at indices 0 to 5 in column order, the same order Insert assigns them in.
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FARM_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FARM_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@TYPE_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@YEAR";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "YEAR";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@PRODUCED";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PRODUCED";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@SALES";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "SALES";
            this._adapter.InsertCommand.Parameters.Add(param);
            // UPDATE sets all six stored columns from the current values, ID included, but finds
            // the row with the same all-original-values WHERE as DELETE. A concurrent change
            // therefore leaves the row as it is and yields 0 affected rows.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""FARM_AGRICULTURAL_PRODUCTS"" SET ""ID"" = @ID, ""FARM_ID"" = @FARM_ID, ""TYPE_ID"" = @TYPE_ID, ""YEAR"" = @YEAR, ""PRODUCED"" = @PRODUCED, ""SALES"" = @SALES WHERE ((""ID"" = @Original_ID) AND ((@IsNull_FARM_ID = 1 AND ""FARM_ID"" IS NULL) OR (""FARM_ID"" = @Original_FARM_ID)) AND ((@IsNull_TYPE_ID = 1 AND ""TYPE_ID"" IS NULL) OR (""TYPE_ID"" = @Original_TYPE_ID)) AND ((@IsNull_YEAR = 1 AND ""YEAR"" IS NULL) OR (""YEAR"" = @Original_YEAR)) AND ((@IsNull_PRODUCED = 1 AND ""PRODUCED"" IS NULL) OR (""PRODUCED"" = @Original_PRODUCED)) AND ((@IsNull_SALES = 1 AND ""SALES"" IS NULL) OR (""SALES"" = @Original_SALES)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Parameters 0 to 5 are the new values in column order. They must come before the
            // originals because the value-based Update assigns parameters by index.
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FARM_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FARM_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@TYPE_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@YEAR";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "YEAR";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@PRODUCED";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PRODUCED";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@SALES";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "SALES";
            this._adapter.UpdateCommand.Parameters.Add(param);
            // The WHERE parameters start here: index 6 is Original_ID, and 7 to 16 are the IsNull
            // flag and original value pairs for FARM_ID, TYPE_ID, YEAR, PRODUCED and SALES, all
            // bound to the Original row version.
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_FARM_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FARM_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_FARM_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FARM_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_TYPE_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_TYPE_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_YEAR";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "YEAR";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_YEAR";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "YEAR";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_PRODUCED";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PRODUCED";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_PRODUCED";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PRODUCED";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_SALES";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "SALES";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_SALES";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "SALES";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }

        /// <summary>
        /// Creates a connection that is not yet open, with its string read from the
        /// ConnectionString2 application setting. It stays closed between calls unless a caller
        /// opens it, because Fill and the direct write methods each close it again if they found it
        /// closed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString2;
        }
        
        /// <summary>
        /// Builds the only query command. The SELECT left-joins BOOK_AGRICULTURAL_PRODUCTS on
        /// TYPE_ID to add unit text: PRODUCED_MEASURE is PRODUCED, a space and MEASURE joined with
        /// the || operator, and SALES_MEASURE works the same way. When no book row matches, or the
        /// amount or MEASURE is null, concatenating with null gives null. In that case the measure
        /// column comes back null while the numeric columns still load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT
    f.ID AS ID, f.FARM_ID AS FARM_ID, f.TYPE_ID AS TYPE_ID, f.""YEAR"" AS ""YEAR"", f.PRODUCED AS PRODUCED, f.SALES AS SALES,
    (f.PRODUCED||' '||a.MEASURE) AS PRODUCED_MEASURE,
    (f.SALES||' '||a.MEASURE) AS SALES_MEASURE
FROM
    FARM_AGRICULTURAL_PRODUCTS f
    left join BOOK_AGRICULTURAL_PRODUCTS a on a.ID = f.TYPE_ID
WHERE     (FARM_ID = @FID)";
            // @FID is the only parameter, at index 0, and Fill assigns it directly before each
            // query.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FARM_ID";
            this._commandCollection[0].Parameters.Add(param);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstAgrProducts.FARM_AGRICULTURAL_PRODUCTSDataTable dataTable, global::System.Nullable<int> FID) {
            // SelectCommand is assigned on every call rather than in InitAdapter, so the adapter
            // always selects through the same command object that the Connection and Transaction
            // setters update via CommandCollection.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((FID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(FID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            // Clearing happens before the query runs, so if the query throws, the table has
            // already been emptied.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Sends every added, modified and deleted row of dataTable through the adapter's INSERT,
        /// UPDATE and DELETE, chosen per row by its RowState, and returns the number of rows saved.
        /// Because UPDATE and DELETE match on all original values, a row changed elsewhere affects
        /// zero rows, which DbDataAdapter reports as a DBConcurrencyException by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstAgrProducts.FARM_AGRICULTURAL_PRODUCTSDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Works like the table overload but saves the table named FARM_AGRICULTURAL_PRODUCTS
        /// inside dataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstAgrProducts dataSet) {
            return this.Adapter.Update(dataSet, "FARM_AGRICULTURAL_PRODUCTS");
        }
        
        /// <summary>
        /// Wraps the single row in a one-element array for the adapter. A row whose RowState is
        /// Unchanged runs no command, so 0 is returned for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves only the given rows, each by its RowState, leaving the other changed rows of their
        /// table pending.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

        /// <summary>
        /// Deletes by explicit original values instead of a DataRow. Each nullable argument fills
        /// its flag and value pair: a value gives flag 0 and the value, while null gives flag 1 and
        /// DBNull, so the WHERE then matches a stored null. All six originals must equal the stored
        /// row, or nothing is deleted and 0 is returned. Unlike DataAdapter.Update, this path
        /// raises no concurrency exception for that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID, global::System.Nullable<int> Original_FARM_ID, global::System.Nullable<int> Original_TYPE_ID, global::System.Nullable<int> Original_YEAR, global::System.Nullable<decimal> Original_PRODUCED, global::System.Nullable<decimal> Original_SALES) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_ID));
            // Example: Original_FARM_ID = 7 sets parameter 1 to 0 and parameter 2 to 7; a null
            // Original_FARM_ID sets parameter 1 to 1 and parameter 2 to DBNull.
            if ((Original_FARM_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((int)(Original_FARM_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((Original_TYPE_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((int)(Original_TYPE_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Original_YEAR.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((int)(Original_YEAR.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // The decimal originals are matched by equality in the WHERE, so the value passed must
            // equal the stored PRODUCED for the row to be found.
            if ((Original_PRODUCED.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((decimal)(Original_PRODUCED.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((Original_SALES.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((decimal)(Original_SALES.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // The state is saved before opening so the finally block can restore it. The
            // connection is closed only if it was found Closed, so a connection the caller opened,
            // and any transaction on it, stays open. The bitwise test treats any state that
            // includes the Open flag as already open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the DELETE removed, which is 0 when
                // the original values no longer match.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Inserts one row from explicit values. ID is required and sent as given, and each null
        /// nullable argument is stored as DBNull. Returns the affected count from ExecuteNonQuery
        /// and handles the connection the same way Delete does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int ID, global::System.Nullable<int> FARM_ID, global::System.Nullable<int> TYPE_ID, global::System.Nullable<int> YEAR, global::System.Nullable<decimal> PRODUCED, global::System.Nullable<decimal> SALES) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(ID));
            // Parameters 1 to 5 follow the INSERT column order FARM_ID, TYPE_ID, YEAR, PRODUCED,
            // SALES, so each index here must match the order in which InitAdapter added the
            // parameters.
            if ((FARM_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(FARM_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((TYPE_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((int)(TYPE_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((YEAR.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(YEAR.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((PRODUCED.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((decimal)(PRODUCED.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((SALES.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((decimal)(SALES.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // The connection is opened only if it is not already open. The finally block closes it
            // only if it had been Closed, so it ends in the state the caller left it in even when
            // the INSERT throws.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Updates one row from explicit new and original values. Parameters 0 to 5 take the new
        /// values, 6 the original ID, and 7 to 16 the flag and original value pairs. The WHERE
        /// needs every original to match, so originals that differ from the stored row leave it
        /// unchanged and return 0. Passing an ID different from Original_ID changes the row's key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int ID, global::System.Nullable<int> FARM_ID, global::System.Nullable<int> TYPE_ID, global::System.Nullable<int> YEAR, global::System.Nullable<decimal> PRODUCED, global::System.Nullable<decimal> SALES, int Original_ID, global::System.Nullable<int> Original_FARM_ID, global::System.Nullable<int> Original_TYPE_ID, global::System.Nullable<int> Original_YEAR, global::System.Nullable<decimal> Original_PRODUCED, global::System.Nullable<decimal> Original_SALES) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(ID));
            if ((FARM_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(FARM_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((TYPE_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((int)(TYPE_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((YEAR.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(YEAR.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((PRODUCED.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((decimal)(PRODUCED.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((SALES.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((decimal)(SALES.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(Original_ID));
            // From here the same flag-and-value scheme as Delete applies, shifted by 6:
            // Original_FARM_ID goes to parameters 7 and 8, and Original_SALES goes to 15 and 16.
            if ((Original_FARM_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(Original_FARM_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((Original_TYPE_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(Original_TYPE_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Original_YEAR.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((int)(Original_YEAR.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_PRODUCED.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((decimal)(Original_PRODUCED.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Original_SALES.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((decimal)(Original_SALES.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // Uses the same open-then-restore pattern as Delete and Insert; the finally block runs
            // even if ExecuteNonQuery throws.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Shorter form without a new ID. It passes Original_ID as both the new and the original
        /// ID, so the row keeps its key while the other five columns take the new values. Example:
        /// with Original_ID 42, the SET clause writes ID = 42, the same value the WHERE matches on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> FARM_ID, global::System.Nullable<int> TYPE_ID, global::System.Nullable<int> YEAR, global::System.Nullable<decimal> PRODUCED, global::System.Nullable<decimal> SALES, int Original_ID, global::System.Nullable<int> Original_FARM_ID, global::System.Nullable<int> Original_TYPE_ID, global::System.Nullable<int> Original_YEAR, global::System.Nullable<decimal> Original_PRODUCED, global::System.Nullable<decimal> Original_SALES) {
            return this.Update(Original_ID, FARM_ID, TYPE_ID, YEAR, PRODUCED, SALES, Original_ID, Original_FARM_ID, Original_TYPE_ID, Original_YEAR, Original_PRODUCED, Original_SALES);
        }
        #endregion
    }
}
#pragma warning restore 1591
