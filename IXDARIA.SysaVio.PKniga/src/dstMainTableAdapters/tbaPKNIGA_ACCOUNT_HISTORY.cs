/*
 * Loads and saves the rows of the PKNIGA_ACCOUNT_HISTORY table in a Firebird database through the
 * typed dstMain.PKNIGA_ACCOUNT_HISTORYDataTable. The adapter, the connection and the array of
 * select commands are each built lazily the first time their property is read, and every command
 * built shares the one connection held in _connection. Fill puts the single filtered SELECT into
 * the adapter and loads the table. The Update overloads hand changed rows to the same adapter,
 * which runs its INSERT, UPDATE or DELETE command per row; UPDATE and DELETE only touch a record
 * whose every column still holds the value the row was loaded with. Assigning Connection or
 * Transaction re-points the commands already built, so a caller sharing a transaction across
 * several adapters should set both before calling Fill or Update.
 */
namespace IXDARIA.SysaVio.PKniga.dstMainTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbaPKNIGA_ACCOUNT_HISTORY : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Holds the table mapping and the insert, update and delete commands; it stays null until
        /// Adapter is first read, and Fill later also stores its select command here.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// Stays null until Connection is read or assigned; the getter then builds it from
        /// application settings, while the setter lets a caller supply a shared connection instead.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Null unless a caller assigns Transaction; while null the commands carry no transaction
        /// of their own.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        /// <summary>
        /// Holds the select commands; InitCommandCollection creates exactly one, at index 0, and
        /// Fill uses it.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill, read by Fill before it loads rows.
        /// </summary>
        private bool _clearBeforeFill;

		#region Constructors

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaPKNIGA_ACCOUNT_HISTORY() {
            // Starts as true, so by default each Fill replaces the table contents instead of
            // merging new rows into rows already loaded.
            this.ClearBeforeFill = ((bool)(true));
        }

        #endregion

        #region Properties

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            // Reading Adapter is also how the connection gets created the first time, because
            // InitAdapter reads Connection for each command it builds.
            get {
                if ((this._adapter == null)) {
                    InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    InitConnection();
                }
                return this._connection;
            }
            // The field is stored first on purpose: reading Adapter and CommandCollection below
            // may build them now, and their init code reads Connection, so they pick up the new
            // value rather than creating one from settings.
            set {
                this._connection = value;
                // Each command is checked for null because a caller may have cleared an adapter
                // command; the select command is reached through CommandCollection, not through
                // the adapter.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Covers every select command, including the one Fill later puts into the adapter,
                // so it follows the new connection as well.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            // The value is stored before the loops so each command gets the same transaction;
            // reading CommandCollection and Adapter here builds them if they do not yet exist,
            // which means setting Transaction first also creates the connection from settings.
            set {
                this._transaction = value;
                // The select commands are updated first so that Fill reads inside the transaction
                // too; the adapter's own three commands follow.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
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

        #region Methods

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // A data adapter names the first result set it reads "Table", so this mapping sends
            // those rows to the typed table named PKNIGA_ACCOUNT_HISTORY; the column mappings keep
            // the six column names unchanged.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PKNIGA_ACCOUNT_HISTORY";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("FARM_ID", "FARM_ID");
            tableMapping.ColumnMappings.Add("ACCOUNT", "ACCOUNT");
            tableMapping.ColumnMappings.Add("PAGE", "PAGE");
            tableMapping.ColumnMappings.Add("BOOK", "BOOK");
            tableMapping.ColumnMappings.Add("ADD_DATE", "ADD_DATE");
            this._adapter.TableMappings.Add(tableMapping);
            // The DELETE only removes the record when every column still equals the value the row
            // was loaded with; if another user changed or removed it, no record matches, zero rows
            // are affected and DataAdapter.Update reports a concurrency error for that row.
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Each nullable column is tested by a pair: the IsNull flag branch matches a stored
            // NULL, the Original value branch matches a stored value. For example, an original
            // FARM_ID of null gives @IsNull_FARM_ID = 1 and the IS NULL branch matches; an
            // original FARM_ID of 7 gives 0 and "FARM_ID" = 7 must hold.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"PKNIGA_ACCOUNT_HISTORY\" WHERE ((\"ID\" = @Original_ID) AND ((@IsNull_" +
                "FARM_ID = 1 AND \"FARM_ID\" IS NULL) OR (\"FARM_ID\" = @Original_FARM_ID)) AND ((@Is" +
                "Null_ACCOUNT = 1 AND \"ACCOUNT\" IS NULL) OR (\"ACCOUNT\" = @Original_ACCOUNT)) A" +
                "ND ((@IsNull_PAGE = 1 AND \"PAGE\" IS NULL) OR (\"PAGE\" = @Original_PAGE)) AND ((@Is" +
                "Null_BOOK = 1 AND \"BOOK\" IS NULL) OR (\"BOOK\" = @Original_BOOK)) AND ((@IsNull_ADD" +
                "_DATE = 1 AND \"ADD_DATE\" IS NULL) OR (\"ADD_DATE\" = @Original_ADD_DATE)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Every DELETE parameter reads the Original row version, since a deleted row's current
            // values are no longer available and the match must be against what was loaded.
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_FARM_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FARM_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            // SourceColumnNullMapping makes this parameter carry a flag rather than the column
            // value: 1 when the original FARM_ID is null and 0 otherwise, which is what the IsNull
            // test in the SQL expects.
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_FARM_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FARM_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_ACCOUNT";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ACCOUNT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            // No DbType is set for the ACCOUNT value parameters, here and in the other commands,
            // so their type is left to the provider and the value assigned at run time; the same
            // holds for BOOK.
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ACCOUNT";
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ACCOUNT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_PAGE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PAGE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_PAGE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PAGE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_BOOK";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BOOK";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_BOOK";
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BOOK";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Although ADD_DATE holds dates, its IsNull flag is typed Int32 because it only ever
            // carries 0 or 1.
            parameter.ParameterName = "@IsNull_ADD_DATE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ADD_DATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // The original date is sent as DbType.Date, so the comparison in the WHERE clause is
            // made against that date value.
            parameter.ParameterName = "@Original_ADD_DATE";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ADD_DATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            // The INSERT writes all six columns, ID included, from the row's current values;
            // nothing here reads a value back from the database after the insert, so ID must
            // already be set in the row.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"PKNIGA_ACCOUNT_HISTORY\" (\"ID\", \"FARM_ID\", \"ACCOUNT\", \"PAGE\", \"BOOK\"" +
                ", \"ADD_DATE\") VALUES (@ID, @FARM_ID, @ACCOUNT, @PAGE, @BOOK, @ADD_DATE)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            // Insert parameters set no SourceVersion, so they take the row's Current version, the
            // values the user entered.
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@FARM_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FARM_ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ACCOUNT";
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ACCOUNT";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@PAGE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PAGE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@BOOK";
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BOOK";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ADD_DATE";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ADD_DATE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            // The UPDATE can change any column, including ID, because SET takes new values while
            // the WHERE clause locates the record by the original ID plus every other original
            // column, the same optimistic check the DELETE uses.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""PKNIGA_ACCOUNT_HISTORY"" SET ""ID"" = @ID, ""FARM_ID"" = @FARM_ID, ""ACCOUNT"" = @ACCOUNT, ""PAGE"" = @PAGE, ""BOOK"" = @BOOK, ""ADD_DATE"" = @ADD_DATE WHERE ((""ID"" = @Original_ID) AND ((@IsNull_FARM_ID = 1 AND ""FARM_ID"" IS NULL) OR (""FARM_ID"" = @Original_FARM_ID)) AND ((@IsNull_ACCOUNT = 1 AND ""ACCOUNT"" IS NULL) OR (""ACCOUNT"" = @Original_ACCOUNT)) AND ((@IsNull_PAGE = 1 AND ""PAGE"" IS NULL) OR (""PAGE"" = @Original_PAGE)) AND ((@IsNull_BOOK = 1 AND ""BOOK"" IS NULL) OR (""BOOK"" = @Original_BOOK)) AND ((@IsNull_ADD_DATE = 1 AND ""ADD_DATE"" IS NULL) OR (""ADD_DATE"" = @Original_ADD_DATE)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The six new-value parameters come first, in the order they appear in the SET list,
            // and read the Current row version; the Original and IsNull parameters that follow
            // serve the WHERE clause.
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@FARM_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FARM_ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ACCOUNT";
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ACCOUNT";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@PAGE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PAGE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@BOOK";
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BOOK";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ADD_DATE";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ADD_DATE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            // From here on the parameters mirror the DELETE command's set: Original values and
            // IsNull flags for each column, all taken from the row's Original version.
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_FARM_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FARM_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_FARM_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FARM_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_ACCOUNT";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ACCOUNT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ACCOUNT";
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ACCOUNT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_PAGE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PAGE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_PAGE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PAGE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_BOOK";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BOOK";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_BOOK";
            parameter.Size = 10;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BOOK";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_ADD_DATE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ADD_DATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ADD_DATE";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ADD_DATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // The connection is only created here, not opened; DataAdapter.Fill and Update open a
            // closed connection for the call and close it again afterwards.
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            // The connection string is copied from application settings when the connection is
            // built, so changing the setting afterwards has no effect on a connection that already
            // exists.
            this._connection.ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The array holds a single command; index 0 is the only query this adapter offers and
            // is the one Fill assumes.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Only rows whose farm_id equals the @fid value are returned; the query has no ORDER
            // BY, so row order is whatever the database yields.
            this._commandCollection[0].CommandText = "SELECT \"ID\", \"FARM_ID\", \"ACCOUNT\", \"PAGE\", \"BOOK\", \"ADD_DATE\" FROM \"PKNIGA_AC" +
                "COUNT_HISTORY\" where farm_id = @fid";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@fid";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            // SourceColumn is not used on this path, because Fill assigns the parameter value
            // directly before running the query.
            parameter.SourceColumn = "FARM_ID";
            this._commandCollection[0].Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstMain.PKNIGA_ACCOUNT_HISTORYDataTable dataTable, global::System.Nullable<int> fid) {
            // The select command is put into the adapter on every call, so Fill always runs the
            // filtered query even if SelectCommand was changed in between.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A value such as fid = 12 is sent as the integer 12; with no value DBNull is sent,
            // and since farm_id = NULL is never true in SQL, no rows come back.
            if ((fid.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(fid.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Clearing happens only after the parameter is set and before the query runs, so with
            // the default setting a query returning nothing leaves the table empty.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the count the adapter reports for rows added to or refreshed in the table,
            // which is 0 when no record has the given farm_id.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstMain.PKNIGA_ACCOUNT_HISTORYDataTable dataTable) {
            // Each row is sent according to its RowState: Added rows go through the INSERT,
            // Modified rows through the UPDATE and Deleted rows through the DELETE, while
            // Unchanged rows are skipped; the result is the number of rows the adapter updated
            // successfully.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstMain dataSet) {
            // Works on the table the mapping names PKNIGA_ACCOUNT_HISTORY inside the data set;
            // that name must match the DataSetTable of the mapping so the rows line up with the
            // commands' columns.
            return this.Adapter.Update(dataSet, "PKNIGA_ACCOUNT_HISTORY");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in a one-element array so it takes the same path as the array
            // overload; an Unchanged row results in no command and a return value of 0.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Sends only the given rows, in array order, using the same INSERT, UPDATE and DELETE
            // commands as the table overload; a row whose UPDATE or DELETE matches no record stops
            // the call with a concurrency error.
            return this.Adapter.Update(dataRows);
        }

        #endregion
    }
}

#pragma warning restore 1591
