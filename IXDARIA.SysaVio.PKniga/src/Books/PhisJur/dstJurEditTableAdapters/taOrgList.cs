/*
 * Reads and writes rows of the Firebird table ORGS_LIST for the ORGS_LISTDataTable of dstJurEdit,
 * using one FbDataAdapter and two SELECT commands that all share one connection. The adapter, the
 * connection and the command array are each created lazily on first access. Fill and GetData load
 * every row, and FillOneRecord and GetDataOneRecord load the rows with one ORG_ID; each first
 * makes the matching command the adapter's SelectCommand. The Update overloads send changed rows
 * through the adapter's DELETE, INSERT and UPDATE commands, while Delete, Insert and the long
 * Update run one command directly. A transaction set through Transaction is copied onto every
 * command, and warning 1591 is silenced until the file's end.
 */
#pragma warning disable 1591

namespace IXDARIA.SysaVio.PKniga.Books.PhisJur.dstJurEditTableAdapters {

        /// <summary>
        ///Represents the connection and commands used to retrieve and save data.
        ///</summary>
        [global::System.ComponentModel.DesignerCategoryAttribute("code")]
        [global::System.ComponentModel.ToolboxItem(true)]
        [global::System.ComponentModel.DataObjectAttribute(true)]
        [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
            ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        internal class taOrgList : global::System.ComponentModel.Component {
        
            /// <summary>
            /// Transaction supplied through the Transaction property, which UpdateTransactions
            /// copies onto each command. It stays null until a caller sets it, and while it is null
            /// the commands keep whatever transaction they were given earlier.
            /// </summary>
            private global::FirebirdSql.Data.FirebirdClient.FbTransaction _tr;
        
            /// <summary>
            /// Created by InitAdapter on the first read of Adapter, together with its DELETE,
            /// INSERT and UPDATE commands. Its SelectCommand stays unset until a fill or get method
            /// assigns one of the two commands from CommandCollection.
            /// </summary>
            private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
            /// <summary>
            /// Single connection shared by every command. It is built from application settings on
            /// first read, unless the Connection setter supplied one before that.
            /// </summary>
            private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
            /// <summary>
            /// Holds exactly two SELECT commands. Index 0 reads all rows and index 1 reads the rows
            /// for one ORG_ID. The fill and get methods refer to these positions by number, so the
            /// order that InitCommandCollection builds must stay as it is.
            /// </summary>
            private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

            /// <summary>
            /// When true, Fill and FillOneRecord empty the target table before loading. The
            /// constructor sets it to true.
            /// </summary>
            private bool _clearBeforeFill;

            /// <summary>
            /// Copies _tr onto the adapter's four commands and onto both SELECT commands. Reading
            /// Adapter and CommandCollection here builds them if they do not exist yet. So once a
            /// non-null transaction has been assigned, every command exists and carries it.
            /// </summary>
            public void UpdateTransactions() {

                // With no transaction set, no command is touched. Assigning null to Transaction
                // therefore leaves earlier transactions on the commands as they were.
                if (_tr != null) {
                    if (this.Adapter != null) {
                        // SelectCommand is null until Fill, GetData or one of the one-record
                        // methods has run. Once set, it is one of the CommandCollection commands,
                        // so the loop below reaches it as well.
                        if (this.Adapter.SelectCommand != null) {
                            this.Adapter.SelectCommand.Transaction = _tr;
                        };

                        // InitAdapter always creates the insert, delete and update commands. After
                        // Adapter has been read, these three are non-null unless they are
                        // replaced.
                        if (this.Adapter.InsertCommand != null) {
                            this.Adapter.InsertCommand.Transaction = _tr;
                        };

                        if (this.Adapter.DeleteCommand != null) {
                            this.Adapter.DeleteCommand.Transaction = _tr;
                        };

                        if (this.Adapter.UpdateCommand != null) {
                            this.Adapter.UpdateCommand.Transaction = _tr;
                        };
                    };

                    // Covers both SELECT commands, including the one not currently assigned to the
                    // adapter. This way, switching between Fill and FillOneRecord keeps the
                    // transaction.
                    foreach (global::FirebirdSql.Data.FirebirdClient.FbCommand c in this.CommandCollection) {
                        c.Transaction = _tr;
                    };                                                 
                };
            }

            
            /// <summary>
            /// Setting the property stores the transaction and binds it to all commands at once.
            /// Reading it applies the transaction again before returning it, and this also builds
            /// the adapter and the commands if they were not built yet.
            /// </summary>
            public global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
                get {
                    UpdateTransactions();
                    return (_tr);
                }
                set {
                    _tr = value;
                    UpdateTransactions();
                }
            }


            /// <summary>
            /// Only switches ClearBeforeFill on. No connection, adapter or command is created until
            /// one of the lazy properties is first read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public taOrgList() {
                this.ClearBeforeFill = true;
            }
            
            /// <summary>
            /// Lazily built adapter that every data method reaches through this getter. InitAdapter
            /// runs on the first read only, because _adapter is assigned nowhere else.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
                get {
                    if ((this._adapter == null)) {
                        this.InitAdapter();
                    }
                    return this._adapter;
                }
            }
            
            /// <summary>
            /// The getter builds a connection from settings on first use. The setter stores the
            /// value first and then repoints each existing DELETE, INSERT, UPDATE and SELECT
            /// command to it. SelectCommand needs no separate assignment because it is always one
            /// of the CommandCollection commands.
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
                    // This must come first. The Adapter and CommandCollection getters below may
                    // run InitAdapter or InitCommandCollection, which read this.Connection.
                    // Without this line those methods would build another connection from settings
                    // instead of using the new one.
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
                    // Repoints both SELECT commands. The null check skips empty slots, although
                    // InitCommandCollection fills both.
                    for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                        if ((this.CommandCollection[i] != null)) {
                            ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Lazily built array of the two SELECT commands. It is protected, so a subclass can
            /// reach the same commands.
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
            /// Read only by Fill and FillOneRecord. GetData and GetDataOneRecord always fill a
            /// fresh table, so this flag does not affect them.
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
            /// Builds the table mapping and the DELETE, INSERT and UPDATE commands, each on the
            /// shared connection from the Connection getter, which may create it here. Parameters
            /// are added in a fixed order, and Delete, Insert and the long Update later set them by
            /// index. Any reordering here must therefore be matched in those methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitAdapter() {
                this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
                // A fill puts its result set under the default name "Table". This mapping sends
                // that result set to the ORGS_LIST table of the data set.
                global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
                tableMapping.SourceTable = "Table";
                tableMapping.DataSetTable = "ORGS_LIST";
                // Each of the 25 columns maps to a column of the same name. The two SELECT
                // statements list the columns in different orders, and this name matching makes
                // that harmless.
                tableMapping.ColumnMappings.Add("ORG_ID", "ORG_ID");
                tableMapping.ColumnMappings.Add("OKPO", "OKPO");
                tableMapping.ColumnMappings.Add("ORG_NAME", "ORG_NAME");
                tableMapping.ColumnMappings.Add("ORG_FULL_NAME", "ORG_FULL_NAME");
                tableMapping.ColumnMappings.Add("OKATO_F", "OKATO_F");
                tableMapping.ColumnMappings.Add("OKVED", "OKVED");
                tableMapping.ColumnMappings.Add("OKFS", "OKFS");
                tableMapping.ColumnMappings.Add("INN", "INN");
                tableMapping.ColumnMappings.Add("KPP", "KPP");
                tableMapping.ColumnMappings.Add("FACT_ADDR", "FACT_ADDR");
                tableMapping.ColumnMappings.Add("JUR_ADDR", "JUR_ADDR");
                tableMapping.ColumnMappings.Add("PHONE", "PHONE");
                tableMapping.ColumnMappings.Add("CREATE_DATE", "CREATE_DATE");
                tableMapping.ColumnMappings.Add("CLOSE_DATE", "CLOSE_DATE");
                tableMapping.ColumnMappings.Add("HEAD_POSITION", "HEAD_POSITION");
                tableMapping.ColumnMappings.Add("HEAD_FIO", "HEAD_FIO");
                tableMapping.ColumnMappings.Add("SOATO", "SOATO");
                tableMapping.ColumnMappings.Add("SOOGU", "SOOGU");
                tableMapping.ColumnMappings.Add("OKOPF", "OKOPF");
                tableMapping.ColumnMappings.Add("OGRN", "OGRN");
                tableMapping.ColumnMappings.Add("EMAIL", "EMAIL");
                tableMapping.ColumnMappings.Add("WWW", "WWW");
				tableMapping.ColumnMappings.Add("ADDRESS_OVER", "ADDRESS_OVER");
                tableMapping.ColumnMappings.Add("OKTMO", "OKTMO");
                tableMapping.ColumnMappings.Add("MUNIC_ADDR", "MUNIC_ADDR");
				
                this._adapter.TableMappings.Add(tableMapping);
                // Deletes by key only, so a deleted row needs nothing but its ORG_ID to be found
                // in the database.
                this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
                this._adapter.DeleteCommand.Connection = this.Connection;
                this._adapter.DeleteCommand.CommandText = @"DELETE FROM ORGS_LIST
WHERE     (ORG_ID = @ORG_ID)";
                this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
                global::FirebirdSql.Data.FirebirdClient.FbParameter param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@ORG_ID";
                param.DbType = global::System.Data.DbType.Int32;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "ORG_ID";
                // Uses the Original version, meaning the key as it was loaded. A row whose ORG_ID
                // was edited before it was deleted still removes the database row it came from.
                param.SourceVersion = global::System.Data.DataRowVersion.Original;
                this._adapter.DeleteCommand.Parameters.Add(param);
                // Writes only ORG_ID and OKPO. When Update saves an added row, this command sends
                // none of the row's other columns.
                this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
                this._adapter.InsertCommand.Connection = this.Connection;
                this._adapter.InsertCommand.CommandText = @"INSERT INTO ORGS_LIST
                      (ORG_ID, OKPO)
VALUES     (@ORG_ID, @OKPO)";
                this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@ORG_ID";
                param.DbType = global::System.Data.DbType.Int32;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "ORG_ID";
                // These parameters use the default row version, Current, so the values come from
                // the row as it is now.
                this._adapter.InsertCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@OKPO";
                param.DbType = global::System.Data.DbType.Int32;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "OKPO";
                this._adapter.InsertCommand.Parameters.Add(param);
                // Sets every column except ORG_ID and matches on the Original ORG_ID. The long
                // Update method fills the parameters by position: indexes 0 to 22 follow the SET
                // list from @ORG_FULL_NAME to @oktmo, index 23 is @ORG_ID and index 24 is
                // @MUNIC_ADDR.
                this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
                this._adapter.UpdateCommand.Connection = this.Connection;
                this._adapter.UpdateCommand.CommandText = @"UPDATE       ORGS_LIST
SET                ORG_FULL_NAME = @ORG_FULL_NAME, OKATO_F = @OKATO_F, OKVED = @OKVED, OKFS = @OKFS, INN = @INN, KPP = @KPP, FACT_ADDR = @FACT_ADDR, JUR_ADDR = @JUR_ADDR, PHONE = @PHONE, 
                         CREATE_DATE = @CREATE_DATE, CLOSE_DATE = @CLOSE_DATE, SOOGU = @SOOGU, OKOPF = @OKOPF, OGRN = @OGRN, HEAD_POSITION = @HEAD_POSITION, HEAD_FIO = @HEAD_FIO, 
                         SOATO = @SOATO, OKPO = @OKPO, ORG_NAME = @ORG_NAME, EMAIL = @EMAIL, WWW = @WWW, ADDRESS_OVER = @addr_over, OKTMO = @oktmo, MUNIC_ADDR = @MUNIC_ADDR
WHERE        (ORG_ID = @ORG_ID)";
                this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
                // Each text column gets only a Size here. The long Update method always passes
                // such a parameter either a string or DBNull.
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@ORG_FULL_NAME";
                param.Size = 1000;
                param.IsNullable = true;
                param.SourceColumn = "ORG_FULL_NAME";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@OKATO_F";
                param.Size = 11;
                param.IsNullable = true;
                param.SourceColumn = "OKATO_F";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@OKVED";
                param.Size = 10;
                param.IsNullable = true;
                param.SourceColumn = "OKVED";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@OKFS";
                // OKFS, FACT_ADDR, JUR_ADDR and OKPO are integers, unlike most columns here, so
                // the long Update method takes them as int or Nullable<int>.
                param.DbType = global::System.Data.DbType.Int32;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "OKFS";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@INN";
                param.Size = 50;
                param.IsNullable = true;
                param.SourceColumn = "INN";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@KPP";
                param.Size = 20;
                param.IsNullable = true;
                param.SourceColumn = "KPP";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@FACT_ADDR";
                param.DbType = global::System.Data.DbType.Int32;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "FACT_ADDR";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@JUR_ADDR";
                param.DbType = global::System.Data.DbType.Int32;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "JUR_ADDR";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@PHONE";
                param.Size = 50;
                param.IsNullable = true;
                param.SourceColumn = "PHONE";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                // Both dates are typed as DateTime, and the long Update method passes a DateTime
                // value or DBNull.
                param.ParameterName = "@CREATE_DATE";
                param.DbType = global::System.Data.DbType.DateTime;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "CREATE_DATE";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@CLOSE_DATE";
                param.DbType = global::System.Data.DbType.DateTime;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "CLOSE_DATE";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@SOOGU";
                param.Size = 150;
                param.IsNullable = true;
                param.SourceColumn = "SOOGU";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@OKOPF";
                param.Size = 150;
                param.IsNullable = true;
                param.SourceColumn = "OKOPF";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@OGRN";
                param.Size = 255;
                param.IsNullable = true;
                param.SourceColumn = "OGRN";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@HEAD_POSITION";
                param.Size = 255;
                param.IsNullable = true;
                param.SourceColumn = "HEAD_POSITION";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@HEAD_FIO";
                param.Size = 150;
                param.IsNullable = true;
                param.SourceColumn = "HEAD_FIO";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@SOATO";
                param.Size = 150;
                param.IsNullable = true;
                param.SourceColumn = "SOATO";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@OKPO";
                param.DbType = global::System.Data.DbType.Int32;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "OKPO";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@ORG_NAME";
                param.Size = 300;
                param.IsNullable = true;
                param.SourceColumn = "ORG_NAME";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@EMAIL";
                param.Size = 255;
                param.IsNullable = true;
                param.SourceColumn = "EMAIL";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@WWW";
                param.Size = 255;
                param.IsNullable = true;
                param.SourceColumn = "WWW";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                // The parameters @addr_over and @oktmo are written in lower case in both the SQL
                // and the parameter names. Through SourceColumn they are filled from ADDRESS_OVER
                // and OKTMO.
                param.ParameterName = "@addr_over";
                param.Size = 3000;
                param.IsNullable = true;
                param.SourceColumn = "ADDRESS_OVER";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@oktmo";
                param.Size = 11;
                param.IsNullable = true;
                param.SourceColumn = "OKTMO";
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                // ORG_ID is the WHERE key and reads the Original row version. Saving a row whose
                // ORG_ID was edited therefore targets the row it was loaded from, and the new
                // ORG_ID is never written because the SET list leaves it out.
                param.ParameterName = "@ORG_ID";
                param.DbType = global::System.Data.DbType.Int32;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "ORG_ID";
                param.SourceVersion = global::System.Data.DataRowVersion.Original;
                this._adapter.UpdateCommand.Parameters.Add(param);
                param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                // Added after @ORG_ID, so it sits at index 24, even though MUNIC_ADDR comes before
                // the WHERE clause in the SQL.
                param.ParameterName = "@MUNIC_ADDR";
				param.Size = 10000;
                param.IsNullable = true;
                param.SourceColumn = "MUNIC_ADDR";
                this._adapter.UpdateCommand.Parameters.Add(param);
            }
            
            /// <summary>
            /// Takes the connection string from the application setting ConnectionString2. The
            /// connection is not opened here; the methods that run commands open it when they need
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitConnection() {
                this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
                this._connection.ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString2;
            }
            
            /// <summary>
            /// Builds both SELECT commands on the shared connection. Both return the same 25
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitCommandCollection() {
                this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[2];
                this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
                this._commandCollection[0].Connection = this.Connection;
                // Unfiltered read used by Fill and GetData. It has no ORDER BY, so rows arrive in
                // whatever order the server returns them.
                this._commandCollection[0].CommandText = @"SELECT        ORG_ID, ORG_FULL_NAME, OKATO_F, OKVED, OKFS, INN, KPP, FACT_ADDR, JUR_ADDR, PHONE, CREATE_DATE, CLOSE_DATE, SOOGU, OKOPF, OGRN, HEAD_POSITION, HEAD_FIO, SOATO, OKPO, 
                         ORG_NAME, EMAIL, WWW, ADDRESS_OVER, OKTMO, MUNIC_ADDR
FROM            ORGS_LIST";
                this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
                this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
                this._commandCollection[1].Connection = this.Connection;
                // Keyed read used by FillOneRecord and GetDataOneRecord. It returns the rows with
                // the given ORG_ID, and none when nothing matches.
                this._commandCollection[1].CommandText = @"SELECT        CLOSE_DATE, CREATE_DATE, FACT_ADDR, HEAD_FIO, HEAD_POSITION, INN, JUR_ADDR, KPP, OGRN, OKATO_F, OKFS, OKOPF, OKPO, OKVED, ORG_FULL_NAME, ORG_ID, ORG_NAME, PHONE, SOATO, 
                         SOOGU, EMAIL, WWW, ADDRESS_OVER, OKTMO, MUNIC_ADDR
FROM            ORGS_LIST
WHERE        (ORG_ID = @ORG_ID)";
                this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
                // This command's only parameter is at index 0, which the one-record methods set
                // before each fill.
                global::FirebirdSql.Data.FirebirdClient.FbParameter param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
                param.ParameterName = "@ORG_ID";
                param.DbType = global::System.Data.DbType.Int32;
                param.Size = 4;
                param.IsNullable = true;
                param.SourceColumn = "ORG_ID";
                this._commandCollection[1].Parameters.Add(param);
            }

            
            /// <summary>
            ///Получить данные в DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
            public virtual int Fill(dstJurEdit.ORGS_LISTDataTable dataTable) {
                // The SelectCommand is assigned on every call because the adapter has one
                // SelectCommand slot for both queries. Without this line, a Fill after
                // FillOneRecord would run the keyed query again with its last ORG_ID.
                this.Adapter.SelectCommand = this.CommandCollection[0];
                // With ClearBeforeFill false, fetched rows are added to what the table already
                // holds. Whether matching rows are refreshed rather than duplicated depends on the
                // table having a primary key.
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                // Returns the number of rows the adapter added or refreshed, or 0 for an empty
                // result. The adapter opens a closed connection for the read and closes it again
                // afterwards.
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
            public virtual dstJurEdit.ORGS_LISTDataTable GetData() {
                // Always fills a new table, so ClearBeforeFill plays no part here. The row count
                // returned by Fill is discarded.
                this.Adapter.SelectCommand = this.CommandCollection[0];
                dstJurEdit.ORGS_LISTDataTable dataTable = new dstJurEdit.ORGS_LISTDataTable();
                this.Adapter.Fill(dataTable);
                return dataTable;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int FillOneRecord(dstJurEdit.ORGS_LISTDataTable dataTable, int ORG_ID) {
                // Switches the adapter to the keyed query and then writes ORG_ID into its only
                // parameter. For example, FillOneRecord(t, 42) with no row for ORG_ID 42 returns
                // 0, and with ClearBeforeFill true it leaves t empty.
                this.Adapter.SelectCommand = this.CommandCollection[1];
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID));
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
            public virtual dstJurEdit.ORGS_LISTDataTable GetDataOneRecord(int ORG_ID) {
                // Runs the same keyed query as FillOneRecord into a fresh table. An unknown ORG_ID
                // gives back an empty table, not null.
                this.Adapter.SelectCommand = this.CommandCollection[1];
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID));
                dstJurEdit.ORGS_LISTDataTable dataTable = new dstJurEdit.ORGS_LISTDataTable();
                this.Adapter.Fill(dataTable);
                return dataTable;
            }
            
            /// <summary>
            ///Обновление строк в исходной таблице базы данных.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual int Update(dstJurEdit.ORGS_LISTDataTable dataTable) {
                // Each changed row goes to one command: added rows to the INSERT command, modified
                // rows to UPDATE and deleted rows to DELETE. Unchanged rows are skipped, and the
                // method returns the number of rows written. If a command affects no rows, the
                // adapter raises a concurrency exception, so an edit to a row that has since been
                // removed in the database fails.
                return this.Adapter.Update(dataTable);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual int Update(dstJurEdit dataSet) {
                // Saves the ORGS_LIST table of the data set through the same commands as the table
                // overload.
                return this.Adapter.Update(dataSet, "ORGS_LIST");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual int Update(global::System.Data.DataRow dataRow) {
                // Wraps the single row in an array so it takes the same path as the array
                // overload. Only that row's pending change is written.
                return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual int Update(global::System.Data.DataRow[] dataRows) {
                // Writes just the given rows with this adapter's commands. Rows without pending
                // changes are skipped.
                return this.Adapter.Update(dataRows);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
            public virtual int Delete(int ORG_ID) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(ORG_ID));
                // Records the connection state before opening so that the finally block can
                // restore it. A connection that was already open, for instance one carrying a
                // transaction, stays open. One opened here is closed again, even if the command
                // throws.
                global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
                // Tests the Open bit rather than comparing for equality, so a connection whose
                // state includes Open is not opened a second time.
                if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                            != global::System.Data.ConnectionState.Open)) {
                    this.Adapter.DeleteCommand.Connection.Open();
                }
                int returnValue;
                try {
                    // Returns the number of rows deleted, which is 0 when no row has this ORG_ID.
                    // No exception is raised in that case.
                    returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                }
                finally {
                    // Only a connection that was Closed before the call is closed here.
                    if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                        this.Adapter.DeleteCommand.Connection.Close();
                    }
                }
                return returnValue;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
            public virtual int Insert(int ORG_ID, global::System.Nullable<int> OKPO) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(ORG_ID));
                // A null OKPO is sent as DBNull and stored as SQL NULL. ORG_ID is a plain int and
                // is set unconditionally just above.
                if ((OKPO.HasValue == true)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(OKPO.Value));
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
                }
                global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
                if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                            != global::System.Data.ConnectionState.Open)) {
                    this.Adapter.InsertCommand.Connection.Open();
                }
                int returnValue;
                try {
                    // Returns the number of inserted rows. Any database error propagates as an
                    // exception after the finally block has put the connection back in its earlier
                    // state.
                    returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                }
                finally {
                    if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                        this.Adapter.InsertCommand.Connection.Close();
                    }
                }
                return returnValue;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
            public virtual int Update(string ORG_FULL_NAME, string OKATO_F, string OKVED, global::System.Nullable<int> OKFS, string INN, string KPP, global::System.Nullable<int> FACT_ADDR, global::System.Nullable<int> JUR_ADDR, string PHONE, global::System.Nullable<global::System.DateTime> CREATE_DATE, global::System.Nullable<global::System.DateTime> CLOSE_DATE, string SOOGU, string OKOPF, string OGRN, string HEAD_POSITION, string HEAD_FIO, string SOATO, int OKPO, string ORG_NAME, string EMAIL, string WWW, string addr_over, string oktmo, int ORG_ID, string MUNIC_ADDR) {
                // Every reference-type argument follows this pattern: null becomes DBNull and
                // writes SQL NULL into the column. Passing null therefore clears a stored value
                // rather than keeping it. The indexes follow the parameter order built in
                // InitAdapter.
                if ((ORG_FULL_NAME == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((string)(ORG_FULL_NAME));
                }
                if ((OKATO_F == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(OKATO_F));
                }
                if ((OKVED == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(OKVED));
                }
                // Nullable ints and dates are tested with HasValue, and an empty value is written
                // as NULL in the same way.
                if ((OKFS.HasValue == true)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(OKFS.Value));
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
                }
                if ((INN == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(INN));
                }
                if ((KPP == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(KPP));
                }
                if ((FACT_ADDR.HasValue == true)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(FACT_ADDR.Value));
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
                }
                if ((JUR_ADDR.HasValue == true)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((int)(JUR_ADDR.Value));
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
                }
                if ((PHONE == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(PHONE));
                }
                // Nullable dates follow the same rule, so passing no CREATE_DATE or CLOSE_DATE
                // clears the stored date.
                if ((CREATE_DATE.HasValue == true)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((System.DateTime)(CREATE_DATE.Value));
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
                }
                if ((CLOSE_DATE.HasValue == true)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((System.DateTime)(CLOSE_DATE.Value));
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
                }
                if ((SOOGU == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(SOOGU));
                }
                if ((OKOPF == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(OKOPF));
                }
                if ((OGRN == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(OGRN));
                }
                if ((HEAD_POSITION == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(HEAD_POSITION));
                }
                if ((HEAD_FIO == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(HEAD_FIO));
                }
                if ((SOATO == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((string)(SOATO));
                }
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((int)(OKPO));
                // OKPO, set just above at index 17, is a plain int and cannot be cleared through
                // this method. The same holds for ORG_ID at index 23.
                if ((ORG_NAME == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(ORG_NAME));
                }
                if ((EMAIL == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((string)(EMAIL));
                }
                if ((WWW == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((string)(WWW));
                }
                // The argument addr_over is written to the ADDRESS_OVER column, and oktmo to the
                // OKTMO column.
                if ((addr_over == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((string)(addr_over));
                }
                if ((oktmo == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((string)(oktmo));
                }
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((int)(ORG_ID));
                // MUNIC_ADDR is at index 24 because its parameter was added after @ORG_ID in
                // InitAdapter.
                if ((MUNIC_ADDR == null)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
                }
                else {
                    ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(MUNIC_ADDR));
                }
                // The connection is handled as in Delete. It is opened only if it is not already
                // open, and closed afterwards only if it was Closed before the call.
                global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
                if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                            != global::System.Data.ConnectionState.Open)) {
                    this.Adapter.UpdateCommand.Connection.Open();
                }
                int returnValue;
                try {
                    // Returns the number of rows changed, which is 0 when no row has this ORG_ID.
                    // Unlike the adapter's Update overloads, this method raises no concurrency
                    // exception when nothing is changed.
                    returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                }
                finally {
                    if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                        this.Adapter.UpdateCommand.Connection.Close();
                    }
                }
                return returnValue;
            }
        }
}

#pragma warning restore 1591
