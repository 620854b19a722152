/*
 * Moves rows of the D_DOCS_TEMPLATES table between a Firebird database and the
 * D_DOCS_TEMPLATESDataTable of dstBooks. The data adapter holds the insert, update and delete
 * commands, and a one-element array holds the SELECT used by Fill and GetData; each is built on
 * first use, as is the connection, whose string comes from the application settings. Setting
 * Connection or Transaction pushes the value into each command that exists, so they all share it.
 * Updates and deletes match a row on all of its original column values, so a row changed since it
 * was read is left untouched.
 */
namespace IXDARIA.SysaVio.Docs.Books.dstBooksTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    internal class tbaD_DOCS_TEMPLATES : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Owns the table mapping and the delete, insert and update commands. It stays null until
        /// Adapter is first read, which runs InitAdapter. Its SelectCommand is not fixed: Fill and
        /// GetData assign the query command to it on every call.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// The one connection that every command in this class is pointed at. It stays null until
        /// Connection is first read, which runs InitConnection; the Connection setter can replace
        /// it with a connection owned by the caller.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Holds the last value given to Transaction. The class only stores it and copies it into
        /// the commands; nothing here begins, commits or rolls it back.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        /// <summary>
        /// Query commands, built by InitCommandCollection as a single-element array. Index 0 is the
        /// SELECT of all six columns, and both Fill and GetData read it by that index.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        /// <summary>
        /// Read only by Fill. When true, the target table is emptied before loading, so afterwards
        /// it holds only the rows just read instead of adding to the rows already there.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaD_DOCS_TEMPLATES() {
            // Makes clearing the default, so a caller has to opt out explicitly to keep existing
            // rows during Fill.
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Reading this property builds the adapter and its three commands with their parameters on
        /// first use; later reads return the same instance. Every save and delete path goes through
        /// it.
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
        /// The getter creates a connection from settings on first read. The setter lets a caller
        /// share one connection across adapters: it stores the value and repoints the delete,
        /// insert, update and query commands. Because _connection is assigned before Adapter or
        /// CommandCollection is read, an adapter or query command built during this setter already
        /// takes the new connection from the getter.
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
                // Each adapter command is repointed separately, since the commands hold their own
                // connection reference and would otherwise keep running on the old connection.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here creates the SELECT command if it does not yet
                // exist, so it is also moved to the new connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.IDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Setting this places every command in one transaction, so Fill, GetData, Insert, Update,
        /// Delete and the adapter's Update overloads all run inside it. For the commands to
        /// execute, the transaction has to belong to the connection they use. Assigning null clears
        /// the transaction from each command.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    // Reading CommandCollection builds the query array on first use, so index 0
                    // always exists by the time this loop runs and also receives the transaction.
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Reading Adapter builds it on first use, so the delete, insert and update
                // commands already exist when these checks run, and each of them is given the same
                // transaction.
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
        /// Builds the query command array on first read and returns the same array afterwards. Fill
        /// and GetData rely on index 0 being the full-table SELECT.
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
        /// Plain switch over the field. It affects only Fill; GetData always loads into a new,
        /// empty table, so this setting has no effect there.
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
        /// Creates the adapter, maps the result columns, and builds the delete, insert and update
        /// commands with their parameters. The order in which parameters are added is part of the
        /// contract: Delete, Insert and the parameter-based Update methods set values by position,
        /// so adding, removing or reordering a parameter here would shift every later index in
        /// those methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // Maps the default result-set name "Table" to the D_DOCS_TEMPLATES table. Each of the
            // six columns keeps its name, so the database columns and the DataTable columns must
            // be named alike.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "D_DOCS_TEMPLATES";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("TITLE", "TITLE");
            tableMapping.ColumnMappings.Add("JOURNAL_ID", "JOURNAL_ID");
            tableMapping.ColumnMappings.Add("COR_ID", "COR_ID");
            tableMapping.ColumnMappings.Add("COR_IS_JUR", "COR_IS_JUR");
            tableMapping.ColumnMappings.Add("BASE_ID", "BASE_ID");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // The delete matches on ID and on every other column's original value. Each nullable
            // column is tested as "(flag = 1 AND column IS NULL) OR column = original", because in
            // SQL a comparison of NULL with NULL is never true. For example, if TITLE was read as
            // null, the flag is 1 and the IS NULL branch matches. If TITLE was read as 'A', the
            // flag is 0 and only TITLE = 'A' matches. A row edited by someone else since it was
            // read therefore matches nothing.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"D_DOCS_TEMPLATES\" WHERE ((\"ID\" = @Original_ID) AND ((@IsNull_TITLE" +
                " = 1 AND \"TITLE\" IS NULL) OR (\"TITLE\" = @Original_TITLE)) AND ((@IsNull_JOURNAL_" +
                "ID = 1 AND \"JOURNAL_ID\" IS NULL) OR (\"JOURNAL_ID\" = @Original_JOURNAL_ID)) AND" +
                " ((@IsNull_COR_ID = 1 AND \"COR_ID\" IS NULL) OR (\"COR_ID\" = @Original_COR_ID)) " +
                "AND ((@IsNull_COR_IS_JUR = 1 AND \"COR_IS_JUR\" IS NULL) OR (\"COR_IS_JUR\" = @Ori" +
                "ginal_COR_IS_JUR)) AND ((@IsNull_BASE_ID = 1 AND \"BASE_ID\" IS NULL) OR (\"BASE_I" +
                "D\" = @Original_BASE_ID)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Delete parameters are added in the order the Delete method indexes them: 0 is
            // @Original_ID, then a flag and value pair for each nullable column, with TITLE at 1
            // and 2, JOURNAL_ID at 3 and 4, COR_ID at 5 and 6, COR_IS_JUR at 7 and 8, and BASE_ID
            // at 9 and 10.
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            // Original version means that when the adapter saves a row, this value comes from the
            // row as it was last read or accepted, not from its current edits.
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_TITLE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TITLE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            // With SourceColumnNullMapping set, the adapter does not send the column value here.
            // It sends 1 when the original TITLE is null and 0 otherwise, which drives the IS NULL
            // branch of the WHERE clause. The same setting appears on every IsNull parameter.
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_TITLE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TITLE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_JOURNAL_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOURNAL_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_JOURNAL_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOURNAL_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_COR_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_COR_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_COR_IS_JUR";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_IS_JUR";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_COR_IS_JUR";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_IS_JUR";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_BASE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BASE_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_BASE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BASE_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            // Inserts all six columns, including ID, so the key comes from the row or caller and
            // is not generated by this statement. Its parameters, at indexes 0 to 5, follow the
            // column order used by the Insert method.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""D_DOCS_TEMPLATES"" (""ID"", ""TITLE"", ""JOURNAL_ID"", ""COR_ID"", ""COR_IS_JUR"", ""BASE_ID"") VALUES (@ID, @TITLE, @JOURNAL_ID, @COR_ID, @COR_IS_JUR, @BASE_ID)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            // No SourceVersion is set on the insert parameters, so the adapter uses the default,
            // which is the row's current values.
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TITLE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TITLE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@JOURNAL_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOURNAL_ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@COR_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@COR_IS_JUR";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_IS_JUR";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@BASE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BASE_ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            // Writes all six columns from the current values, ID included, so a changed key is
            // saved. The WHERE clause repeats the delete's optimistic check against the original
            // values. If no row matches, the statement affects zero rows.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE \"D_DOCS_TEMPLATES\" SET \"ID\" = @ID, \"TITLE\" = @TITLE, \"JOURNAL_ID\" = @JOUR" +
                "NAL_ID, \"COR_ID\" = @COR_ID, \"COR_IS_JUR\" = @COR_IS_JUR, \"BASE_ID\" = @BASE_ID W" +
                "HERE ((\"ID\" = @Original_ID) AND ((@IsNull_TITLE = 1 AND \"TITLE\" IS NULL) OR (" +
                "\"TITLE\" = @Original_TITLE)) AND ((@IsNull_JOURNAL_ID = 1 AND \"JOURNAL_ID\" IS N" +
                "ULL) OR (\"JOURNAL_ID\" = @Original_JOURNAL_ID)) AND ((@IsNull_COR_ID = 1 AND \"CO" +
                "R_ID\" IS NULL) OR (\"COR_ID\" = @Original_COR_ID)) AND ((@IsNull_COR_IS_JUR = 1 AN" +
                "D \"COR_IS_JUR\" IS NULL) OR (\"COR_IS_JUR\" = @Original_COR_IS_JUR)) AND ((@IsNull" +
                "_BASE_ID = 1 AND \"BASE_ID\" IS NULL) OR (\"BASE_ID\" = @Original_BASE_ID)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Update parameters: indexes 0 to 5 are the new values in column order, 6 is
            // @Original_ID, and 7 to 16 are the same five flag and value pairs as in the delete,
            // shifted by six. The parameter-based Update method depends on these positions.
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TITLE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TITLE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@JOURNAL_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOURNAL_ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@COR_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@COR_IS_JUR";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_IS_JUR";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@BASE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BASE_ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            // The key is matched through the original version, so a row read with ID 5 and edited
            // to ID 7 produces "SET ID = 7 ... WHERE ID = 5" and still finds the stored row.
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_TITLE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TITLE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_TITLE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TITLE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_JOURNAL_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOURNAL_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_JOURNAL_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOURNAL_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_COR_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_COR_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_COR_IS_JUR";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_IS_JUR";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_COR_IS_JUR";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COR_IS_JUR";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_BASE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BASE_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_BASE_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "BASE_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        /// <summary>
        /// Creates a connection that is not opened here. Its connection string is read from
        /// Settings.Default when the connection is first needed, so a settings change made after
        /// that point does not reach this adapter unless Connection is reassigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            global::IXDARIA.SysaVio.Docs.Properties.Settings settings = global::IXDARIA.SysaVio.Docs.Properties.Settings.Default;
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = settings.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // Only one query is defined, and it reads every row of the table with no filter and no
            // ORDER BY. The row order is therefore whatever the database returns.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            ((global::System.Data.IDbCommand)(this._commandCollection[0])).Connection = this.Connection;
            ((global::System.Data.IDbCommand)(this._commandCollection[0])).CommandText = "SELECT ID, \"TITLE\", \"JOURNAL_ID\", \"COR_ID\", \"COR_IS_JUR\", \"BASE_ID\" FROM \"D_DO" +
                "CS_TEMPLATES\"";
            ((global::System.Data.IDbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Loads the table's rows into a caller's table and returns the count that Fill reports as
        /// added or refreshed. The SelectCommand is reassigned on every call, so it always runs
        /// query 0. If the connection is closed, the adapter opens it for the read and closes it
        /// again afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstBooks.D_DOCS_TEMPLATESDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                // Clear drops the rows outright instead of marking them deleted. Unsaved edits in
                // the table are therefore lost, and a later Update will not delete those rows from
                // the database. For example, with 3 rows in the table and 5 in the database, the
                // table ends with 5 rows and the method returns 5.
                dataTable.Clear();
            }
            // With ClearBeforeFill false, the rows read are added to those already present. If the
            // table has a primary key, rows with a matching key are refreshed instead of
            // duplicated.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual dstBooks.D_DOCS_TEMPLATESDataTable GetData() {
            // Returns a new table filled by query 0. Since the table starts empty, ClearBeforeFill
            // has no effect here, and the row count from Fill is discarded.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            dstBooks.D_DOCS_TEMPLATESDataTable dataTable = new dstBooks.D_DOCS_TEMPLATESDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Saves every pending change in the table. The adapter sends Added rows to the insert
        /// command, Modified rows to the update command and Deleted rows to the delete command, and
        /// skips unchanged rows. It returns the number of rows saved. If an update or delete
        /// affects zero rows because the originals no longer match, the adapter raises a
        /// concurrency exception.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstBooks.D_DOCS_TEMPLATESDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstBooks dataSet) {
            // Uses the table of the dataset named D_DOCS_TEMPLATES, so only that table's pending
            // changes are saved, through the same commands as the table overload.
            return this.Adapter.Update(dataSet, "D_DOCS_TEMPLATES");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in an array, so it takes the same path as the array overload
            // and is dispatched by its row state.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Saves only the given rows, each according to its row state. Rows left out of the
            // array keep their pending changes.
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes one row directly, without a DataTable, by filling the delete command's
        /// parameters by position and running it. Every original value has to match the stored row.
        /// For example, Delete(12, "X", null, 3, null, null) sets the parameters to 12, 0, "X", 1,
        /// DBNull, 0, 3, 1, DBNull, 1, DBNull. That removes only a row with ID 12, TITLE 'X',
        /// COR_ID 3 and the other three columns null. It returns the number of rows deleted, which
        /// is 0 when nothing matched; this method raises no exception in that case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID, string Original_TITLE, global::System.Nullable<int> Original_JOURNAL_ID, global::System.Nullable<int> Original_COR_ID, global::System.Nullable<int> Original_COR_IS_JUR, global::System.Nullable<int> Original_BASE_ID) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_ID));
            // TITLE is a string, so null is tested directly. The integer columns arrive as
            // nullable ints and are tested with HasValue, and in both cases a missing value sets
            // the flag to 1.
            if ((Original_TITLE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((string)(Original_TITLE));
            }
            if ((Original_JOURNAL_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((int)(Original_JOURNAL_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Original_COR_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((int)(Original_COR_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Original_COR_IS_JUR.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((int)(Original_COR_IS_JUR.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((Original_BASE_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((int)(Original_BASE_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // The prior state is recorded so the connection is closed afterwards only if this
            // method opened it. A caller who opened the connection, for example to run inside a
            // transaction, finds it still open. Because the close sits in a finally block, it also
            // happens when the command throws.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Any error reported by the database leaves through here after the finally block
                // runs. On success, the value is the count of deleted rows.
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
        /// Inserts one row from explicit values, filling parameters 0 to 5 by position and running
        /// the insert command. ID is a plain int and is always sent. Each other argument that is
        /// null becomes SQL NULL. It returns the number of rows inserted. Errors from the database
        /// propagate, and the connection is still closed if this method opened it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int ID, string TITLE, global::System.Nullable<int> JOURNAL_ID, global::System.Nullable<int> COR_ID, global::System.Nullable<int> COR_IS_JUR, global::System.Nullable<int> BASE_ID) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(ID));
            // ADO.NET needs DBNull.Value, not a null reference, to send SQL NULL, which is why
            // every null argument is translated before the command runs.
            if ((TITLE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(TITLE));
            }
            if ((JOURNAL_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((int)(JOURNAL_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((COR_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(COR_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((COR_IS_JUR.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((int)(COR_IS_JUR.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((BASE_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(BASE_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // Uses the same open-if-needed, close-only-if-it-was-closed pattern as Delete, so a
            // connection the caller holds open stays open.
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
        /// Updates one row from explicit values. Arguments 1 to 6 go to parameters 0 to 5, the new
        /// values, and the Original_ arguments fill parameters 6 to 16 for the optimistic WHERE
        /// clause. For example, Update(5, "New", 1, 2, 0, null, 5, "Old", 1, 2, 0, null) writes
        /// TITLE 'New' only if the stored row still has ID 5, TITLE 'Old', JOURNAL_ID 1, COR_ID 2,
        /// COR_IS_JUR 0 and a null BASE_ID. Otherwise it returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int ID, string TITLE, global::System.Nullable<int> JOURNAL_ID, global::System.Nullable<int> COR_ID, global::System.Nullable<int> COR_IS_JUR, global::System.Nullable<int> BASE_ID, int Original_ID, string Original_TITLE, global::System.Nullable<int> Original_JOURNAL_ID, global::System.Nullable<int> Original_COR_ID, global::System.Nullable<int> Original_COR_IS_JUR, global::System.Nullable<int> Original_BASE_ID) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(ID));
            if ((TITLE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(TITLE));
            }
            if ((JOURNAL_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((int)(JOURNAL_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((COR_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(COR_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((COR_IS_JUR.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((int)(COR_IS_JUR.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((BASE_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(BASE_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(Original_ID));
            // From here on, the parameters describe the row as it was read. A null original sets
            // the flag to 1 and sends DBNull, so the row matches only if that column is still
            // null.
            if ((Original_TITLE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(Original_TITLE));
            }
            if ((Original_JOURNAL_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(Original_JOURNAL_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Original_COR_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((int)(Original_COR_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_COR_IS_JUR.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((int)(Original_COR_IS_JUR.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Original_BASE_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((int)(Original_BASE_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // The connection is opened only if needed and closed in the finally block only if it
            // was closed before, matching Insert and Delete.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // The return value is the number of rows changed. A result of 0 means some
                // original value no longer matched, or the ID was not found.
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
        /// Overload for updates that keep the key. It takes no new ID and forwards Original_ID as
        /// both the new and the original key, so the SET clause rewrites ID with its existing
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string TITLE, global::System.Nullable<int> JOURNAL_ID, global::System.Nullable<int> COR_ID, global::System.Nullable<int> COR_IS_JUR, global::System.Nullable<int> BASE_ID, int Original_ID, string Original_TITLE, global::System.Nullable<int> Original_JOURNAL_ID, global::System.Nullable<int> Original_COR_ID, global::System.Nullable<int> Original_COR_IS_JUR, global::System.Nullable<int> Original_BASE_ID) {
            // For example, Update("New", 1, 2, 0, null, 5, "Old", 1, 2, 0, null) becomes Update(5,
            // "New", 1, 2, 0, null, 5, "Old", 1, 2, 0, null).
            return this.Update(Original_ID, TITLE, JOURNAL_ID, COR_ID, COR_IS_JUR, BASE_ID, Original_ID, Original_TITLE, Original_JOURNAL_ID, Original_COR_ID, Original_COR_IS_JUR, Original_BASE_ID);
        }
    }
}
#pragma warning restore 1591
