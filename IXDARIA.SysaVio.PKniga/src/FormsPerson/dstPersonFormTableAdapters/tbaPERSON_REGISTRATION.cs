/*
 * Moves the registration rows of one person between the Firebird table PERSON_REGISTRATION and the
 * typed PERSON_REGISTRATION table of dstPersonForm. One connection, built lazily from application
 * settings, is shared by the adapter's insert, update and delete commands and by the single select
 * command. The Connection and Transaction setters push a new value to all of these commands. Fill
 * runs the select for a given person id and loads the result. The Update overloads hand rows to
 * the adapter, which picks the insert, update or delete statement from each row's state. The
 * adapter and the command array are built on first access, so no setup call is needed before Fill
 * or Update.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstPersonFormTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbaPERSON_REGISTRATION : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on the first read of Adapter by InitAdapter. Holds the insert, update and delete
        /// commands and the table mapping, and receives the select command from Fill on each call.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// Shared by every command of this class. It is null until Connection is first read, then
        /// built from the settings connection string, or replaced through the Connection setter.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Not created lazily: it stays null unless a caller sets Transaction, in which case every
        /// command runs inside it.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        /// <summary>
        /// One-element array whose slot 0 is the person-filtered select used by Fill; built on the
        /// first read of CommandCollection.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        
        /// <summary>
        /// Read by Fill to decide whether the target table is emptied before loading.
        /// </summary>
        private global::System.Boolean _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public tbaPERSON_REGISTRATION() {
            // Defaults to true, so each Fill replaces the table contents with the rows of the
            // requested person instead of adding them to rows left by an earlier call.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Protected internal: derived classes and code in this assembly can reach the raw adapter,
        /// for example to change its commands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            // Reading this property is what builds the adapter and its three commands, so the code
            // below uses Adapter rather than _adapter to make sure they exist.
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Internal: only code in this assembly can read or replace the shared connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            // Builds the connection on first use. InitAdapter and InitCommandCollection both read
            // this getter, so every command receives the same instance.
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter is touched. Reading Adapter may run
                // InitAdapter, which reads Connection, so storing first makes freshly built
                // commands pick up the new value too.
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds the select command if needed, so it also
                // ends up on the new connection even if Fill has not run yet.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            // Returns whatever was last assigned, which is null until a caller sets it.
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                // Each command gets the transaction, so Fill and Update both run inside it.
                // InitCommandCollection fills its only slot, so the loop meets no null entry.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Transaction = this._transaction;
                }
                // The Adapter getter builds the adapter on demand, so the three adapter commands
                // exist by the time they are checked, and each one receives the transaction.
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
        /// Protected, so only this class and derived classes reach the query commands directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            // Builds the select command array on first access.
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                // Affects only later calls to Fill. When false, rows already in the table stay and
                // loaded rows are added to them, or merged with rows of the same primary key if
                // the table defines one.
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Called only from the Adapter getter, once, while _adapter is null. It builds the mapping
        /// and the three write commands that Update relies on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // By default the adapter names the result set Table. This mapping sends it to the
            // PERSON_REGISTRATION data table, and the column mappings below map each of the
            // fourteen database columns to the column of the same name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PERSON_REGISTRATION";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("PERSON_ID", "PERSON_ID");
            tableMapping.ColumnMappings.Add("DATE_FROM", "DATE_FROM");
            tableMapping.ColumnMappings.Add("DATE_TO", "DATE_TO");
            tableMapping.ColumnMappings.Add("ADDRESS_ID", "ADDRESS_ID");
            tableMapping.ColumnMappings.Add("NEWCOMER_REASON_ID", "NEWCOMER_REASON_ID");
            tableMapping.ColumnMappings.Add("NEWCOMER_FROM", "NEWCOMER_FROM");
            tableMapping.ColumnMappings.Add("FALL_DATE", "FALL_DATE");
            tableMapping.ColumnMappings.Add("FALL_REASON_ID", "FALL_REASON_ID");
            tableMapping.ColumnMappings.Add("FALL_PLACE", "FALL_PLACE");
            tableMapping.ColumnMappings.Add("NEWCOMER_FROM_FORMATED", "NEWCOMER_FROM_FORMATED");
            tableMapping.ColumnMappings.Add("FALL_PLACE_FORMATED", "FALL_PLACE_FORMATED");
            tableMapping.ColumnMappings.Add("ARCHIVED", "ARCHIVED");
            tableMapping.ColumnMappings.Add("EXTERNAL_ADDRESS", "EXTERNAL_ADDRESS");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            // Reading Connection here builds the shared connection if it does not exist yet.
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by primary key only. No other column is compared, so a row changed in the
            // database after it was loaded is still deleted.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM PERSON_REGISTRATION\r\nWHERE        (ID = @Original_ID)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // One parameter variable is reused for every parameter in this method: each block
            // creates a new instance, fills it in and adds it before the next one is made.
            global::FirebirdSql.Data.FirebirdClient.FbParameter param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            // The original version is the key value as loaded from the database, so a row whose ID
            // was edited before deletion is still found by its stored key.
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts all fourteen columns, including ID, so the row must already carry its key
            // value. The parameters below are added in the same order as the placeholders.
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""PERSON_REGISTRATION"" (""ID"", ""PERSON_ID"", ""DATE_FROM"", ""DATE_TO"", ""ADDRESS_ID"", ""NEWCOMER_REASON_ID"", ""NEWCOMER_FROM"", ""FALL_DATE"", ""FALL_REASON_ID"", ""FALL_PLACE"", ""NEWCOMER_FROM_FORMATED"", ""FALL_PLACE_FORMATED"", ""ARCHIVED"", ""EXTERNAL_ADDRESS"") VALUES (@ID, @PERSON_ID, @DATE_FROM, @DATE_TO, @ADDRESS_ID, @NEWCOMER_REASON_ID, @NEWCOMER_FROM, @FALL_DATE, @FALL_REASON_ID, @FALL_PLACE, @NEWCOMER_FROM_FORMATED, @FALL_PLACE_FORMATED, @ARCHIVED, @EXTERNAL_ADDRESS)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            // SourceColumn ties the parameter to a column of the row being saved. With no
            // SourceVersion set, the adapter takes the row's current value.
            param.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@PERSON_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PERSON_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@DATE_FROM";
            param.DbType = global::System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DATE_FROM";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@DATE_TO";
            param.DbType = global::System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DATE_TO";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ADDRESS_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ADDRESS_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@NEWCOMER_REASON_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "NEWCOMER_REASON_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@NEWCOMER_FROM";
            // No DbType is set for this text column, only a size of 255. The same holds for
            // FALL_PLACE and, with a size of 3000, for EXTERNAL_ADDRESS.
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "NEWCOMER_FROM";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FALL_DATE";
            param.DbType = global::System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FALL_DATE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FALL_REASON_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FALL_REASON_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FALL_PLACE";
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "FALL_PLACE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@NEWCOMER_FROM_FORMATED";
            param.DbType = global::System.Data.DbType.Int16;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "NEWCOMER_FROM_FORMATED";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FALL_PLACE_FORMATED";
            param.DbType = global::System.Data.DbType.Int16;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "FALL_PLACE_FORMATED";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ARCHIVED";
            param.DbType = global::System.Data.DbType.Int16;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "ARCHIVED";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@EXTERNAL_ADDRESS";
            param.Size = 3000;
            param.IsNullable = true;
            param.SourceColumn = "EXTERNAL_ADDRESS";
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Overwrites every column, ID included, for the row found by its original key.
            // Example: a row loaded with ID 5 and edited to ID 7 sends @ID = 7 and @Original_ID =
            // 5, so the stored row 5 becomes row 7.
            this._adapter.UpdateCommand.CommandText = "UPDATE       PERSON_REGISTRATION\r\nSET                ID = @ID, PERSON_ID = @PERS" +
                "ON_ID, DATE_FROM = @DATE_FROM, DATE_TO = @DATE_TO, ADDRESS_ID = @ADDRESS_ID, NEW" +
                "COMER_REASON_ID = @NEWCOMER_REASON_ID, \r\n                         NEWCOMER_" +
                "FROM = @NEWCOMER_FROM, FALL_DATE = @FALL_DATE, FALL_REASON_ID = @FALL_REASON_ID" +
                ", FALL_PLACE = @FALL_PLACE, \r\n                         NEWCOMER_FROM_FORMAT" +
                "ED = @NEWCOMER_FROM_FORMATED, FALL_PLACE_FORMATED = @FALL_PLACE_FORMATED, ARCHIV" +
                "ED = @ARCHIVED, \r\n                         EXTERNAL_ADDRESS = @EXTERNAL_ADDRE" +
                "SS\r\nWHERE        (ID = @Original_ID)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // The parameters are added in the order of the placeholders in the statement, with
            // @Original_ID last to match the WHERE clause.
            param.ParameterName = "@ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@PERSON_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PERSON_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@DATE_FROM";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DATE_FROM";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@DATE_TO";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DATE_TO";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ADDRESS_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ADDRESS_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@NEWCOMER_REASON_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "NEWCOMER_REASON_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@NEWCOMER_FROM";
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "NEWCOMER_FROM";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FALL_DATE";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FALL_DATE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FALL_REASON_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "FALL_REASON_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FALL_PLACE";
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "FALL_PLACE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@NEWCOMER_FROM_FORMATED";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "NEWCOMER_FROM_FORMATED";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@FALL_PLACE_FORMATED";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "FALL_PLACE_FORMATED";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ARCHIVED";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "ARCHIVED";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@EXTERNAL_ADDRESS";
            param.Size = 3000;
            param.IsNullable = true;
            param.SourceColumn = "EXTERNAL_ADDRESS";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Unlike @ID above, which takes the edited value, this parameter reads the original
            // version. That split is what lets the key itself be changed by an update.
            param.ParameterName = "@Original_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        /// <summary>
        /// Called only from the Connection getter while _connection is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            // The connection is only created here, not opened. The adapter opens a closed
            // connection for Fill or Update and closes it again afterwards.
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            // The connection string is read from the application settings at this moment, so a
            // later change of that setting does not reach a connection already built.
            this._connection.ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString8;
        }
        
        /// <summary>
        /// Called only from the CommandCollection getter while the array is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            // Only one query exists, so the array has one slot and Fill uses index 0.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects the same fourteen columns that the table mapping and the insert command use,
            // limited to one person.
            this._commandCollection[0].CommandText = "SELECT        ID, PERSON_ID, DATE_FROM, DATE_TO, ADDRESS_ID, NEWCOMER_REASON_ID, N" +
                "EWCOMER_FROM, FALL_DATE, FALL_REASON_ID, FALL_PLACE, NEWCOMER_FROM_FORMATED, \r\n  " +
                "                       FALL_PLACE_FORMATED, ARCHIVED, EXTERNAL_ADDRESS\r\nFROM   " +
                "         PERSON_REGISTRATION\r\nWHERE        (PERSON_ID = @pid)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@pid";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            // SourceColumn plays no part in a select command. Fill sets this parameter's value
            // directly before each run.
            param.SourceColumn = "PERSON_ID";
            this._commandCollection[0].Parameters.Add(param);
        }
        
        /// <summary>
        /// Loads all registrations of one person into the given table and returns how many rows
        /// were loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstPersonForm.PERSON_REGISTRATIONDataTable dataTable, global::System.Nullable<int> pid) {
            // The select command is assigned on every call rather than once in InitAdapter.
            // Parameters[0] is @pid, its only parameter.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Example: Fill(table, 42) loads the rows whose PERSON_ID is 42. A null pid sends
            // DBNull, and because PERSON_ID = NULL is never true in SQL, no rows are loaded.
            if ((pid.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(pid.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Clearing happens after the parameter is set but before the query runs, so if the
            // query throws, the table is already empty.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The adapter's count of rows added or refreshed in the table; zero when the person
            // has no registrations.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Saves the pending changes of the whole table through the three adapter commands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstPersonForm.PERSON_REGISTRATIONDataTable dataTable) {
            // The adapter walks the rows and runs the insert, update or delete command according
            // to each row's state, skipping unchanged rows, and returns the number of rows saved.
            // A command that affects no row makes the adapter throw a concurrency exception unless
            // it is set to continue on errors.
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Saves only the PERSON_REGISTRATION table of the given data set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstPersonForm dataSet) {
            // Selects that table by name and then behaves like the table overload above.
            return this.Adapter.Update(dataSet, "PERSON_REGISTRATION");
        }
        
        /// <summary>
        /// Saves a single row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the row in a one-element array and passes it to the adapter. The result is 1
            // if the row was saved and 0 if it was unchanged.
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves exactly the given rows, which may mix additions, edits and deletions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // The adapter processes the rows in array order. Example: if a row with ID 3 is
            // deleted and a new row with ID 3 is added, the deleted row has to come first in the
            // array, or the insert meets the key that still exists.
            return this.Adapter.Update(dataRows);
        }
    }
}
#pragma warning restore 1591
