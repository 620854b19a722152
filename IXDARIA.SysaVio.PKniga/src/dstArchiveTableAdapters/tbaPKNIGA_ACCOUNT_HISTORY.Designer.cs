namespace IXDARIA.SysaVio.PKniga.dstArchiveTableAdapters {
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
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaPKNIGA_ACCOUNT_HISTORY() {
            this.ClearBeforeFill = true;
        }
        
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
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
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
                this._transaction = value;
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
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PKNIGA_ACCOUNT_HISTORY";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("FARM_ID", "FARM_ID");
            tableMapping.ColumnMappings.Add("ACCOUNT", "ACCOUNT");
            tableMapping.ColumnMappings.Add("PAGE", "PAGE");
            tableMapping.ColumnMappings.Add("BOOK", "BOOK");
            tableMapping.ColumnMappings.Add("ADD_DATE", "ADD_DATE");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""PKNIGA_ACCOUNT_HISTORY"" WHERE ((""ID"" = @Original_ID) AND ((@IsNull_FARM_ID = 1 AND ""FARM_ID"" IS NULL) OR (""FARM_ID"" = @Original_FARM_ID)) AND ((@IsNull_ACCOUNT = 1 AND ""ACCOUNT"" IS NULL) OR (""ACCOUNT"" = @Original_ACCOUNT)) AND ((@IsNull_PAGE = 1 AND ""PAGE"" IS NULL) OR (""PAGE"" = @Original_PAGE)) AND ((@IsNull_BOOK = 1 AND ""BOOK"" IS NULL) OR (""BOOK"" = @Original_BOOK)) AND ((@IsNull_ADD_DATE = 1 AND ""ADD_DATE"" IS NULL) OR (""ADD_DATE"" = @Original_ADD_DATE)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ID";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_FARM_ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "FARM_ID";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_FARM_ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "FARM_ID";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_ACCOUNT";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "ACCOUNT";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_ACCOUNT";
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "ACCOUNT";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_PAGE";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PAGE";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_PAGE";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PAGE";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_BOOK";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "BOOK";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_BOOK";
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "BOOK";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_ADD_DATE";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ADD_DATE";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_ADD_DATE";
            p.DbType = System.Data.DbType.Date;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ADD_DATE";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""PKNIGA_ACCOUNT_HISTORY"" (""ID"", ""FARM_ID"", ""ACCOUNT"", ""PAGE"", ""BOOK"", ""ADD_DATE"") VALUES (@ID, @FARM_ID, @ACCOUNT, @PAGE, @BOOK, @ADD_DATE)";
            this._adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@FARM_ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "FARM_ID";
            this._adapter.InsertCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@ACCOUNT";
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "ACCOUNT";
            this._adapter.InsertCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@PAGE";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PAGE";
            this._adapter.InsertCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@BOOK";
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "BOOK";
            this._adapter.InsertCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@ADD_DATE";
            p.DbType = System.Data.DbType.Date;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ADD_DATE";
            this._adapter.InsertCommand.Parameters.Add(p);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""PKNIGA_ACCOUNT_HISTORY"" SET ""ID"" = @ID, ""FARM_ID"" = @FARM_ID, ""ACCOUNT"" = @ACCOUNT, ""PAGE"" = @PAGE, ""BOOK"" = @BOOK, ""ADD_DATE"" = @ADD_DATE WHERE ((""ID"" = @Original_ID) AND ((@IsNull_FARM_ID = 1 AND ""FARM_ID"" IS NULL) OR (""FARM_ID"" = @Original_FARM_ID)) AND ((@IsNull_ACCOUNT = 1 AND ""ACCOUNT"" IS NULL) OR (""ACCOUNT"" = @Original_ACCOUNT)) AND ((@IsNull_PAGE = 1 AND ""PAGE"" IS NULL) OR (""PAGE"" = @Original_PAGE)) AND ((@IsNull_BOOK = 1 AND ""BOOK"" IS NULL) OR (""BOOK"" = @Original_BOOK)) AND ((@IsNull_ADD_DATE = 1 AND ""ADD_DATE"" IS NULL) OR (""ADD_DATE"" = @Original_ADD_DATE)))";
            this._adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@FARM_ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "FARM_ID";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@ACCOUNT";
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "ACCOUNT";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@PAGE";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PAGE";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@BOOK";
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "BOOK";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@ADD_DATE";
            p.DbType = System.Data.DbType.Date;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ADD_DATE";
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ID";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_FARM_ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "FARM_ID";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_FARM_ID";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "FARM_ID";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_ACCOUNT";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "ACCOUNT";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_ACCOUNT";
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "ACCOUNT";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_PAGE";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PAGE";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_PAGE";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "PAGE";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_BOOK";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "BOOK";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_BOOK";
            p.Size = 10;
            p.IsNullable = true;
            p.SourceColumn = "BOOK";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@IsNull_ADD_DATE";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ADD_DATE";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p);
            p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@Original_ADD_DATE";
            p.DbType = System.Data.DbType.Date;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "ADD_DATE";
            p.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT * FROM \"PKNIGA_ACCOUNT_HISTORY\" where farm_id = @fid";
            this._commandCollection[0].CommandType = System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter p = new FirebirdSql.Data.FirebirdClient.FbParameter();
            p.ParameterName = "@fid";
            p.DbType = System.Data.DbType.Int32;
            p.Size = 4;
            p.IsNullable = true;
            p.SourceColumn = "FARM_ID";
            this._commandCollection[0].Parameters.Add(p);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstArchive.PKNIGA_ACCOUNT_HISTORYDataTable dataTable, int fid) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(fid));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstArchive.PKNIGA_ACCOUNT_HISTORYDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstArchive dataSet) {
            return this.Adapter.Update(dataSet, "PKNIGA_ACCOUNT_HISTORY");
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
