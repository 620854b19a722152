/*
 * Loads and saves rows of the PERSONS table in a Firebird database through the PERSONSDataTable of
 * the dstAdditional data set. Fill runs one SELECT filtered by a single ID. The Update overloads
 * hand changed rows to an FbDataAdapter whose INSERT, UPDATE and DELETE commands each carry the
 * same nine columns. The adapter, the connection and the query array are built lazily on first
 * read, and all of them share one FbConnection whose string comes from application settings.
 * Assigning Connection or Transaction pushes the value onto every command, building any that do
 * not exist yet, so the connection should be set before the transaction.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstAdditionalTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbaPERSONS : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on the first read of Adapter by InitAdapter. It holds the table mapping and the
        /// three write commands, and each Fill call gives it a new SelectCommand.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        /// <summary>
        /// Null until Connection is first read or a caller assigns one. When InitConnection creates
        /// it, it fills in the settings string but does not open it.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        /// <summary>
        /// Stays null unless a caller sets Transaction. Nothing in this class begins, commits or
        /// rolls back a transaction; it only attaches the one it is given to the commands.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        /// <summary>
        /// Query commands addressed by index. InitCommandCollection places the single ID lookup at
        /// index 0, and Fill reads it by that index.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        /// <summary>
        /// Read only by Fill, to decide whether the target table is emptied before new rows are
        /// loaded into it.
        /// </summary>
        private bool _clearBeforeFill;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaPERSONS() {
            // Clearing is on by default, so each Fill leaves only the rows for the requested ID. A
            // caller must turn this off to add the results of several lookups to one table.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Lazy accessor: the first read runs InitAdapter, which reads Connection in turn, so
        /// touching Adapter can also create the connection from settings as a side effect.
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
        /// Shared connection for the write commands and the lookup. Reading it creates a connection
        /// from the settings string if none has been assigned.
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
                // The field is stored before Adapter and CommandCollection are read. If those are
                // not built yet, their Init methods read Connection and therefore bind to this new
                // value instead of creating a default connection from settings.
                this._connection = value;
                // The adapter's SelectCommand is not rebound here. After a Fill it is the same
                // object as CommandCollection[0], and the loop below rebinds that entry, so the
                // lookup still follows the new connection.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection builds the lookup command if needed, so it picks up
                // the new connection even before the first Fill.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Attaches one transaction to every command so that Fill and Update run inside it. The
        /// getter only returns what was last assigned, which is null by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                // This setter never changes connections, and the Connection setter never changes
                // transactions. Assign Connection first and Transaction second, since an ADO.NET
                // command's transaction is expected to belong to its own connection.
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    // Every slot is filled by InitCommandCollection, so each entry exists by the
                    // time this line runs. Reading the property here also forces the lookup
                    // command to be built.
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Reading Adapter here builds it if needed. The DELETE, INSERT and UPDATE commands
                // then all join the same transaction that Update will use for changed rows.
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
        /// Lazily built array of query commands. Its first read runs InitCommandCollection, which
        /// reads Connection and so may create the default connection.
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
        /// Plain flag with no side effects. Fill checks it just before loading rows, and the
        /// constructor sets it to true.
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // Builds everything in a fixed order: the table mapping, then the DELETE, INSERT and
            // UPDATE commands with their parameters. Each command reads this.Connection, so this
            // step creates the settings-based connection when none has been assigned yet.
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // Fill results arrive under the default source name Table. This mapping routes them
            // into the data set table PERSONS and pairs each column by an identical name. A column
            // renamed in the SELECT text must also be renamed here and in the write commands.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PERSONS";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("SHORT_NOTE_ID", "SHORT_NOTE_ID");
            tableMapping.ColumnMappings.Add("NOTE", "NOTE");
            tableMapping.ColumnMappings.Add("MED_INSURANCE", "MED_INSURANCE");
            tableMapping.ColumnMappings.Add("PHONE", "PHONE");
            tableMapping.ColumnMappings.Add("FAMILY_STATUS_ID", "FAMILY_STATUS_ID");
            tableMapping.ColumnMappings.Add("CITEZENSHIP_ID", "CITEZENSHIP_ID");
            tableMapping.ColumnMappings.Add("POMI", "POMI");
            tableMapping.ColumnMappings.Add("INN", "INN");
            this._adapter.TableMappings.Add(tableMapping);
            // Runs for rows whose RowState is Deleted. Every WHERE parameter reads the Original
            // version of the row, because a deleted row keeps only the values it had when it was
            // loaded.
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Optimistic check: the row is removed only if all nine columns still hold their
            // loaded values. Each nullable column has an IsNull flag, so a null compares as IS
            // NULL rather than as "= NULL", which never matches. If another session changes any
            // column, the statement affects 0 rows.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"PERSONS\" WHERE ((\"ID\" = @Original_ID) AND ((@IsNull_SHORT_NOTE_ID " +
                "= 1 AND \"SHORT_NOTE_ID\" IS NULL) OR (\"SHORT_NOTE_ID\" = @Original_SHORT_NOTE_ID)" +
                ") AND ((@IsNull_NOTE = 1 AND \"NOTE\" IS NULL) OR (\"NOTE\" = @Original_NOTE)) AND" +
                " ((@IsNull_MED_INSURANCE = 1 AND \"MED_INSURANCE\" IS NULL) OR (\"MED_INSURANCE\"" +
                " = @Original_MED_INSURANCE)) AND ((@IsNull_PHONE = 1 AND \"PHONE\" IS NULL) OR (\"" +
                "PHONE\" = @Original_PHONE)) AND ((@IsNull_FAMILY_STATUS_ID = 1 AND \"FAMILY_STATU" +
                "S_ID\" IS NULL) OR (\"FAMILY_STATUS_ID\" = @Original_FAMILY_STATUS_ID)) AND ((@IsNu" +
                "ll_CITEZENSHIP_ID = 1 AND \"CITEZENSHIP_ID\" IS NULL) OR (\"CITEZENSHIP_ID\" = @Orig" +
                "inal_CITEZENSHIP_ID)) AND ((@IsNull_POMI = 1 AND \"POMI\" IS NULL) OR (\"POMI\" = @Or" +
                "iginal_POMI)) AND ((@IsNull_INN = 1 AND \"INN\" IS NULL) OR (\"INN\" = @Original_INN)" +
                "))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Locates the record by the ID it had when loaded, which is the only value available
            // for a row already marked deleted.
            parameter.ParameterName = "@Original_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // With SourceColumnNullMapping set, the adapter fills this parameter with 1 when the
            // row's original SHORT_NOTE_ID is null and 0 otherwise, not with the column value. The
            // SQL uses the flag to choose between the IS NULL test and the equality test.
            parameter.ParameterName = "@IsNull_SHORT_NOTE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "SHORT_NOTE_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Carries the original value for the equality branch. For example, an original value
            // of 12 gives flag 0 and this value 12, and the clause reduces to SHORT_NOTE_ID = 12.
            parameter.ParameterName = "@Original_SHORT_NOTE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "SHORT_NOTE_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_NOTE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOTE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Text parameters like this one have no DbType, so the provider infers the type from
            // the value. Size declares the maximum length: 3000 for NOTE and 255 for the other
            // text columns.
            parameter.ParameterName = "@Original_NOTE";
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOTE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_MED_INSURANCE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "MED_INSURANCE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_MED_INSURANCE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "MED_INSURANCE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_PHONE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PHONE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_PHONE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PHONE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_FAMILY_STATUS_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FAMILY_STATUS_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_FAMILY_STATUS_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FAMILY_STATUS_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_CITEZENSHIP_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CITEZENSHIP_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_CITEZENSHIP_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CITEZENSHIP_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_POMI";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "POMI";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_POMI";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "POMI";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_INN";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "INN";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // The delete command ends with this pair, so its parameters cover all nine columns.
            // The flag and value parameters must keep names that match the placeholders in the
            // DELETE text.
            parameter.ParameterName = "@Original_INN";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "INN";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            // Runs for rows whose RowState is Added. Its parameters have no SourceVersion, so they
            // read the Current values. The ID is taken from the row itself and stored as given,
            // and no generated key is read back into the row afterwards.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"PERSONS\" (\"ID\", \"SHORT_NOTE_ID\", \"NOTE\", \"MED_INSURANCE\", \"PHONE\"" +
                ", \"FAMILY_STATUS_ID\", \"CITEZENSHIP_ID\", \"POMI\", \"INN\") VALUES (@ID, @SHORT_NOTE" +
                "_ID, @NOTE, @MED_INSURANCE, @PHONE, @FAMILY_STATUS_ID, @CITEZENSHIP_ID, @POMI, @IN" +
                "N)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Named parameters are bound to the @ placeholders in the VALUES list by name. Each
            // SourceColumn must match a mapped column, or the adapter cannot find the value in the
            // row.
            parameter.ParameterName = "@ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@SHORT_NOTE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "SHORT_NOTE_ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@NOTE";
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOTE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@MED_INSURANCE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "MED_INSURANCE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@PHONE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PHONE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@FAMILY_STATUS_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FAMILY_STATUS_ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@CITEZENSHIP_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CITEZENSHIP_ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@POMI";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "POMI";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@INN";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "INN";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            // Runs for rows whose RowState is Modified. It takes new values from the Current
            // version of the row and compares against the Original version, so edits made by
            // others since loading are detected rather than silently overwritten.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // SET writes all nine current values, ID included, while WHERE repeats the delete's
            // column-by-column test. For example, a row loaded with ID 5 and edited to ID 6 runs
            // SET ID = 6 ... WHERE ID = 5 plus the other original values, so a key change is
            // applied to the same record.
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""PERSONS"" SET ""ID"" = @ID, ""SHORT_NOTE_ID"" = @SHORT_NOTE_ID, ""NOTE"" = @NOTE, ""MED_INSURANCE"" = @MED_INSURANCE, ""PHONE"" = @PHONE, ""FAMILY_STATUS_ID"" = @FAMILY_STATUS_ID, ""CITEZENSHIP_ID"" = @CITEZENSHIP_ID, ""POMI"" = @POMI, ""INN"" = @INN WHERE ((""ID"" = @Original_ID) AND ((@IsNull_SHORT_NOTE_ID = 1 AND ""SHORT_NOTE_ID"" IS NULL) OR (""SHORT_NOTE_ID"" = @Original_SHORT_NOTE_ID)) AND ((@IsNull_NOTE = 1 AND ""NOTE"" IS NULL) OR (""NOTE"" = @Original_NOTE)) AND ((@IsNull_MED_INSURANCE = 1 AND ""MED_INSURANCE"" IS NULL) OR (""MED_INSURANCE"" = @Original_MED_INSURANCE)) AND ((@IsNull_PHONE = 1 AND ""PHONE"" IS NULL) OR (""PHONE"" = @Original_PHONE)) AND ((@IsNull_FAMILY_STATUS_ID = 1 AND ""FAMILY_STATUS_ID"" IS NULL) OR (""FAMILY_STATUS_ID"" = @Original_FAMILY_STATUS_ID)) AND ((@IsNull_CITEZENSHIP_ID = 1 AND ""CITEZENSHIP_ID"" IS NULL) OR (""CITEZENSHIP_ID"" = @Original_CITEZENSHIP_ID)) AND ((@IsNull_POMI = 1 AND ""POMI"" IS NULL) OR (""POMI"" = @Original_POMI)) AND ((@IsNull_INN = 1 AND ""INN"" IS NULL) OR (""INN"" = @Original_INN)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The SET parameters come first and read current values. The parameters from
            // @Original_ID onward mirror the delete command's list and read original values.
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@SHORT_NOTE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "SHORT_NOTE_ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@NOTE";
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOTE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@MED_INSURANCE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "MED_INSURANCE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@PHONE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PHONE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@FAMILY_STATUS_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FAMILY_STATUS_ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@CITEZENSHIP_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CITEZENSHIP_ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@POMI";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "POMI";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@INN";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "INN";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // From here on the parameters repeat the DELETE set exactly. Any column added to the
            // table needs a SET parameter above and a flag and value pair here, or the UPDATE will
            // not compare it.
            parameter.ParameterName = "@Original_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_SHORT_NOTE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "SHORT_NOTE_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_SHORT_NOTE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "SHORT_NOTE_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_NOTE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOTE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_NOTE";
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOTE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_MED_INSURANCE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "MED_INSURANCE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_MED_INSURANCE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "MED_INSURANCE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Example: a PHONE loaded as null gives flag 1, so the row matches only while PHONE is
            // still null in the database. A PHONE loaded as "x" gives flag 0, so it matches only
            // while PHONE still equals "x".
            parameter.ParameterName = "@IsNull_PHONE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PHONE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_PHONE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PHONE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_FAMILY_STATUS_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FAMILY_STATUS_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_FAMILY_STATUS_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FAMILY_STATUS_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_CITEZENSHIP_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CITEZENSHIP_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_CITEZENSHIP_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CITEZENSHIP_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_POMI";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "POMI";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_POMI";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "POMI";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_INN";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "INN";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_INN";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "INN";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            // This is the last parameter the adapter needs. After this call the adapter has a
            // mapping and all three write commands, each bound to the current connection.
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // Creates the connection without opening it. DbDataAdapter's Fill and Update open a
            // closed connection for the duration of the call and close it again, while an already
            // open connection is left open.
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            // The settings string is copied once, when the connection is created. Changing the
            // setting later does not reach a connection that already exists.
            this._connection.ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // A one-element array. Fill addresses the command as index 0 and its parameter as
            // Parameters[0], so any added query or parameter must leave that slot and that
            // position unchanged.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects the same nine columns that the table mapping lists, returning every row
            // whose ID equals @pid.
            this._commandCollection[0].CommandText = "SELECT        ID, SHORT_NOTE_ID, NOTE, MED_INSURANCE, PHONE, FAMILY_STATUS_ID, CITEZENSHIP_ID, POMI, INN\r\n" +
                "FROM            PERSONS\r\n" +
                "WHERE        (ID = @pid)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter0 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Fill assigns this parameter's value directly from its pid argument, so the
            // SourceColumn set below is never used to read a row.
            parameter0.ParameterName = "@pid";
            parameter0.DbType = global::System.Data.DbType.Int32;
            parameter0.Size = 4;
            parameter0.IsNullable = true;
            parameter0.SourceColumn = "ID";
            this._commandCollection[0].Parameters.Add(parameter0);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstAdditional.PERSONSDataTable dataTable, int pid) {
            // Installs the lookup as the adapter's SelectCommand on every call, then writes pid
            // into its only parameter. Example: Fill(table, 7) runs the SELECT with @pid = 7.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(pid));
            // When ClearBeforeFill is true, the table is emptied first, which also discards any
            // unsaved edits in it. A null dataTable throws, either here or inside Adapter.Fill.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns what DbDataAdapter.Fill reports, which is the number of rows added or
            // refreshed. A result of 0 means no row in PERSONS has that ID.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstAdditional.PERSONSDataTable dataTable) {
            // The adapter handles each row according to its RowState: Added rows run
            // InsertCommand, Modified rows run UpdateCommand, Deleted rows run DeleteCommand, and
            // unchanged rows are skipped. If an UPDATE or DELETE affects no row, the adapter
            // raises DBConcurrencyException by default. Rows that are written have their changes
            // accepted.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstAdditional dataSet) {
            // Passes the name PERSONS so that the adapter picks that table out of the data set.
            // Other tables in dstAdditional are not saved by this call.
            return this.Adapter.Update(dataSet, "PERSONS");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in a one-element array and follows the same rules as the array
            // overload. The row must belong to a table with the PERSONS columns, because the
            // parameters read those column names.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Saves only the rows given, in the same way as the table overload, and returns the
            // number of rows written. An empty array sends nothing to the database.
            return this.Adapter.Update(dataRows);
        }
    }
}
