/*
 * Reads and writes the rows of the D_BOOK_JOURNALS table of a Firebird database through a typed
 * data table of the dstBooks dataset. The adapter, the connection and the select command are each
 * built on first access of their property. The adapter's delete, insert and update commands and
 * the single select command all share one connection, and setting Connection or Transaction pushes
 * the new value onto each of them. Fill puts the select command on the adapter and lets it load
 * rows. The Update overloads pass rows to the adapter, which runs insert, update or delete
 * depending on each row's state. Update and delete match every column's original value, so a row
 * changed in the database since it was read is not matched.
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
    internal class tbaD_BOOK_JOURNALS : global::System.ComponentModel.Component {
        /// <summary>
        /// Built by InitAdapter when Adapter is first read; holds the table mapping and the delete,
        /// insert and update commands.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// Built by InitConnection when Connection is first read; every command of this class is
        /// pointed at it.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Stays null until the Transaction setter is used; nothing in this class reads it except
        /// that setter and getter.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;

        /// <summary>
        /// Holds the select queries; index 0 is the only one and is what Fill runs.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        /// <summary>
        /// Set to true by the constructor, so by default Fill replaces the table's rows rather than
        /// adding to them.
        /// </summary>
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaD_BOOK_JOURNALS() {
            // Only the flag is set here; adapter, connection and commands are left null until
            // first use, so constructing the component does not touch the database.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                // Lazy creation means the first read of Adapter also reads Connection inside
                // InitAdapter, which may create the connection too.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                // The connection is created but not opened here; the data adapter opens a closed
                // connection for Fill and Update and closes it again afterwards.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is assigned before Adapter is read so that, if the adapter does not
                // exist yet, InitAdapter picks up this new connection through the getter instead
                // of building one from settings.
                this._connection = value;
                // Each adapter command is checked for null before its connection is replaced, so a
                // command that was removed from the adapter is skipped.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds the select command if needed, so Fill
                // always runs on the same connection as the saving commands.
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
            set {
                // Reading CommandCollection and Adapter inside this setter builds them if they do
                // not exist, so every command ends up enlisted in the given transaction, or in
                // none when null is passed.
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    // No null check is made on the elements here, unlike in the Connection setter;
                    // InitCommandCollection fills every slot.
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // The select command is covered by the loop above, so only the three saving
                // commands are set here.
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
                // Created once and reused, so the command text and connection set in
                // InitCommandCollection persist across calls to Fill.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                // Plain flag read by Fill; it has no effect on Update.
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // Sets up mapping and saving commands but no select command; Fill attaches the select
            // command from CommandCollection on each call.
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // The adapter names the first result set of a query "Table"; this mapping sends it to
            // the D_BOOK_JOURNALS data table with each of the five columns mapped to a column of
            // the same name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "D_BOOK_JOURNALS";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("PARENT_ID", "PARENT_ID");
            tableMapping.ColumnMappings.Add("TITLE", "TITLE");
            tableMapping.ColumnMappings.Add("NUM_PREFIX", "NUM_PREFIX");
            tableMapping.ColumnMappings.Add("NUM_POSTFIX", "NUM_POSTFIX");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes only when every column still holds its originally read value. Each nullable
            // column is tested twice because SQL "=" is never true against NULL: with an original
            // PARENT_ID of null, @IsNull_PARENT_ID is 1 and the IS NULL branch matches; with an
            // original of 5, it is 0 and PARENT_ID = 5 must hold. If no row matches, the adapter
            // reports a concurrency failure for that row.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"D_BOOK_JOURNALS\" WHERE ((\"ID\" = @Original_ID) AND ((@IsNull_PARENT_ID" +
                " = 1 AND \"PARENT_ID\" IS NULL) OR (\"PARENT_ID\" = @Original_PARENT_ID)) AND ((@IsNul" +
                "l_TITLE = 1 AND \"TITLE\" IS NULL) OR (\"TITLE\" = @Original_TITLE)) AND ((@IsNull_NUM" +
                "_PREFIX = 1 AND \"NUM_PREFIX\" IS NULL) OR (\"NUM_PREFIX\" = @Original_NUM_PREFIX)) A" +
                "ND ((@IsNull_NUM_POSTFIX = 1 AND \"NUM_POSTFIX\" IS NULL) OR (\"NUM_POSTFIX\" = @Orig" +
                "inal_NUM_POSTFIX)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Each parameter names its source column and row version, so the adapter fills its
            // value from the row being saved; Original means the value as it was when read or last
            // accepted, not the edited one.
            global::FirebirdSql.Data.FirebirdClient.FbParameter p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ID";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_PARENT_ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PARENT_ID";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            // With null mapping on, the adapter sets this parameter to 1 when the original column
            // value is null and to 0 otherwise, which drives the IS NULL branch of the WHERE
            // clause.
            p.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_PARENT_ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PARENT_ID";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_TITLE";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "TITLE";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_TITLE";
            // No DbType is set on the text parameters; only size 255 and the source column are
            // given.
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "TITLE";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_NUM_PREFIX";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_PREFIX";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_NUM_PREFIX";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_PREFIX";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_NUM_POSTFIX";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_POSTFIX";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_NUM_POSTFIX";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_POSTFIX";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            // The insert writes ID explicitly, taken from the row's current value, so the row must
            // carry its ID before Update is called.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"D_BOOK_JOURNALS\" (\"ID\", \"PARENT_ID\", \"TITLE\", \"NUM_PREFIX\", \"NUM_POSTFI" +
                "X\") VALUES (@ID, @PARENT_ID, @TITLE, @NUM_PREFIX, @NUM_POSTFIX)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Insert parameters keep the default current row version, so the edited values are
            // written.
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@PARENT_ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PARENT_ID";
            this._adapter.InsertCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@TITLE";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "TITLE";
            this._adapter.InsertCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@NUM_PREFIX";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_PREFIX";
            this._adapter.InsertCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@NUM_POSTFIX";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_POSTFIX";
            this._adapter.InsertCommand.Parameters.Add(p);
            // SET takes current values and WHERE takes original ones, so a key change is saved
            // too: a row read with ID 7 and edited to ID 9 runs with @Original_ID 7 and @ID 9. The
            // WHERE clause has the same shape as the delete, matching all original values with the
            // IS NULL pairs.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE \"D_BOOK_JOURNALS\" SET \"ID\" = @ID, \"PARENT_ID\" = @PARENT_ID, \"TITLE\" = @TITLE" +
                ", \"NUM_PREFIX\" = @NUM_PREFIX, \"NUM_POSTFIX\" = @NUM_POSTFIX WHERE ((\"ID\" = @Origin" +
                "al_ID) AND ((@IsNull_PARENT_ID = 1 AND \"PARENT_ID\" IS NULL) OR (\"PARENT_ID\" = @Origi" +
                "nal_PARENT_ID)) AND ((@IsNull_TITLE = 1 AND \"TITLE\" IS NULL) OR (\"TITLE\" = @Original" +
                "_TITLE)) AND ((@IsNull_NUM_PREFIX = 1 AND \"NUM_PREFIX\" IS NULL) OR (\"NUM_PREFIX\" = @O" +
                "riginal_NUM_PREFIX)) AND ((@IsNull_NUM_POSTFIX = 1 AND \"NUM_POSTFIX\" IS NULL) OR (\"NU" +
                "M_POSTFIX\" = @Original_NUM_POSTFIX)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The five parameters for SET come first and read current values; those after them
            // feed the WHERE clause from original values.
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@PARENT_ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PARENT_ID";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@TITLE";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "TITLE";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@NUM_PREFIX";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_PREFIX";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@NUM_POSTFIX";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_POSTFIX";
            this._adapter.UpdateCommand.Parameters.Add(p);
            // @ID and @Original_ID both read column ID but differ in row version, which is how the
            // old key is found while the new one is written.
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ID";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_PARENT_ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PARENT_ID";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_PARENT_ID";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PARENT_ID";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_TITLE";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "TITLE";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_TITLE";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "TITLE";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_NUM_PREFIX";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_PREFIX";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_NUM_PREFIX";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_PREFIX";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_NUM_POSTFIX";
            p.DbType = global::System.Data.DbType.Int32;
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_POSTFIX";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_NUM_POSTFIX";
            p.Size = 255;
            p.IsNullable = true;
            p.SourceColumn = "NUM_POSTFIX";
            p.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // Every instance that does not receive a connection through the setter builds its own
            // from the application's settings.
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::IXDARIA.SysaVio.Docs.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // Sized for one query; Fill uses index 0, so adding queries means growing this array
            // and adding fill methods that pick their own index.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects all five mapped columns with no WHERE clause, so Fill loads every row of the
            // table.
            this._commandCollection[0].CommandText = "SELECT ID, \"PARENT_ID\", \"TITLE\", NUM_PREFIX, NUM_POSTFIX FROM \"D_BOOK_JOURNALS" +
                "\"";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstBooks.D_BOOK_JOURNALSDataTable dataTable) {
            // The select command is set on every call rather than once in InitAdapter, so the
            // adapter always runs the query at index 0.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // When the flag is false, existing rows stay and the loaded rows are added to them or,
            // depending on the table's key, merged into them.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the count the adapter reports for rows added or refreshed; an empty table
            // yields 0.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstBooks.D_BOOK_JOURNALSDataTable dataTable) {
            // The adapter walks the table and runs insert for Added rows, update for Modified rows
            // and delete for Deleted rows; unchanged rows are skipped and the return is the number
            // of rows saved.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstBooks dataSet) {
            // Saves only the D_BOOK_JOURNALS table of the dataset; other tables in it are left
            // untouched.
            return this.Adapter.Update(dataSet, "D_BOOK_JOURNALS");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in a one-element array so the array overload of the adapter
            // handles it, with the same rules for row state and concurrency as a whole-table
            // update.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Saves just the given rows; rows not passed keep their pending changes, and an empty
            // array saves nothing and returns 0.
            return this.Adapter.Update(dataRows);
        }
    }
}
#pragma warning restore 1591
