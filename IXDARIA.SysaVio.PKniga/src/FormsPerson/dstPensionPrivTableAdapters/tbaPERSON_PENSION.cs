/*
 * Loads the PERSON_PENSION rows of one person from a Firebird database into the typed
 * PERSON_PENSIONDataTable of dstPensionPriv, and writes that table's added, changed and deleted
 * rows back. The data adapter, the connection and the single select command are each created the
 * first time their property is read, and all of them share one connection whose string comes from
 * the application settings. Fill binds the person id to the select command and fills the table.
 * The Update overloads pass rows to the adapter, which runs the insert, update or delete command
 * built in InitAdapter according to each row's state. Setting Connection or Transaction pushes the
 * new value onto every command, building any that do not exist yet.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstPensionPrivTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbaPERSON_PENSION : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Null until Adapter is first read. It then holds the table mapping and the insert, delete
        /// and update commands. Its select command is only assigned inside Fill.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// The single connection shared by every command of this adapter. A value assigned through
        /// the Connection setter before first use replaces the one that would be built from
        /// settings.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Stays null unless a caller sets Transaction. The setter copies the value onto the
        /// commands; this field only stores it for the getter.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        /// <summary>
        /// Holds exactly one command, the per-person SELECT, at index 0. Fill reads that index.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        /// <summary>
        /// Read by Fill to decide whether the target table is emptied first. The constructor sets
        /// it to true.
        /// </summary>
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaPERSON_PENSION() {
            // With clearing on by default, calling Fill for person 5 and then for person 7 leaves
            // only person 7's rows in the table instead of both sets.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter is read. If that read triggers InitAdapter,
                // its commands pick up this new connection rather than building a default one from
                // settings.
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
                // Reading CommandCollection here builds the select command if it is missing.
                // Because Fill uses this same object as SelectCommand, the select path is rebound
                // too.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                // Reading CommandCollection and Adapter in this setter forces both to be built.
                // Every command therefore exists when the transaction is applied, and none built
                // later misses it.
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
        protected FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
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
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // DbDataAdapter.Fill names its result "Table" by default. This mapping routes that
            // result into the PERSON_PENSION table of the data set, with each column mapped to the
            // same name.
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PERSON_PENSION";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("PERSON_ID", "PERSON_ID");
            tableMapping.ColumnMappings.Add("TYPE_ID", "TYPE_ID");
            tableMapping.ColumnMappings.Add("PENSION_DATE", "PENSION_DATE");
            tableMapping.ColumnMappings.Add("END_DATE", "END_DATE");
            tableMapping.ColumnMappings.Add("DOC_TYPE", "DOC_TYPE");
            tableMapping.ColumnMappings.Add("SERIA", "SERIA");
            tableMapping.ColumnMappings.Add("NUMBER", "NUMBER");
            tableMapping.ColumnMappings.Add("ARCHIVED", "ARCHIVED");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete command removes a row only if the database row still holds exactly the
            // values the row had when it was loaded. If none match, the command affects zero rows,
            // and DbDataAdapter treats this as a concurrency violation unless
            // ContinueUpdateOnError is set.
            this._adapter.DeleteCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Each nullable column is tested with a pair of parameters, because NULL = NULL is
            // never true in SQL. If the original SERIA was null, @IsNull_SERIA is 1 and the IS
            // NULL branch matches. If it was "AB", @IsNull_SERIA is 0, so only SERIA = 'AB' can
            // match. ID is compared directly without an IsNull partner.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""PERSON_PENSION"" WHERE ((""ID"" = @Original_ID) AND ((@IsNull_PERSON_ID = 1 AND ""PERSON_ID"" IS NULL) OR (""PERSON_ID"" = @Original_PERSON_ID)) AND ((@IsNull_TYPE_ID = 1 AND ""TYPE_ID"" IS NULL) OR (""TYPE_ID"" = @Original_TYPE_ID)) AND ((@IsNull_PENSION_DATE = 1 AND ""PENSION_DATE"" IS NULL) OR (""PENSION_DATE"" = @Original_PENSION_DATE)) AND ((@IsNull_END_DATE = 1 AND ""END_DATE"" IS NULL) OR (""END_DATE"" = @Original_END_DATE)) AND ((@IsNull_DOC_TYPE = 1 AND ""DOC_TYPE"" IS NULL) OR (""DOC_TYPE"" = @Original_DOC_TYPE)) AND ((@IsNull_SERIA = 1 AND ""SERIA"" IS NULL) OR (""SERIA"" = @Original_SERIA)) AND ((@IsNull_NUMBER = 1 AND ""NUMBER"" IS NULL) OR (""NUMBER"" = @Original_NUMBER)) AND ((@IsNull_ARCHIVED = 1 AND ""ARCHIVED"" IS NULL) OR (""ARCHIVED"" = @Original_ARCHIVED)))";
            this._adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
            FirebirdSql.Data.FirebirdClient.FbParameter param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            // The Original version supplies the value as it was loaded, not as edited. The WHERE
            // clause can then still find the database row after the user has changed this column
            // in memory.
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_PERSON_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PERSON_ID";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            // With SourceColumnNullMapping set, the adapter sends 1 when the original column value
            // is DBNull and 0 otherwise. This is what drives the IS NULL branch of the matching
            // pair.
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_PERSON_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PERSON_ID";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_TYPE_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_TYPE_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_PENSION_DATE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PENSION_DATE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_PENSION_DATE";
            // The two date columns use DbType.Date, both for their original-value parameters here
            // and for the value parameters in the insert and update commands.
            param.DbType = System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PENSION_DATE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_END_DATE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "END_DATE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_END_DATE";
            param.DbType = System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "END_DATE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_DOC_TYPE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DOC_TYPE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_DOC_TYPE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DOC_TYPE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_SERIA";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "SERIA";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            // Unlike most parameters, the text columns SERIA and NUMBER get no DbType here. Their
            // type is left to the parameter's default and the value it receives, and only Size is
            // given.
            param.ParameterName = "@Original_SERIA";
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "SERIA";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_NUMBER";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "NUMBER";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_NUMBER";
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "NUMBER";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_ARCHIVED";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ARCHIVED";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_ARCHIVED";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ARCHIVED";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // The insert command writes all nine columns, ID included, taking every value from the
            // row. The row must therefore already carry the ID to be stored.
            this._adapter.InsertCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"PERSON_PENSION\" (\"ID\", \"PERSON_ID\", \"TYPE_ID\", \"PENSION_DATE\", " +
                "\"END_DATE\", \"DOC_TYPE\", \"SERIA\", \"NUMBER\", \"ARCHIVED\") VALUES (@ID, @PERSON_I" +
                "D, @TYPE_ID, @PENSION_DATE, @END_DATE, @DOC_TYPE, @SERIA, @NUMBER, @ARCHIVED)";
            this._adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
            // The insert parameters set no SourceVersion, so they take the row's Current values,
            // which for an added row are the values the user entered.
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@PERSON_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PERSON_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@TYPE_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@PENSION_DATE";
            param.DbType = System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PENSION_DATE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@END_DATE";
            param.DbType = System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "END_DATE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@DOC_TYPE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DOC_TYPE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@SERIA";
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "SERIA";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@NUMBER";
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "NUMBER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ARCHIVED";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ARCHIVED";
            this._adapter.InsertCommand.Parameters.Add(param);
            // The update command assigns every column, ID included, from Current values, while its
            // WHERE clause matches on Original values. A row whose ID was edited is found by its
            // old ID and written with the new one. A row changed in the database since loading
            // matches nothing.
            this._adapter.UpdateCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""PERSON_PENSION"" SET ""ID"" = @ID, ""PERSON_ID"" = @PERSON_ID, ""TYPE_ID"" = @TYPE_ID, ""PENSION_DATE"" = @PENSION_DATE, ""END_DATE"" = @END_DATE, ""DOC_TYPE"" = @DOC_TYPE, ""SERIA"" = @SERIA, ""NUMBER"" = @NUMBER, ""ARCHIVED"" = @ARCHIVED WHERE ((""ID"" = @Original_ID) AND ((@IsNull_PERSON_ID = 1 AND ""PERSON_ID"" IS NULL) OR (""PERSON_ID"" = @Original_PERSON_ID)) AND ((@IsNull_TYPE_ID = 1 AND ""TYPE_ID"" IS NULL) OR (""TYPE_ID"" = @Original_TYPE_ID)) AND ((@IsNull_PENSION_DATE = 1 AND ""PENSION_DATE"" IS NULL) OR (""PENSION_DATE"" = @Original_PENSION_DATE)) AND ((@IsNull_END_DATE = 1 AND ""END_DATE"" IS NULL) OR (""END_DATE"" = @Original_END_DATE)) AND ((@IsNull_DOC_TYPE = 1 AND ""DOC_TYPE"" IS NULL) OR (""DOC_TYPE"" = @Original_DOC_TYPE)) AND ((@IsNull_SERIA = 1 AND ""SERIA"" IS NULL) OR (""SERIA"" = @Original_SERIA)) AND ((@IsNull_NUMBER = 1 AND ""NUMBER"" IS NULL) OR (""NUMBER"" = @Original_NUMBER)) AND ((@IsNull_ARCHIVED = 1 AND ""ARCHIVED"" IS NULL) OR (""ARCHIVED"" = @Original_ARCHIVED)))";
            this._adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
            // The first nine parameters feed the SET list with Current values. They are added in
            // the same column order as the insert command.
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@PERSON_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PERSON_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@TYPE_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@PENSION_DATE";
            param.DbType = System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PENSION_DATE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@END_DATE";
            param.DbType = System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "END_DATE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@DOC_TYPE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DOC_TYPE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@SERIA";
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "SERIA";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@NUMBER";
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "NUMBER";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@ARCHIVED";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ARCHIVED";
            this._adapter.UpdateCommand.Parameters.Add(param);
            // From here on, the parameters mirror the delete command's WHERE clause: Original ID,
            // then an IsNull flag and an Original value for each other column.
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_PERSON_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PERSON_ID";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_PERSON_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PERSON_ID";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_TYPE_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_TYPE_ID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "TYPE_ID";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_PENSION_DATE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PENSION_DATE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_PENSION_DATE";
            param.DbType = System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PENSION_DATE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_END_DATE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "END_DATE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_END_DATE";
            param.DbType = System.Data.DbType.Date;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "END_DATE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_DOC_TYPE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DOC_TYPE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_DOC_TYPE";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "DOC_TYPE";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_SERIA";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "SERIA";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_SERIA";
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "SERIA";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_NUMBER";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "NUMBER";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_NUMBER";
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "NUMBER";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_ARCHIVED";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ARCHIVED";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_ARCHIVED";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ARCHIVED";
            param.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The SELECT lists the same nine columns that InitAdapter maps, so every column read
            // has a matching column in PERSON_PENSION.
            this._commandCollection[0].CommandText = "SELECT \"ID\", \"PERSON_ID\", \"TYPE_ID\", \"PENSION_DATE\", \"END_DATE\", \"DOC_TYPE\"" +
                ", \"SERIA\", \"NUMBER\", \"ARCHIVED\" FROM \"PERSON_PENSION\" where person_id = @pid";
            this._commandCollection[0].CommandType = System.Data.CommandType.Text;
            FirebirdSql.Data.FirebirdClient.FbParameter param = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@pid";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "PERSON_ID";
            this._commandCollection[0].Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstPensionPriv.PERSON_PENSIONDataTable dataTable, global::System.Nullable<int> pid) {
            // SelectCommand is assigned on every call rather than in InitAdapter. Until the first
            // Fill, the adapter has no select command.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((pid.HasValue == true)) {
                // Index 0 is @pid, the only parameter of the select command.
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(pid.Value));
            }
            else {
                // A null pid is sent as DBNull. Because person_id = NULL is never true, the query
                // then returns no rows.
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                // Clearing happens after the parameter is bound and before the query runs. If the
                // query then fails, the table has already been emptied.
                dataTable.Clear();
            }
            // The adapter reads through the "Table" mapping set up in InitAdapter, so the rows
            // land in the PERSON_PENSION columns of dataTable.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstPensionPriv.PERSON_PENSIONDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstPensionPriv dataSet) {
            return this.Adapter.Update(dataSet, "PERSON_PENSION");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}

#pragma warning restore 1591
