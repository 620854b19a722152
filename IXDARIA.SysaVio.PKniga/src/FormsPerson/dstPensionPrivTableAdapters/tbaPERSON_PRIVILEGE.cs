/*
 * Loads and saves the rows of the PERSON_PRIVILEGE table in a Firebird database through a typed
 * DataTable. Fill binds a person id into the single SELECT and pulls that person's rows into the
 * table. The Update overloads hand changed rows to one FbDataAdapter, which runs the INSERT,
 * UPDATE or DELETE built for each row's state. The connection, the adapter with its three write
 * commands, and the select command are each built lazily on first access, and all of them share
 * one FbConnection read from application settings. Assigning Connection or Transaction later
 * pushes the new value into every command, so it takes effect for the Fill and Update calls that
 * follow.
 */
#pragma warning disable 1591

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
    public class tbaPERSON_PRIVILEGE : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on first read of Adapter by InitAdapter. It holds the table mapping and the
        /// DELETE, INSERT and UPDATE commands, and Fill sets its SelectCommand each time it runs.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// Shared by every command this class builds; stays null until Connection is first read or
        /// assigned.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Only stored and copied into commands by the Transaction setter; nothing here opens,
        /// commits or rolls it back, so the caller owns its lifetime.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        /// <summary>
        /// Holds the read queries; InitCommandCollection puts exactly one SELECT at index 0, which
        /// Fill relies on.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        /// <summary>
        /// Decides whether Fill empties the target table before loading; true unless a caller turns
        /// it off.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaPERSON_PRIVILEGE() {
            // With the default true, calling Fill twice for different persons leaves only the
            // second person's rows instead of mixing both.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                // Lazy creation means the write commands and mapping are not built until something
                // first needs the adapter; the getter therefore never returns null.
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
                // The first read builds the connection from settings; after that the same instance
                // is returned, so all commands keep pointing at one object.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is assigned before Adapter is touched, so if this access is what first
                // builds the adapter, InitAdapter already reads the new connection back through
                // the getter. The null checks below only matter once the adapter exists, because
                // InitAdapter always creates all three write commands. Assigning null leaves the
                // field empty, so the next read of the getter builds a fresh connection from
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
                // Reading CommandCollection here builds the select command if needed, so it also
                // follows the new connection; SelectCommand is not set separately because Fill
                // always takes it from index 0.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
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
                // Reading CommandCollection and Adapter in this setter forces both to be built, so
                // every command ends up enlisted in the given transaction, or cleared from it when
                // null is assigned.
                this._transaction = value;
                // No null check is needed here, because InitCommandCollection fills every slot of
                // the one-element array.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // The Adapter getter always creates the adapter, so the first half of each of
                // these conditions is always true; only the command checks decide anything.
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
                // Built once on first access; Fill, Connection and Transaction all reach the
                // select command through this property.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Public switch for the clearing step in Fill; set it to false to append rows from several
        /// Fill calls into the same table.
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
            // Builds the adapter once, with one table mapping and the three commands used by
            // Update; no SelectCommand is set here, because Fill assigns one before each load.
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the default name an adapter gives the first result set, so this mapping
            // sends query results into the dataset table PERSON_PRIVILEGE, column by identical
            // column name. Renaming a column in the query or the dataset without changing this
            // list breaks the mapping.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PERSON_PRIVILEGE";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("PERSON_ID", "PERSON_ID");
            tableMapping.ColumnMappings.Add("PRIVILEGE_ID", "PRIVILEGE_ID");
            tableMapping.ColumnMappings.Add("PRIVILEGE_DATE", "PRIVILEGE_DATE");
            tableMapping.ColumnMappings.Add("END_DATE", "END_DATE");
            tableMapping.ColumnMappings.Add("DOC_TYPE", "DOC_TYPE");
            tableMapping.ColumnMappings.Add("SERIA", "SERIA");
            tableMapping.ColumnMappings.Add("NUMBER", "NUMBER");
            tableMapping.ColumnMappings.Add("ARCHIVED", "ARCHIVED");
            this._adapter.TableMappings.Add(tableMapping);
            // Runs for each row marked Deleted when Update is called. It reads the connection
            // through the property, so the shared connection is created here if it does not exist
            // yet.
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Optimistic concurrency check: the row is deleted only if every column still holds
            // the value loaded into the row. For each nullable column, a null original value sets
            // its IsNull flag to 1 and matches the IS NULL branch, since comparing with NULL never
            // matches. A non-null value sets the flag to 0 and lets the equality branch decide. If
            // another user changed any column, no row matches, and by default the adapter reports
            // this as a concurrency failure.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"PERSON_PRIVILEGE\" WHERE ((\"ID\" = @Original_ID) AND ((@IsNull_PERSON_" +
                "ID = 1 AND \"PERSON_ID\" IS NULL) OR (\"PERSON_ID\" = @Original_PERSON_ID)) AND ((@" +
                "IsNull_PRIVILEGE_ID = 1 AND \"PRIVILEGE_ID\" IS NULL) OR (\"PRIVILEGE_ID\" = @Origin" +
                "al_PRIVILEGE_ID)) AND ((@IsNull_PRIVILEGE_DATE = 1 AND \"PRIVILEGE_DATE\" IS NULL) " +
                "OR (\"PRIVILEGE_DATE\" = @Original_PRIVILEGE_DATE)) AND ((@IsNull_END_DATE = 1 AND \"" +
                "END_DATE\" IS NULL) OR (\"END_DATE\" = @Original_END_DATE)) AND ((@IsNull_DOC_TYPE = 1" +
                " AND \"DOC_TYPE\" IS NULL) OR (\"DOC_TYPE\" = @Original_DOC_TYPE)) AND ((@IsNull_SERIA =" +
                " 1 AND \"SERIA\" IS NULL) OR (\"SERIA\" = @Original_SERIA)) AND ((@IsNull_NUMBER = 1 AND" +
                " \"NUMBER\" IS NULL) OR (\"NUMBER\" = @Original_NUMBER)) AND ((@IsNull_ARCHIVED = 1 AND " +
                "\"ARCHIVED\" IS NULL) OR (\"ARCHIVED\" = @Original_ARCHIVED)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // ID has no IsNull branch in the WHERE clause, so a row whose original ID is null can
            // never be matched for delete or update.
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ID", SourceVersion = global::System.Data.DataRowVersion.Original });
            // SourceColumnNullMapping makes this parameter 1 when the original PERSON_ID is null
            // and 0 otherwise. That flag feeds the IS NULL branch of the matching pair in the
            // WHERE clause, and every IsNull_ parameter below works the same way.
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_PERSON_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PERSON_ID", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_PERSON_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PERSON_ID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_PRIVILEGE_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_ID", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_PRIVILEGE_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_ID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_PRIVILEGE_DATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_DATE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_PRIVILEGE_DATE", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_DATE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_END_DATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "END_DATE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_END_DATE", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "END_DATE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_DOC_TYPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DOC_TYPE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_DOC_TYPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DOC_TYPE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_SERIA", DbType = global::System.Data.DbType.Int32, Size = 50, IsNullable = true, SourceColumn = "SERIA", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_SERIA", Size = 50, IsNullable = true, SourceColumn = "SERIA", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_NUMBER", DbType = global::System.Data.DbType.Int32, Size = 50, IsNullable = true, SourceColumn = "NUMBER", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_NUMBER", Size = 50, IsNullable = true, SourceColumn = "NUMBER", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_ARCHIVED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ARCHIVED", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_ARCHIVED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ARCHIVED", SourceVersion = global::System.Data.DataRowVersion.Original });
            // Runs for each row marked Added; every value comes from the row's current version,
            // the default when SourceVersion is not given.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"PERSON_PRIVILEGE\" (\"ID\", \"PERSON_ID\", \"PRIVILEGE_ID\", \"PRIVILEGE" +
                "_DATE\", \"END_DATE\", \"DOC_TYPE\", \"SERIA\", \"NUMBER\", \"ARCHIVED\") VALUES (@ID, @PERS" +
                "ON_ID, @PRIVILEGE_ID, @PRIVILEGE_DATE, @END_DATE, @DOC_TYPE, @SERIA, @NUMBER, @ARCH" +
                "IVED)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // ID is written from the row itself, so a new row must already carry its key value
            // before Update sends it.
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ID" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@PERSON_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PERSON_ID" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@PRIVILEGE_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_ID" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@PRIVILEGE_DATE", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_DATE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@END_DATE", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "END_DATE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@DOC_TYPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DOC_TYPE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@SERIA", Size = 50, IsNullable = true, SourceColumn = "SERIA" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@NUMBER", Size = 50, IsNullable = true, SourceColumn = "NUMBER" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@ARCHIVED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ARCHIVED" });
            // Runs for each row marked Modified. SET takes the current values, while WHERE repeats
            // the same concurrency test as the delete command, using the original values.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // ID appears both in SET and in the WHERE test, so a row's key can be changed. For
            // example, a row loaded with ID 5 and edited to ID 7 is written with @ID = 7, while
            // @Original_ID = 5 still locates the stored row.
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""PERSON_PRIVILEGE"" SET ""ID"" = @ID, ""PERSON_ID"" = @PERSON_ID, ""PRIVILEGE_ID"" = @PRIVILEGE_ID, ""PRIVILEGE_DATE"" = @PRIVILEGE_DATE, ""END_DATE"" = @END_DATE, ""DOC_TYPE"" = @DOC_TYPE, ""SERIA"" = @SERIA, ""NUMBER"" = @NUMBER, ""ARCHIVED"" = @ARCHIVED WHERE ((""ID"" = @Original_ID) AND ((@IsNull_PERSON_ID = 1 AND ""PERSON_ID"" IS NULL) OR (""PERSON_ID"" = @Original_PERSON_ID)) AND ((@IsNull_PRIVILEGE_ID = 1 AND ""PRIVILEGE_ID"" IS NULL) OR (""PRIVILEGE_ID"" = @Original_PRIVILEGE_ID)) AND ((@IsNull_PRIVILEGE_DATE = 1 AND ""PRIVILEGE_DATE"" IS NULL) OR (""PRIVILEGE_DATE"" = @Original_PRIVILEGE_DATE)) AND ((@IsNull_END_DATE = 1 AND ""END_DATE"" IS NULL) OR (""END_DATE"" = @Original_END_DATE)) AND ((@IsNull_DOC_TYPE = 1 AND ""DOC_TYPE"" IS NULL) OR (""DOC_TYPE"" = @Original_DOC_TYPE)) AND ((@IsNull_SERIA = 1 AND ""SERIA"" IS NULL) OR (""SERIA"" = @Original_SERIA)) AND ((@IsNull_NUMBER = 1 AND ""NUMBER"" IS NULL) OR (""NUMBER"" = @Original_NUMBER)) AND ((@IsNull_ARCHIVED = 1 AND ""ARCHIVED"" IS NULL) OR (""ARCHIVED"" = @Original_ARCHIVED)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // These nine parameters carry the row's current values for the SET list, in the same
            // column order as the INSERT command.
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ID" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@PERSON_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PERSON_ID" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@PRIVILEGE_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_ID" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@PRIVILEGE_DATE", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_DATE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@END_DATE", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "END_DATE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@DOC_TYPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DOC_TYPE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@SERIA", Size = 50, IsNullable = true, SourceColumn = "SERIA" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@NUMBER", Size = 50, IsNullable = true, SourceColumn = "NUMBER" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@ARCHIVED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ARCHIVED" });
            // From here on each parameter reads the Original row version, mirroring the delete
            // command's parameters one for one, so the WHERE test sees the values as they were
            // when loaded.
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_PERSON_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PERSON_ID", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_PERSON_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PERSON_ID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_PRIVILEGE_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_ID", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_PRIVILEGE_ID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_ID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_PRIVILEGE_DATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_DATE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_PRIVILEGE_DATE", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "PRIVILEGE_DATE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_END_DATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "END_DATE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_END_DATE", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "END_DATE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_DOC_TYPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DOC_TYPE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_DOC_TYPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DOC_TYPE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_SERIA", DbType = global::System.Data.DbType.Int32, Size = 50, IsNullable = true, SourceColumn = "SERIA", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_SERIA", Size = 50, IsNullable = true, SourceColumn = "SERIA", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_NUMBER", DbType = global::System.Data.DbType.Int32, Size = 50, IsNullable = true, SourceColumn = "NUMBER", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_NUMBER", Size = 50, IsNullable = true, SourceColumn = "NUMBER", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@IsNull_ARCHIVED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ARCHIVED", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@Original_ARCHIVED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ARCHIVED", SourceVersion = global::System.Data.DataRowVersion.Original });
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // The connection is only created and given its string here; it is not opened, since
            // the adapter opens and closes a closed connection itself around Fill and Update.
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            // All instances built without an assigned Connection use this one application setting,
            // so changing it retargets every adapter of this kind.
            this._connection.ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The array has exactly one entry, and Fill uses index 0 directly; adding queries
            // means growing the array and adding methods that pick the new indexes.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Returns the same nine columns that the table mapping and the write commands use,
            // filtered to one person through @pid.
            this._commandCollection[0].CommandText = "SELECT \"ID\", \"PERSON_ID\", \"PRIVILEGE_ID\", \"PRIVILEGE_DATE\", \"END_DATE" +
                "\", \"DOC_TYPE\", \"SERIA\", \"NUMBER\", \"ARCHIVED\" FROM \"PERSON_PRIVILEGE\" where perso" +
                "n_id = @pid";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Fill sets this value before every run; SourceColumn only matters to update logic and
            // has no effect on this read.
            this._commandCollection[0].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter() { ParameterName = "@pid", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PERSON_ID" });
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstPensionPriv.PERSON_PRIVILEGEDataTable dataTable, global::System.Nullable<int> pid) {
            // The select command is attached on every call, because InitAdapter leaves
            // SelectCommand unset and other code may have replaced it.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // For example, pid = 42 binds 42, and the query returns every PERSON_PRIVILEGE row
            // whose person_id is 42.
            if ((pid.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(pid.Value));
            }
            else {
                // A null pid binds DBNull, and since person_id = NULL is never true in SQL, the
                // query returns no rows. Combined with ClearBeforeFill, this leaves the table
                // empty.
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Clearing happens before the query runs, so if Fill then throws, the table has
            // already lost its previous rows.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The adapter opens the connection if it is closed, and closes it again afterwards.
            // The returned count is the number of rows it added or refreshed in the table.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstPensionPriv.PERSON_PRIVILEGEDataTable dataTable) {
            // Sends every changed row of the table in one call, picking DELETE, INSERT or UPDATE
            // by row state. Rows that succeed are accepted, and the return value counts the rows
            // changed in the database.
            return this.Adapter.Update(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstPensionPriv dataSet) {
            // Same as the table overload, but it locates the rows through the dataset under the
            // PERSON_PRIVILEGE name, so other tables in the dataset are left alone.
            return this.Adapter.Update(dataSet, "PERSON_PRIVILEGE");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in a one-element array so it goes through the same row-array
            // path as the next overload; the row must belong to a table whose columns match the
            // mapping.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Only the given rows are sent, in array order, each by its own state. This lets a
            // caller save part of a table, for example only the rows the user just edited.
            return this.Adapter.Update(dataRows);
        }
    }
}

#pragma warning restore 1591
