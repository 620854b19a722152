/*
 * Loads and saves the rows of the Firebird table ORGS_LIST for the ORGS_LIST table of the
 * dstPKnigaBooks dataset, through one FbDataAdapter. The adapter, its connection and a single
 * SELECT command are built lazily on first use. Reading Adapter builds the INSERT, UPDATE and
 * DELETE commands, and reading CommandCollection builds the SELECT. Both take their connection
 * from Connection, which by default reads a connection string from application settings. Fill
 * points the adapter at that SELECT and copies the result into a typed table, and the Update
 * overloads send pending row changes back, matching each row by all of its original column values.
 * Transaction and Connection copy their values onto the commands, building missing ones first,
 * though Transaction skips this while it is null and nothing has been built.
 */
namespace IXDARIA.Books.DataSets.dstPKnigaBooksTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    internal class tbaORGS_LIST : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Transaction given through the Transaction property, which UpdateTransactions copies onto
        /// the adapter's commands and the SELECT. It stays null until a caller sets one, and while
        /// it is null the commands carry no transaction of their own.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _tr;
        
        /// <summary>
        /// Built by InitAdapter on the first read of Adapter; it holds the table mapping and the
        /// INSERT, UPDATE and DELETE commands. Its SelectCommand stays null until Fill assigns
        /// CommandCollection[0].
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        /// <summary>
        /// Connection shared by every command built here. It is set through the Connection
        /// property, or created by InitConnection from application settings when it is first read
        /// while still null.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Read commands; InitCommandCollection fills it with one SELECT at index 0, which is the
        /// command Fill uses. It is built on the first read of CommandCollection.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        /// <summary>
        /// When true, Fill empties the target table before loading. The constructor sets it to
        /// true, so repeated Fill calls replace the rows instead of loading onto the rows already
        /// there.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Copies the current transaction onto every command, including the SELECT held in
        /// CommandCollection. Reading Adapter and CommandCollection here builds them first if
        /// needed, so no command is left without the transaction. Nothing happens while no
        /// transaction is set and no command has been built yet; once commands exist, assigning
        /// null clears the transaction from each of them.
        /// </summary>
        public void UpdateTransactions() {
            // Example: on a new adapter with no transaction, all three fields are null and the
            // method returns without building anything. After Transaction is set to some
            // FbTransaction, _tr is non-null, so the reads below build every command and hand each
            // one the transaction.
            if (((this._tr != null) || (this._adapter != null)) || (this._commandCollection != null)) {
                if ((this.Adapter != null)) {
                    // SelectCommand is null until Fill has run once, because InitAdapter never
                    // sets it. After Fill it is the same object as CommandCollection[0], so that
                    // command just receives the same transaction twice.
                    if ((this.Adapter.SelectCommand != null)) {
                        this.Adapter.SelectCommand.Transaction = this._tr;
                    }
                    if ((this.Adapter.InsertCommand != null)) {
                        this.Adapter.InsertCommand.Transaction = this._tr;
                    }
                    if ((this.Adapter.DeleteCommand != null)) {
                        this.Adapter.DeleteCommand.Transaction = this._tr;
                    }
                    if ((this.Adapter.UpdateCommand != null)) {
                        this.Adapter.UpdateCommand.Transaction = this._tr;
                    }
                }
                // The collection holds the one SELECT. It is handled here as well because before
                // the first Fill it is not yet the adapter's SelectCommand and would otherwise
                // miss the transaction.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Transaction = this._tr;
                    }
                }
            }
        }
        
        /// <summary>
        /// Both reading and writing call UpdateTransactions, so the getter also re-applies the
        /// stored transaction to the commands, and may build them, before it returns the value. The
        /// property never starts, commits or rolls back anything; the caller owns the transaction's
        /// lifetime.
        /// </summary>
        public global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                // Each existing command is made to hold the stored transaction again before the
                // value is returned, so the returned value and the commands agree.
                this.UpdateTransactions();
                return this._tr;
            }
            set {
                // Stored before UpdateTransactions runs, because that method reads _tr both in its
                // guard and in every assignment.
                this._tr = value;
                this.UpdateTransactions();
            }
        }

        /// <summary>
        /// Creating the component builds nothing else. The adapter, connection and commands wait
        /// until first use, and only the fill behaviour is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaORGS_LIST() {
            // With true as the default, Fill replaces the table's contents. Callers set
            // ClearBeforeFill to false to load onto the existing rows instead.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            // The first read runs InitAdapter, which in turn reads Connection and so may also
            // create the connection from settings.
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            // While no connection has been assigned, the first read creates one from the
            // RegMOConnectionString setting. The connection is not opened here.
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // Stored first so that, if the Adapter or CommandCollection reads below trigger
                // their lazy builders, those builders get this new value through the Connection
                // getter instead of creating one from settings.
                this._connection = value;
                // Reading Adapter here builds the adapter if needed. The adapter's SelectCommand
                // is not touched directly because, once Fill has run, it is CommandCollection[0],
                // which the loop below covers.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // The loop covers the single SELECT; reading CommandCollection builds it first if
                // it does not exist yet.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                // Built on first read. InitCommandCollection reads Connection, so the connection
                // may also be created from settings at this moment.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                // Later reads return the same array, and the command inside keeps whatever
                // connection and transaction were last pushed onto it.
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Plain flag backed by _clearBeforeFill. Fill reads it on each call, so a change takes
        /// effect from the next Fill onward.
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
        
        /// <summary>
        /// Builds the adapter and its three write commands in one pass, all on the connection from
        /// Connection. No transaction is assigned here; a transaction is applied through
        /// UpdateTransactions, which builds the adapter itself whenever a transaction is present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // The new adapter has no SelectCommand; Fill supplies one later.
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // Maps the default source table name "Table", under which a data adapter loads an
            // unnamed result set, to the ORGS_LIST dataset table.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ORGS_LIST";
            // Each of the fifteen result columns maps to a dataset column of the same name. These
            // mappings rename nothing; they list the columns the adapter works with.
            tableMapping.ColumnMappings.Add("ORG_ID", "ORG_ID");
            tableMapping.ColumnMappings.Add("OKPO", "OKPO");
            tableMapping.ColumnMappings.Add("ORG_NAME", "ORG_NAME");
            tableMapping.ColumnMappings.Add("ORG_FULL_NAME", "ORG_FULL_NAME");
            tableMapping.ColumnMappings.Add("OKVED", "OKVED");
            tableMapping.ColumnMappings.Add("INN", "INN");
            tableMapping.ColumnMappings.Add("KPP", "KPP");
            tableMapping.ColumnMappings.Add("FACT_ADDR", "FACT_ADDR");
            tableMapping.ColumnMappings.Add("JUR_ADDR", "JUR_ADDR");
            tableMapping.ColumnMappings.Add("PHONE", "PHONE");
            tableMapping.ColumnMappings.Add("CREATE_DATE", "CREATE_DATE");
            tableMapping.ColumnMappings.Add("CLOSE_DATE", "CLOSE_DATE");
            tableMapping.ColumnMappings.Add("OKATO_F", "OKATO_F");
            tableMapping.ColumnMappings.Add("OGRN", "OGRN");
            tableMapping.ColumnMappings.Add("OKFS", "OKFS");
            // Registered on the adapter so that Fill and Update route result columns and row
            // values through the mapping above.
            this._adapter.TableMappings.Add(tableMapping);
            // During Update this command runs for rows in the Deleted state.
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // A row is deleted only when every column still holds its original value. If the row
            // was changed in the database since it was loaded, nothing matches and Update reports
            // a concurrency failure. ORG_ID and OKPO use plain equality, and the other thirteen
            // columns use an IsNull flag so that a null original can match a null column. Example:
            // an original ORG_NAME of null gives @IsNull_ORG_NAME = 1, so the first arm matches
            // ORG_NAME IS NULL; an original of 'X' gives 0, so only ORG_NAME = 'X' can match.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""ORGS_LIST"" WHERE ((""ORG_ID"" = @Original_ORG_ID) AND (""OKPO"" = @Original_OKPO) AND ((@IsNull_ORG_NAME = 1 AND ""ORG_NAME"" IS NULL) OR (""ORG_NAME"" = @Original_ORG_NAME)) AND ((@IsNull_ORG_FULL_NAME = 1 AND ""ORG_FULL_NAME"" IS NULL) OR (""ORG_FULL_NAME"" = @Original_ORG_FULL_NAME)) AND ((@IsNull_OKATO_F = 1 AND ""OKATO_F"" IS NULL) OR (""OKATO_F"" = @Original_OKATO_F)) AND ((@IsNull_OKVED = 1 AND ""OKVED"" IS NULL) OR (""OKVED"" = @Original_OKVED)) AND ((@IsNull_OKFS = 1 AND ""OKFS"" IS NULL) OR (""OKFS"" = @Original_OKFS)) AND ((@IsNull_INN = 1 AND ""INN"" IS NULL) OR (""INN"" = @Original_INN)) AND ((@IsNull_KPP = 1 AND ""KPP"" IS NULL) OR (""KPP"" = @Original_KPP)) AND ((@IsNull_FACT_ADDR = 1 AND ""FACT_ADDR"" IS NULL) OR (""FACT_ADDR"" = @Original_FACT_ADDR)) AND ((@IsNull_JUR_ADDR = 1 AND ""JUR_ADDR"" IS NULL) OR (""JUR_ADDR"" = @Original_JUR_ADDR)) AND ((@IsNull_PHONE = 1 AND ""PHONE"" IS NULL) OR (""PHONE"" = @Original_PHONE)) AND ((@IsNull_CREATE_DATE = 1 AND ""CREATE_DATE"" IS NULL) OR (""CREATE_DATE"" = @Original_CREATE_DATE)) AND ((@IsNull_CLOSE_DATE = 1 AND ""CLOSE_DATE"" IS NULL) OR (""CLOSE_DATE"" = @Original_CLOSE_DATE)) AND ((@IsNull_OGRN = 1 AND ""OGRN"" IS NULL) OR (""OGRN"" = @Original_OGRN)))";
            // Text means the string above is sent as an SQL statement, not as a procedure name.
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // One variable is reused for every parameter. Each block creates a fresh FbParameter,
            // sets it up and adds it, so the collection holds distinct objects.
            global::FirebirdSql.Data.FirebirdClient.FbParameter prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Parameters are added in the same order as their placeholders appear in the command
            // text, starting with ORG_ID.
            prm.ParameterName = "@Original_ORG_ID";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            // IsNullable is true on every parameter in this method, ORG_ID included.
            prm.IsNullable = true;
            // SourceColumn names the DataTable column, resolved through the mapping above, from
            // which the adapter takes the value when the command runs.
            prm.SourceColumn = "ORG_ID";
            // With the Original version, the adapter reads the value the row had when it was
            // loaded or last accepted instead of the edited value, and that original value is what
            // the WHERE clause must compare against.
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            // ORG_ID and OKPO get no null flag. A row whose stored ORG_ID or OKPO is null cannot
            // match this command or the UPDATE, because equality with null is never true.
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OKPO";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKPO";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Null-flag parameter. Because SourceColumnNullMapping is set below, the adapter does
            // not send the ORG_NAME value here; it sends 1 when the original ORG_NAME is null and
            // 0 otherwise, and the Int32 type carries that flag.
            prm.ParameterName = "@IsNull_ORG_NAME";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 300;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_NAME";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            // This flag is what turns the parameter into the 1/0 indicator; without it the adapter
            // would pass the ORG_NAME value itself.
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Carries the original ORG_NAME itself. No DbType is set, so the type is left at the
            // parameter's default. When that original is null, this arm's equality cannot be true,
            // and only the IsNull arm can match.
            prm.ParameterName = "@Original_ORG_NAME";
            prm.Size = 300;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_NAME";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_ORG_FULL_NAME";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 1000;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_FULL_NAME";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_ORG_FULL_NAME";
            prm.Size = 1000;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_FULL_NAME";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_OKATO_F";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 11;
            prm.IsNullable = true;
            prm.SourceColumn = "OKATO_F";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OKATO_F";
            prm.Size = 11;
            prm.IsNullable = true;
            prm.SourceColumn = "OKATO_F";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_OKVED";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 10;
            prm.IsNullable = true;
            prm.SourceColumn = "OKVED";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OKVED";
            prm.Size = 10;
            prm.IsNullable = true;
            prm.SourceColumn = "OKVED";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_OKFS";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKFS";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            // Unlike the original parameters of the text columns, @Original_OKFS is typed Int32,
            // matching the OKFS parameters of the INSERT and UPDATE commands.
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OKFS";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKFS";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_INN";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "INN";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_INN";
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "INN";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_KPP";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 20;
            prm.IsNullable = true;
            prm.SourceColumn = "KPP";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_KPP";
            prm.Size = 20;
            prm.IsNullable = true;
            prm.SourceColumn = "KPP";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // The FACT_ADDR and JUR_ADDR parameters are typed Int32 here and in the INSERT and
            // UPDATE commands.
            prm.ParameterName = "@IsNull_FACT_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "FACT_ADDR";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_FACT_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "FACT_ADDR";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_JUR_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "JUR_ADDR";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_JUR_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "JUR_ADDR";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_PHONE";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "PHONE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_PHONE";
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "PHONE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_CREATE_DATE";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CREATE_DATE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            // The original dates are typed Date. Their IsNull companions stay Int32 because they
            // carry only the 1 or 0 flag.
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_CREATE_DATE";
            prm.DbType = global::System.Data.DbType.Date;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CREATE_DATE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_CLOSE_DATE";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CLOSE_DATE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_CLOSE_DATE";
            prm.DbType = global::System.Data.DbType.Date;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CLOSE_DATE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_OGRN";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 255;
            prm.IsNullable = true;
            prm.SourceColumn = "OGRN";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OGRN";
            prm.Size = 255;
            prm.IsNullable = true;
            prm.SourceColumn = "OGRN";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(prm);
            // This command runs during Update for rows in the Added state.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            // It uses the same connection as the other commands, so once UpdateTransactions has
            // run, a transaction set through Transaction applies to inserts too.
            this._adapter.InsertCommand.Connection = this.Connection;
            // All fifteen columns are written, ORG_ID included, taken from the row as it stands.
            // The statement returns nothing, so no value assigned by the database flows back into
            // the row.
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"ORGS_LIST\" (\"ORG_ID\", \"OKPO\", \"ORG_NAME\", \"ORG_FULL_NAME\", \"OKATO_F\", \"" +
                "OKVED\", \"OKFS\", \"INN\", \"KPP\", \"FACT_ADDR\", \"JUR_ADDR\", \"PHONE\", \"CREATE_DATE\", " +
                "\"CLOSE_DATE\", \"OGRN\") VALUES (@ORG_ID, @OKPO, @ORG_NAME, @ORG_FULL_NAME, @OKATO_" +
                "F, @OKVED, @OKFS, @INN, @KPP, @FACT_ADDR, @JUR_ADDR, @PHONE, @CREATE_DATE, @CLOSE" +
                "_DATE, @OGRN)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // The insert parameters leave SourceVersion at its default, Current, so they carry the
            // row's present values. None of them is a null flag, so a null in the row is passed on
            // as a null value.
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@ORG_ID";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_ID";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OKPO";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKPO";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@ORG_NAME";
            prm.Size = 300;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_NAME";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@ORG_FULL_NAME";
            prm.Size = 1000;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_FULL_NAME";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OKATO_F";
            prm.Size = 11;
            prm.IsNullable = true;
            prm.SourceColumn = "OKATO_F";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OKVED";
            prm.Size = 10;
            prm.IsNullable = true;
            prm.SourceColumn = "OKVED";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OKFS";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKFS";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@INN";
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "INN";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@KPP";
            prm.Size = 20;
            prm.IsNullable = true;
            prm.SourceColumn = "KPP";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@FACT_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "FACT_ADDR";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@JUR_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "JUR_ADDR";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@PHONE";
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "PHONE";
            this._adapter.InsertCommand.Parameters.Add(prm);
            // CREATE_DATE and CLOSE_DATE are sent as Date-typed parameters.
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@CREATE_DATE";
            prm.DbType = global::System.Data.DbType.Date;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CREATE_DATE";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@CLOSE_DATE";
            prm.DbType = global::System.Data.DbType.Date;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CLOSE_DATE";
            this._adapter.InsertCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OGRN";
            prm.Size = 255;
            prm.IsNullable = true;
            prm.SourceColumn = "OGRN";
            this._adapter.InsertCommand.Parameters.Add(prm);
            // This command runs during Update for rows in the Modified state.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // SET takes the row's current values and WHERE takes its original ones, so ORG_ID
            // itself can change: the row is found by its old ORG_ID and given the new one. The
            // WHERE clause is the same all-columns match as in DELETE, so a row changed in the
            // database since it was loaded matches nothing, which Update reports as a concurrency
            // failure. Example: a row loaded with PHONE null and edited to '123' sends @PHONE =
            // '123' and @IsNull_PHONE = 1.
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""ORGS_LIST"" SET ""ORG_ID"" = @ORG_ID, ""OKPO"" = @OKPO, ""ORG_NAME"" = @ORG_NAME, ""ORG_FULL_NAME"" = @ORG_FULL_NAME, ""OKATO_F"" = @OKATO_F, ""OKVED"" = @OKVED, ""OKFS"" = @OKFS, ""INN"" = @INN, ""KPP"" = @KPP, ""FACT_ADDR"" = @FACT_ADDR, ""JUR_ADDR"" = @JUR_ADDR, ""PHONE"" = @PHONE, ""CREATE_DATE"" = @CREATE_DATE, ""CLOSE_DATE"" = @CLOSE_DATE, ""OGRN"" = @OGRN WHERE ((""ORG_ID"" = @Original_ORG_ID) AND (""OKPO"" = @Original_OKPO) AND ((@IsNull_ORG_NAME = 1 AND ""ORG_NAME"" IS NULL) OR (""ORG_NAME"" = @Original_ORG_NAME)) AND ((@IsNull_ORG_FULL_NAME = 1 AND ""ORG_FULL_NAME"" IS NULL) OR (""ORG_FULL_NAME"" = @Original_ORG_FULL_NAME)) AND ((@IsNull_OKATO_F = 1 AND ""OKATO_F"" IS NULL) OR (""OKATO_F"" = @Original_OKATO_F)) AND ((@IsNull_OKVED = 1 AND ""OKVED"" IS NULL) OR (""OKVED"" = @Original_OKVED)) AND ((@IsNull_OKFS = 1 AND ""OKFS"" IS NULL) OR (""OKFS"" = @Original_OKFS)) AND ((@IsNull_INN = 1 AND ""INN"" IS NULL) OR (""INN"" = @Original_INN)) AND ((@IsNull_KPP = 1 AND ""KPP"" IS NULL) OR (""KPP"" = @Original_KPP)) AND ((@IsNull_FACT_ADDR = 1 AND ""FACT_ADDR"" IS NULL) OR (""FACT_ADDR"" = @Original_FACT_ADDR)) AND ((@IsNull_JUR_ADDR = 1 AND ""JUR_ADDR"" IS NULL) OR (""JUR_ADDR"" = @Original_JUR_ADDR)) AND ((@IsNull_PHONE = 1 AND ""PHONE"" IS NULL) OR (""PHONE"" = @Original_PHONE)) AND ((@IsNull_CREATE_DATE = 1 AND ""CREATE_DATE"" IS NULL) OR (""CREATE_DATE"" = @Original_CREATE_DATE)) AND ((@IsNull_CLOSE_DATE = 1 AND ""CLOSE_DATE"" IS NULL) OR (""CLOSE_DATE"" = @Original_CLOSE_DATE)) AND ((@IsNull_OGRN = 1 AND ""OGRN"" IS NULL) OR (""OGRN"" = @Original_OGRN)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The first fifteen parameters feed the SET list with current values, in the same
            // column order as the SET clause.
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@ORG_ID";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_ID";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OKPO";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKPO";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@ORG_NAME";
            prm.Size = 300;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_NAME";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@ORG_FULL_NAME";
            prm.Size = 1000;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_FULL_NAME";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OKATO_F";
            prm.Size = 11;
            prm.IsNullable = true;
            prm.SourceColumn = "OKATO_F";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OKVED";
            prm.Size = 10;
            prm.IsNullable = true;
            prm.SourceColumn = "OKVED";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OKFS";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKFS";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@INN";
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "INN";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@KPP";
            prm.Size = 20;
            prm.IsNullable = true;
            prm.SourceColumn = "KPP";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@FACT_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "FACT_ADDR";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@JUR_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "JUR_ADDR";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@PHONE";
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "PHONE";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@CREATE_DATE";
            prm.DbType = global::System.Data.DbType.Date;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CREATE_DATE";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@CLOSE_DATE";
            prm.DbType = global::System.Data.DbType.Date;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CLOSE_DATE";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@OGRN";
            prm.Size = 255;
            prm.IsNullable = true;
            prm.SourceColumn = "OGRN";
            this._adapter.UpdateCommand.Parameters.Add(prm);
            // From here on, the parameters mirror the DELETE command's WHERE parameters one for
            // one and read Original values.
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_ORG_ID";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_ID";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OKPO";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKPO";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_ORG_NAME";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 300;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_NAME";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_ORG_NAME";
            prm.Size = 300;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_NAME";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_ORG_FULL_NAME";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 1000;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_FULL_NAME";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_ORG_FULL_NAME";
            prm.Size = 1000;
            prm.IsNullable = true;
            prm.SourceColumn = "ORG_FULL_NAME";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_OKATO_F";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 11;
            prm.IsNullable = true;
            prm.SourceColumn = "OKATO_F";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OKATO_F";
            prm.Size = 11;
            prm.IsNullable = true;
            prm.SourceColumn = "OKATO_F";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_OKVED";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 10;
            prm.IsNullable = true;
            prm.SourceColumn = "OKVED";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OKVED";
            prm.Size = 10;
            prm.IsNullable = true;
            prm.SourceColumn = "OKVED";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_OKFS";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKFS";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OKFS";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "OKFS";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_INN";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "INN";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_INN";
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "INN";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_KPP";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 20;
            prm.IsNullable = true;
            prm.SourceColumn = "KPP";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_KPP";
            prm.Size = 20;
            prm.IsNullable = true;
            prm.SourceColumn = "KPP";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_FACT_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "FACT_ADDR";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_FACT_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "FACT_ADDR";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_JUR_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "JUR_ADDR";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_JUR_ADDR";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "JUR_ADDR";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_PHONE";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "PHONE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_PHONE";
            prm.Size = 50;
            prm.IsNullable = true;
            prm.SourceColumn = "PHONE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_CREATE_DATE";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CREATE_DATE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_CREATE_DATE";
            prm.DbType = global::System.Data.DbType.Date;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CREATE_DATE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_CLOSE_DATE";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CLOSE_DATE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_CLOSE_DATE";
            prm.DbType = global::System.Data.DbType.Date;
            prm.Size = 4;
            prm.IsNullable = true;
            prm.SourceColumn = "CLOSE_DATE";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@IsNull_OGRN";
            prm.DbType = global::System.Data.DbType.Int32;
            prm.Size = 255;
            prm.IsNullable = true;
            prm.SourceColumn = "OGRN";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            prm.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(prm);
            prm = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            prm.ParameterName = "@Original_OGRN";
            prm.Size = 255;
            prm.IsNullable = true;
            prm.SourceColumn = "OGRN";
            prm.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(prm);
        }
        
        /// <summary>
        /// Creates the connection without opening it. DbDataAdapter.Fill and Update open a closed
        /// connection for the call and close it again afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            // The connection string comes from the RegMOConnectionString application setting. To
            // reach another database, change that setting or assign Connection before first use.
            this._connection.ConnectionString = IXDARIA.Books.Properties.Settings.Default.RegMOConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // An array of one element; index 0 holds the only query, and Fill reads that index
            // directly.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            // The connection comes from Connection, so the SELECT shares the write commands'
            // connection, and reading it here may create that connection from settings.
            this._commandCollection[0].Connection = this.Connection;
            // Selects the same fifteen columns that the table mapping lists. WHERE ORG_ID >= 0
            // leaves out rows with a negative ORG_ID, and also rows with a null ORG_ID because a
            // comparison with null yields no match, so such rows never reach the dataset.
            this._commandCollection[0].CommandText = @"SELECT     ORG_ID, OKPO, ORG_NAME, ORG_FULL_NAME, OKATO_F, OKVED, OKFS, INN, KPP, FACT_ADDR, JUR_ADDR, PHONE, CREATE_DATE, CLOSE_DATE, 
                      OGRN
FROM         ORGS_LIST
WHERE     (ORG_ID >= 0)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Loads the SELECT result into dataTable and returns the row count that DbDataAdapter.Fill
        /// reports. No transaction is pushed here; the SELECT carries whatever transaction was last
        /// set through Transaction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstPKnigaBooks.ORGS_LISTDataTable dataTable) {
            // Assigned on every call, so the adapter's SelectCommand is the collection's command.
            // Reading both properties builds the adapter, the commands and the connection if they
            // do not exist yet.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                // Clear drops every row, including unsaved changes, so pending edits in dataTable
                // are lost unless they were saved with Update first.
                dataTable.Clear();
            }
            // DbDataAdapter.Fill matches result columns to dataTable through the table mapping
            // from InitAdapter. When ClearBeforeFill is false, loaded rows are added to the
            // existing ones, or merged into them where the table has a primary key.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Sends each changed row of dataTable through the INSERT, UPDATE or DELETE command that
        /// matches its row state, and returns the number of rows affected. Unchanged rows send
        /// nothing. If a command affects no row, DbDataAdapter raises DBConcurrencyException and,
        /// by default, stops at that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstPKnigaBooks.ORGS_LISTDataTable dataTable) {
            // A closed connection is opened for the call and closed afterwards; commands run
            // within the transaction set through Transaction, if any.
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Saves the dataset's ORGS_LIST table the same way, leaving the dataset's other tables
        /// untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstPKnigaBooks dataSet) {
            return this.Adapter.Update(dataSet, "ORGS_LIST");
        }
        
        /// <summary>
        /// Wraps the single row in a one-element array and hands it to the adapter, returning the
        /// rows affected for that one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves only the listed rows and leaves other changed rows of the table pending. An empty
        /// array sends nothing and returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
