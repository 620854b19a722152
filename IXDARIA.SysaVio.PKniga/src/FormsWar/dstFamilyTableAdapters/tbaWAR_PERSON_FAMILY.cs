/*
 * Reads and writes rows of the Firebird table WAR_PERSON_FAMILY for the typed table
 * dstFamily.WAR_PERSON_FAMILYDataTable. The data adapter, the connection and the one select query
 * are each built on first access, and the Connection and Transaction setters push the new value
 * into every command so that all of them share one connection. Reading goes through the select
 * command filtered by @pid. Writing goes either through DataAdapter.Update, which binds parameters
 * from each row's current and original values, or through the Delete, Insert and Update methods,
 * which set the same commands' parameters by index and run them directly. The delete and update
 * commands find a row by its original ID and original column values, using paired IsNull flags so
 * that null originals still compare, so a row changed in the database since it was read matches
 * nothing.
 */
#pragma warning disable 1591

namespace IXDARIA.SysaVio.PKniga.FormsWar.dstFamilyTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbaWAR_PERSON_FAMILY : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created by InitAdapter on the first read of Adapter, holding the table mapping and the
        /// delete, insert and update commands. Its SelectCommand is left unset there and is
        /// assigned from CommandCollection on every Fill or GetData call. Because the same adapter
        /// lives for the component's lifetime, parameter values written by one Delete, Insert or
        /// Update call stay on its commands until the next call overwrites them.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// Null until Connection is first read, which builds it from settings, or until a
        /// connection is assigned. Every command created in this class is pointed at whatever
        /// instance this field holds when the command is built or when Connection is set.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Null unless Transaction is assigned. Nothing in this class begins, commits or rolls back
        /// a transaction; the value is only handed on to the commands.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        /// <summary>
        /// Holds the select queries; InitCommandCollection fills it with one entry on first use,
        /// and index 0 is the query used by Fill and GetData.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        /// <summary>
        /// Read by Fill only; GetData always loads into a new table, so this flag has no effect
        /// there.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Only sets ClearBeforeFill to true. No connection, adapter or command is created here, so
        /// constructing the component neither reads the settings file nor touches the database;
        /// that happens on the first member that needs one of them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public tbaWAR_PERSON_FAMILY() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// On first read this runs InitAdapter, which in turn reads Connection, so the first access
        /// to Adapter also creates the connection from settings if none was assigned. Every later
        /// read returns the same instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// The getter creates the connection from application settings on first read and then keeps
        /// returning it. The setter stores the new connection and rewires the adapter's write
        /// commands and each select command to it, so later reads and writes all run on the
        /// assigned connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is assigned before Adapter is read on the next line. If the adapter
                // does not exist yet, that read runs InitAdapter, which reads Connection and so
                // picks up this new value instead of building a second connection from settings.
                this._connection = value;
                // After InitAdapter all three write commands exist, so these checks pass; each
                // command is rewired separately because the adapter holds them in separate
                // properties.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection builds the select command if it has not been built
                // yet, so it too ends up on the new connection. Entries that are null are skipped.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter returns whatever was last assigned, null by default. The setter hands the
        /// transaction to the select command and to the delete, insert and update commands, so
        /// every statement this class runs afterwards executes inside it; assigning null removes it
        /// from all of them. In ADO.NET a command's transaction is expected to come from the same
        /// connection the command uses, so set Connection first when both change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                // Stored so the getter can return it; the commands each receive their own
                // reference below.
                this._transaction = value;
                // Reading CommandCollection builds the select command on first use, so a
                // transaction assigned before any Fill still reaches the query.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Reading Adapter here creates the adapter on first use, so a transaction assigned
                // before any write still reaches the delete command; the insert and update
                // branches below work the same way.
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
        /// Built on first read by InitCommandCollection. Fill and GetData copy entry 0 into the
        /// adapter's SelectCommand before every load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// True by default. When false, Fill adds the loaded rows to those already in the table;
        /// DataAdapter.Fill merges an incoming row into an existing one only when the table has a
        /// primary key, otherwise the rows are appended.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter in four steps: the table mapping, the delete command with 19
        /// parameters, the insert command with 12 and the update command with 35. The order in
        /// which parameters are added here is the index order that Delete, Insert and Update below
        /// write to, so adding, removing or reordering a parameter means renumbering those methods
        /// as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // The mapping links the default result name "Table", which DataAdapter.Fill gives the
            // first result set, to the dataset table WAR_PERSON_FAMILY, and maps each of the
            // twelve columns to a column of the same name. Fill uses it to find the target
            // columns, and DataAdapter.Update uses the SourceColumn names below against the same
            // columns.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "WAR_PERSON_FAMILY";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("LIVE_WITH", "LIVE_WITH");
            tableMapping.ColumnMappings.Add("PERSON_ID", "PERSON_ID");
            tableMapping.ColumnMappings.Add("KIN_NAME", "KIN_NAME");
            tableMapping.ColumnMappings.Add("RELATION_ID", "RELATION_ID");
            tableMapping.ColumnMappings.Add("KIN_BIRTHDATE", "KIN_BIRTHDATE");
            tableMapping.ColumnMappings.Add("KIN_ADDRESS", "KIN_ADDRESS");
            tableMapping.ColumnMappings.Add("WORK_PLACE", "WORK_PLACE");
            tableMapping.ColumnMappings.Add("BIRTH_PLACE", "BIRTH_PLACE");
            tableMapping.ColumnMappings.Add("LINK_PERSON_ID", "LINK_PERSON_ID");
            tableMapping.ColumnMappings.Add("LIVINGADDRESS", "LIVINGADDRESS");
            tableMapping.ColumnMappings.Add("INJURITY", "INJURITY");
            // Registering the mapping on the adapter is what lets Adapter.Fill(dataTable) and
            // Adapter.Update place results and read row values by these names.
            this._adapter.TableMappings.Add(tableMapping);
            // The delete command reads this.Connection, so when InitAdapter runs from inside the
            // Connection setter it already gets the newly assigned connection.
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // A row is deleted only if its ID equals @Original_ID and each of the nine columns
            // LIVE_WITH through LINK_PERSON_ID matches its original value. Each column test is
            // "(flag = 1 AND column IS NULL) OR (column = original)". Example: for an original
            // LIVE_WITH of 2, the flag is 0, the first branch is false and only LIVE_WITH = 2
            // matches; for a null original, the flag is 1 and the value is NULL, so only the IS
            // NULL branch can be true, because comparing with NULL is never true in SQL.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""WAR_PERSON_FAMILY"" WHERE ((""ID"" = @Original_ID) AND ((@IsNull_LIVE_WITH = 1 AND ""LIVE_WITH"" IS NULL) OR (""LIVE_WITH"" = @Original_LIVE_WITH)) AND ((@IsNull_PERSON_ID = 1 AND ""PERSON_ID"" IS NULL) OR (""PERSON_ID"" = @Original_PERSON_ID)) AND ((@IsNull_KIN_NAME = 1 AND ""KIN_NAME"" IS NULL) OR (""KIN_NAME"" = @Original_KIN_NAME)) AND ((@IsNull_RELATION_ID = 1 AND ""RELATION_ID"" IS NULL) OR (""RELATION_ID"" = @Original_RELATION_ID)) AND ((@IsNull_KIN_BIRTHDATE = 1 AND ""KIN_BIRTHDATE"" IS NULL) OR (""KIN_BIRTHDATE"" = @Original_KIN_BIRTHDATE)) AND ((@IsNull_KIN_ADDRESS = 1 AND ""KIN_ADDRESS"" IS NULL) OR (""KIN_ADDRESS"" = @Original_KIN_ADDRESS)) AND ((@IsNull_WORK_PLACE = 1 AND ""WORK_PLACE"" IS NULL) OR (""WORK_PLACE"" = @Original_WORK_PLACE)) AND ((@IsNull_BIRTH_PLACE = 1 AND ""BIRTH_PLACE"" IS NULL) OR (""BIRTH_PLACE"" = @Original_BIRTH_PLACE)) AND ((@IsNull_LINK_PERSON_ID = 1 AND ""LINK_PERSON_ID"" IS NULL) OR (""LINK_PERSON_ID"" = @Original_LINK_PERSON_ID)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // One variable is reused for every parameter; each new FbParameter is fully set up and
            // added before the variable is reassigned, so no two parameters share an instance.
            global::FirebirdSql.Data.FirebirdClient.FbParameter p1dbParameter;
            // Index 0 of the delete command. With SourceVersion Original, DataAdapter.Update fills
            // it from the row's value as first loaded or last accepted, not from the edited value,
            // so the WHERE looks for the row as it was stored.
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            // Index 1. SourceColumnNullMapping set below makes DataAdapter.Update put 1 here when
            // the row's original LIVE_WITH is null and 0 when it has a value, which drives the IS
            // NULL branch of the WHERE; the Delete method sets the same 0 or 1 by hand.
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_LIVE_WITH";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 2;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVE_WITH";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Index 2, the value half of the LIVE_WITH pair; Int16 matches the short? that Delete
            // and Update take for this column.
            p1dbParameter.ParameterName = "@Original_LIVE_WITH";
            p1dbParameter.DbType = global::System.Data.DbType.Int16;
            p1dbParameter.Size = 2;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVE_WITH";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            // Every further column follows the same pattern of a flag parameter then a value
            // parameter, both reading the Original version, in the same order as the WHERE clause:
            // PERSON_ID at 3 and 4, KIN_NAME at 5 and 6, RELATION_ID at 7 and 8, and so on up to
            // LINK_PERSON_ID at 17 and 18.
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "PERSON_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "PERSON_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_KIN_NAME";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 100;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_NAME";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_KIN_NAME";
            p1dbParameter.Size = 100;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_NAME";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_RELATION_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "RELATION_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_RELATION_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "RELATION_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_KIN_BIRTHDATE";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_BIRTHDATE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // KIN_BIRTHDATE is sent as DbType.Date, matching the DateTime? the Delete, Insert and
            // Update methods accept for it.
            p1dbParameter.ParameterName = "@Original_KIN_BIRTHDATE";
            p1dbParameter.DbType = global::System.Data.DbType.Date;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_BIRTHDATE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_KIN_ADDRESS";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_ADDRESS";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_KIN_ADDRESS";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_ADDRESS";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_WORK_PLACE";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "WORK_PLACE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_WORK_PLACE";
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "WORK_PLACE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_BIRTH_PLACE";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "BIRTH_PLACE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_BIRTH_PLACE";
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "BIRTH_PLACE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_LINK_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LINK_PERSON_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_LINK_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LINK_PERSON_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1dbParameter);
            // The insert command supplies all twelve columns, ID included, so the key must come
            // from the row or from the Insert argument; nothing here asks the database for a
            // generated key or reads one back.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // The VALUES list follows the same order as the twelve parameters added below, indexes
            // 0 to 11, which is the order Insert writes them in.
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"WAR_PERSON_FAMILY\"\r\n                         (\"ID\", \"LIVE_WITH\", \"PERSON_ID\", \"KIN_NAME\", \"RELATION_ID\", \"KIN_BIRTHDATE\", \"KIN_ADDRESS\", \"WORK_PLACE\", \"BIRTH_PLACE\", \"LINK_PERSON_ID\", \"LIVINGADDRESS\", \"INJURITY\")\r\n" +
                "VALUES        (@ID, @LIVE_WITH, @PERSON_ID, @KIN_NAME, @RELATION_ID, @KIN_BIRTHDATE, @KIN_ADDRESS, @WORK_PLACE, @BIRTH_PLACE, @LINK_PERSON_ID, @LIVINGADDRESS, @INJURITY)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // No SourceVersion is set on insert parameters, so DataAdapter.Update reads each row's
            // current values for them.
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@LIVE_WITH";
            p1dbParameter.DbType = global::System.Data.DbType.Int16;
            p1dbParameter.Size = 2;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVE_WITH";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "PERSON_ID";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@KIN_NAME";
            p1dbParameter.Size = 100;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_NAME";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@RELATION_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "RELATION_ID";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@KIN_BIRTHDATE";
            p1dbParameter.DbType = global::System.Data.DbType.Date;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_BIRTHDATE";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@KIN_ADDRESS";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_ADDRESS";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@WORK_PLACE";
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "WORK_PLACE";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@BIRTH_PLACE";
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "BIRTH_PLACE";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@LINK_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LINK_PERSON_ID";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@LIVINGADDRESS";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVINGADDRESS";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@INJURITY";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "INJURITY";
            this._adapter.InsertCommand.Parameters.Add(p1dbParameter);
            // The update command rewrites every column, ID included, and matches the row through
            // its original ID plus all eleven other columns, each with an IsNull flag and an
            // original value.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Unlike the delete command, this WHERE also compares LIVINGADDRESS and INJURITY, so
            // an update that reaches a row matching on the first nine columns can still affect no
            // row when either of these two has changed in the database.
            this._adapter.UpdateCommand.CommandText = "UPDATE       \"WAR_PERSON_FAMILY\"\r\n" +
                "SET                \"ID\" = @ID, \"LIVE_WITH\" = @LIVE_WITH, \"PERSON_ID\" = @PERSON_ID, \"KIN_NAME\" = @KIN_NAME, \"RELATION_ID\" = @RELATION_ID, \"KIN_BIRTHDATE\" = @KIN_BIRTHDATE, \"KIN_ADDRESS\" = @KIN_ADDRESS,\r\n" +
                "                         \"WORK_PLACE\" = @WORK_PLACE, \"BIRTH_PLACE\" = @BIRTH_PLACE, \"LINK_PERSON_ID\" = @LINK_PERSON_ID, \"LIVINGADDRESS\" = @LIVINGADDRESS, \"INJURITY\" = @INJURITY\r\n" +
                "WHERE        ((\"ID\" = @Original_ID) AND ((@IsNull_LIVE_WITH = 1 AND \"LIVE_WITH\" IS NULL) OR\r\n" +
                "                         (\"LIVE_WITH\" = @Original_LIVE_WITH)) AND ((@IsNull_PERSON_ID = 1 AND \"PERSON_ID\" IS NULL) OR\r\n" +
                "                         (\"PERSON_ID\" = @Original_PERSON_ID)) AND ((@IsNull_KIN_NAME = 1 AND \"KIN_NAME\" IS NULL) OR\r\n" +
                "                         (\"KIN_NAME\" = @Original_KIN_NAME)) AND ((@IsNull_RELATION_ID = 1 AND \"RELATION_ID\" IS NULL) OR\r\n" +
                "                         (\"RELATION_ID\" = @Original_RELATION_ID)) AND ((@IsNull_KIN_BIRTHDATE = 1 AND \"KIN_BIRTHDATE\" IS NULL) OR\r\n" +
                "                         (\"KIN_BIRTHDATE\" = @Original_KIN_BIRTHDATE)) AND ((@IsNull_KIN_ADDRESS = 1 AND \"KIN_ADDRESS\" IS NULL) OR\r\n" +
                "                         (\"KIN_ADDRESS\" = @Original_KIN_ADDRESS)) AND ((@IsNull_WORK_PLACE = 1 AND \"WORK_PLACE\" IS NULL) OR\r\n" +
                "                         (\"WORK_PLACE\" = @Original_WORK_PLACE)) AND ((@IsNull_BIRTH_PLACE = 1 AND \"BIRTH_PLACE\" IS NULL) OR\r\n" +
                "                         (\"BIRTH_PLACE\" = @Original_BIRTH_PLACE)) AND ((@IsNull_LINK_PERSON_ID = 1 AND \"LINK_PERSON_ID\" IS NULL) OR\r\n" +
                "                         (\"LINK_PERSON_ID\" = @Original_LINK_PERSON_ID)) AND ((@IsNull_LIVINGADDRESS = 1 AND \"LIVINGADDRESS\" IS NULL) OR\r\n" +
                "                         (\"LIVINGADDRESS\" = @Original_LIVINGADDRESS)) AND ((@IsNull_INJURITY = 1 AND \"INJURITY\" IS NULL) OR\r\n" +
                "                         (\"INJURITY\" = @Original_INJURITY)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Parameter layout of the update command: new values for LIVE_WITH through INJURITY at
            // indexes 0 to 10, Original_ID at 11, eleven flag and value pairs at 12 to 33, and @ID
            // last at 34 even though ID comes first in the SET list. The Update method below
            // writes into exactly these indexes.
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@LIVE_WITH";
            p1dbParameter.DbType = global::System.Data.DbType.Int16;
            p1dbParameter.Size = 2;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVE_WITH";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "PERSON_ID";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@KIN_NAME";
            p1dbParameter.Size = 100;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_NAME";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@RELATION_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "RELATION_ID";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@KIN_BIRTHDATE";
            p1dbParameter.DbType = global::System.Data.DbType.Date;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_BIRTHDATE";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@KIN_ADDRESS";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_ADDRESS";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@WORK_PLACE";
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "WORK_PLACE";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@BIRTH_PLACE";
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "BIRTH_PLACE";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@LINK_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LINK_PERSON_ID";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@LIVINGADDRESS";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVINGADDRESS";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@INJURITY";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "INJURITY";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            // Index 11. It reads the Original version so the WHERE finds the row by the key it had
            // when loaded, even if the row's ID has since been edited.
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            // Index 12 starts the pairs: LIVE_WITH at 12 and 13, PERSON_ID at 14 and 15, KIN_NAME
            // at 16 and 17, RELATION_ID at 18 and 19, KIN_BIRTHDATE at 20 and 21, KIN_ADDRESS at
            // 22 and 23, WORK_PLACE at 24 and 25, BIRTH_PLACE at 26 and 27, LINK_PERSON_ID at 28
            // and 29.
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_LIVE_WITH";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 2;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVE_WITH";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_LIVE_WITH";
            p1dbParameter.DbType = global::System.Data.DbType.Int16;
            p1dbParameter.Size = 2;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVE_WITH";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "PERSON_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "PERSON_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_KIN_NAME";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 100;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_NAME";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_KIN_NAME";
            p1dbParameter.Size = 100;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_NAME";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_RELATION_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "RELATION_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_RELATION_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "RELATION_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_KIN_BIRTHDATE";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_BIRTHDATE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_KIN_BIRTHDATE";
            p1dbParameter.DbType = global::System.Data.DbType.Date;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_BIRTHDATE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_KIN_ADDRESS";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_ADDRESS";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_KIN_ADDRESS";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "KIN_ADDRESS";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_WORK_PLACE";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "WORK_PLACE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_WORK_PLACE";
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "WORK_PLACE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_BIRTH_PLACE";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "BIRTH_PLACE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_BIRTH_PLACE";
            p1dbParameter.Size = 3000;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "BIRTH_PLACE";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_LINK_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LINK_PERSON_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_LINK_PERSON_ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LINK_PERSON_ID";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            // LIVINGADDRESS at 30 and 31 and INJURITY at 32 and 33 close the pairs; these two are
            // compared by the update command only.
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_LIVINGADDRESS";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVINGADDRESS";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_LIVINGADDRESS";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "LIVINGADDRESS";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@IsNull_INJURITY";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "INJURITY";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            p1dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@Original_INJURITY";
            p1dbParameter.Size = 500;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "INJURITY";
            p1dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
            // Index 34, the new ID for the SET clause. It takes the current row value, so an
            // edited ID is written while Original_ID at 11 still locates the old row.
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1dbParameter.ParameterName = "@ID";
            p1dbParameter.DbType = global::System.Data.DbType.Int32;
            p1dbParameter.Size = 4;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(p1dbParameter);
        }
        
        /// <summary>
        /// Creates the connection without opening it. The connection string is read from the
        /// application settings only at this point, so a changed setting affects only adapters
        /// whose connection has not been created yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString;
        }
        
        /// <summary>
        /// Builds the single select command on the current connection, which is the assigned one if
        /// Connection was set first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Returns the same twelve columns the table mapping expects, limited to rows whose
            // PERSON_ID equals @pid. The query has no ORDER BY, so row order is whatever the
            // server returns.
            this._commandCollection[0].CommandText = "SELECT        ID, LIVE_WITH, PERSON_ID, KIN_NAME, RELATION_ID, KIN_BIRTHDATE, KIN" +
                "_ADDRESS, WORK_PLACE, BIRTH_PLACE, LINK_PERSON_ID, LIVINGADDRESS, INJURITY\r\nFROM  " +
                "          WAR_PERSON_FAMILY\r\nWHERE        (PERSON_ID = @pid)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter p1dbParameter;
            p1dbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // @pid is declared as AnsiString and has no source column, so no DataRow value ever
            // fills it; Fill and GetData set it from their string argument on every call, and the
            // comparison with PERSON_ID is left to the server.
            p1dbParameter.ParameterName = "@pid";
            p1dbParameter.DbType = global::System.Data.DbType.AnsiString;
            p1dbParameter.IsNullable = true;
            p1dbParameter.SourceColumn = null;
            this._commandCollection[0].Parameters.Add(p1dbParameter);
        }

        /// <summary>
        /// Loads the rows of one PERSON_ID into the caller's table and returns the count that
        /// DataAdapter.Fill reports as added or refreshed. Example: with ClearBeforeFill true and
        /// three matching rows, the table ends with exactly those three rows and the method returns
        /// 3; with no match it ends empty and returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstFamily.WAR_PERSON_FAMILYDataTable dataTable, string pid) {
            // The adapter's SelectCommand is not set by InitAdapter, so it is assigned here on
            // every call before filling.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null pid throws before the parameter is changed or the table is cleared, so the
            // caller's table keeps its rows.
            if ((pid == null)) {
                throw new global::System.ArgumentNullException("pid");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(pid));
            }
            // The table is cleared before the query runs; if the query then fails, the table stays
            // empty rather than keeping its old rows.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // DataAdapter.Fill opens the connection if it is closed and closes it again
            // afterwards, but leaves an already open connection open.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same query as Fill but into a new table owned by the caller, so ClearBeforeFill
        /// plays no part and the row count from DataAdapter.Fill is not returned. A null pid throws
        /// as in Fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual dstFamily.WAR_PERSON_FAMILYDataTable GetData(string pid) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((pid == null)) {
                throw new global::System.ArgumentNullException("pid");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(pid));
            }
            dstFamily.WAR_PERSON_FAMILYDataTable dataTable = new dstFamily.WAR_PERSON_FAMILYDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// DataAdapter.Update walks the table's changed rows and runs the insert command for added
        /// rows, the update command for modified rows and the delete command for deleted rows,
        /// binding each parameter from its SourceColumn and SourceVersion. It returns the total
        /// rows affected. If an update or delete affects no row, because the originals no longer
        /// match, DataAdapter.Update throws DBConcurrencyException unless ContinueUpdateOnError is
        /// set; rows saved successfully have their changes accepted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstFamily.WAR_PERSON_FAMILYDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Same as the table overload, for the dataset's table named WAR_PERSON_FAMILY.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstFamily dataSet) {
            return this.Adapter.Update(dataSet, "WAR_PERSON_FAMILY");
        }
        
        /// <summary>
        /// Wraps the single row in an array and uses the same routing by row state as the other
        /// overloads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves only the given rows, each routed by its row state, and returns the total rows
        /// affected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes by explicitly passed original values rather than through a DataRow.
        /// ExecuteNonQuery simply returns the number of rows deleted, so a row changed or removed
        /// in the meantime gives 0 with no exception, and the caller must check the result. The
        /// original ID always goes into index 0; the nullable originals fill the flag and value
        /// pairs at indexes 1 to 18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID, short? Original_LIVE_WITH, int? Original_PERSON_ID, string Original_KIN_NAME, int? Original_RELATION_ID, System.DateTime? Original_KIN_BIRTHDATE, string Original_KIN_ADDRESS, string Original_WORK_PLACE, string Original_BIRTH_PLACE, int? Original_LINK_PERSON_ID) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_ID));
            // Each nullable original is set as a pair: flag 0 and the value when it has one, flag
            // 1 and DBNull when it has none. Example: Original_LIVE_WITH = 2 gives index 1 = 0 and
            // index 2 = 2, matching only rows with LIVE_WITH = 2; a null argument gives 1 and
            // DBNull, matching only rows where LIVE_WITH IS NULL.
            if ((Original_LIVE_WITH.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((short)(Original_LIVE_WITH.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((Original_PERSON_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((int)(Original_PERSON_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // String originals are tested against null instead of HasValue, and the flag values
            // are written in the opposite order from the nullable cases. An empty string counts as
            // a value, so it sets flag 0 and matches only an empty column, never a null one.
            if ((Original_KIN_NAME == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((string)(Original_KIN_NAME));
            }
            if ((Original_RELATION_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((int)(Original_RELATION_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // The date original uses the same pair logic; the value is sent with the Date type
            // declared on index 10.
            if ((Original_KIN_BIRTHDATE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((System.DateTime)(Original_KIN_BIRTHDATE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Original_KIN_ADDRESS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((string)(Original_KIN_ADDRESS));
            }
            if ((Original_WORK_PLACE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((string)(Original_WORK_PLACE));
            }
            if ((Original_BIRTH_PLACE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((string)(Original_BIRTH_PLACE));
            }
            if ((Original_LINK_PERSON_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((int)(Original_LINK_PERSON_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // The state is captured before any Open so the finally block can restore it: a
            // connection the caller had open stays open, and one opened here is closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags value; testing only the Open bit means a connection that
            // is open and busy executing or fetching is not opened a second time.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the DELETE removed, which is also the
                // method's result.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // The close runs in finally so a failing statement still restores the connection
                // to Closed; the exception itself then propagates to the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Inserts one row with all twelve columns. ID is a plain int and always sent; every other
        /// argument may be null, which stores NULL. The result is the row count from
        /// ExecuteNonQuery, normally 1; a duplicate key or other server error surfaces as an
        /// exception after the connection state is restored. Arguments land at indexes 0 to 11 in
        /// the order of the VALUES list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int ID, short? LIVE_WITH, int? PERSON_ID, string KIN_NAME, int? RELATION_ID, System.DateTime? KIN_BIRTHDATE, string KIN_ADDRESS, string WORK_PLACE, string BIRTH_PLACE, int? LINK_PERSON_ID, string LIVINGADDRESS, string INJURITY) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(ID));
            // Nullable numbers and dates are sent as their value when present and as DBNull when
            // absent, so the column is stored as NULL.
            if ((LIVE_WITH.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((short)(LIVE_WITH.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((PERSON_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((int)(PERSON_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // A null string stores NULL; an empty string is sent as a value, so the column holds
            // an empty string and not NULL.
            if ((KIN_NAME == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(KIN_NAME));
            }
            if ((RELATION_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((int)(RELATION_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // The birth date is sent as its DateTime value under the Date type declared on index
            // 5, or DBNull when absent.
            if ((KIN_BIRTHDATE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((System.DateTime)(KIN_BIRTHDATE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((KIN_ADDRESS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(KIN_ADDRESS));
            }
            if ((WORK_PLACE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(WORK_PLACE));
            }
            if ((BIRTH_PLACE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((string)(BIRTH_PLACE));
            }
            // The remaining columns LINK_PERSON_ID, LIVINGADDRESS and INJURITY fill indexes 9 to
            // 11 by the same null rules.
            if ((LINK_PERSON_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((int)(LINK_PERSON_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((LIVINGADDRESS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(LIVINGADDRESS));
            }
            if ((INJURITY == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(INJURITY));
            }
            // Same open-and-restore handling as in Delete: the connection is opened only if it is
            // not already open, and closed afterwards only if it was closed before.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // The number of rows inserted, returned to the caller as is.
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
        /// Updates one row directly: new values for LIVE_WITH through INJURITY at indexes 0 to 10,
        /// Original_ID at 11, the eleven original flag and value pairs at 12 to 33, and the new ID
        /// at 34. The row is changed only when its ID equals Original_ID and every original matches
        /// what is stored; otherwise 0 is returned with no exception. Example: Original_KIN_NAME
        /// "A" while the stored KIN_NAME is "B" makes the WHERE false, so nothing is written and
        /// the result is 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(short? LIVE_WITH, int? PERSON_ID, string KIN_NAME, int? RELATION_ID, System.DateTime? KIN_BIRTHDATE, string KIN_ADDRESS, string WORK_PLACE, string BIRTH_PLACE, int? LINK_PERSON_ID, string LIVINGADDRESS, string INJURITY, int Original_ID, short? Original_LIVE_WITH, int? Original_PERSON_ID, string Original_KIN_NAME, int? Original_RELATION_ID, System.DateTime? Original_KIN_BIRTHDATE, string Original_KIN_ADDRESS, string Original_WORK_PLACE, string Original_BIRTH_PLACE, int? Original_LINK_PERSON_ID, string Original_LIVINGADDRESS, string Original_INJURITY, int ID) {
            // New values follow the insert rules: a missing nullable value or a null string writes
            // NULL into that column.
            if ((LIVE_WITH.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((short)(LIVE_WITH.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((PERSON_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(PERSON_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((KIN_NAME == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(KIN_NAME));
            }
            if ((RELATION_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(RELATION_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((KIN_BIRTHDATE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((System.DateTime)(KIN_BIRTHDATE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((KIN_ADDRESS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(KIN_ADDRESS));
            }
            if ((WORK_PLACE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(WORK_PLACE));
            }
            if ((BIRTH_PLACE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(BIRTH_PLACE));
            }
            if ((LINK_PERSON_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(LINK_PERSON_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((LIVINGADDRESS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(LIVINGADDRESS));
            }
            if ((INJURITY == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((string)(INJURITY));
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((int)(Original_ID));
            // Originals use the same pair rule as Delete, flag 0 with the value or flag 1 with
            // DBNull; unlike Delete, the pairs continue through LIVINGADDRESS and INJURITY, so all
            // eleven non-key columns must match.
            if ((Original_LIVE_WITH.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((short)(Original_LIVE_WITH.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((Original_PERSON_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((int)(Original_PERSON_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            // A null original string sets flag 1 and matches only a stored NULL; an empty string
            // sets flag 0 and matches only a stored empty string.
            if ((Original_KIN_NAME == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((string)(Original_KIN_NAME));
            }
            if ((Original_RELATION_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((int)(Original_RELATION_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((Original_KIN_BIRTHDATE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((System.DateTime)(Original_KIN_BIRTHDATE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((Original_KIN_ADDRESS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((string)(Original_KIN_ADDRESS));
            }
            if ((Original_WORK_PLACE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((string)(Original_WORK_PLACE));
            }
            if ((Original_BIRTH_PLACE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((string)(Original_BIRTH_PLACE));
            }
            if ((Original_LINK_PERSON_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((int)(Original_LINK_PERSON_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            // LIVINGADDRESS and INJURITY take indexes 30 to 33, the last pairs before the new ID
            // at 34.
            if ((Original_LIVINGADDRESS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((string)(Original_LIVINGADDRESS));
            }
            if ((Original_INJURITY == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((string)(Original_INJURITY));
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((int)(ID));
            // Same open-and-restore handling as in Delete and Insert.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // The number of rows updated: 1 when the originals matched, 0 when the row was
                // changed or removed in the meantime.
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
        /// Convenience overload for the common case where the key stays the same: it passes
        /// Original_ID a second time as the new ID, so the SET clause rewrites ID with its current
        /// value. Use the full overload to change a row's ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(short? LIVE_WITH, int? PERSON_ID, string KIN_NAME, int? RELATION_ID, System.DateTime? KIN_BIRTHDATE, string KIN_ADDRESS, string WORK_PLACE, string BIRTH_PLACE, int? LINK_PERSON_ID, string LIVINGADDRESS, string INJURITY, int Original_ID, short? Original_LIVE_WITH, int? Original_PERSON_ID, string Original_KIN_NAME, int? Original_RELATION_ID, System.DateTime? Original_KIN_BIRTHDATE, string Original_KIN_ADDRESS, string Original_WORK_PLACE, string Original_BIRTH_PLACE, int? Original_LINK_PERSON_ID, string Original_LIVINGADDRESS, string Original_INJURITY) {
            // Delegates to the full overload, which does all parameter binding and connection
            // handling, so the two overloads cannot drift apart.
            return this.Update(LIVE_WITH, PERSON_ID, KIN_NAME, RELATION_ID, KIN_BIRTHDATE, KIN_ADDRESS, WORK_PLACE, BIRTH_PLACE, LINK_PERSON_ID, LIVINGADDRESS, INJURITY, Original_ID, Original_LIVE_WITH, Original_PERSON_ID, Original_KIN_NAME, Original_RELATION_ID, Original_KIN_BIRTHDATE, Original_KIN_ADDRESS, Original_WORK_PLACE, Original_BIRTH_PLACE, Original_LINK_PERSON_ID, Original_LIVINGADDRESS, Original_INJURITY, Original_ID);
        }
    }
}

#pragma warning restore 1591
