namespace IXDARIA.SysaVio.Docs.Card.dstCardTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    internal class tbaD_DOCS_SOLUTIONS : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public tbaD_DOCS_SOLUTIONS() {
            this.ClearBeforeFill = true;
        }
        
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
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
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
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "D_DOCS_SOLUTIONS";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("DOC_ID", "DOC_ID");
            tableMapping.ColumnMappings.Add("SOL_DATE", "SOL_DATE");
            tableMapping.ColumnMappings.Add("TITLE", "TITLE");
            tableMapping.ColumnMappings.Add("AUTHOR", "AUTHOR");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""D_DOCS_SOLUTIONS"" WHERE ((""ID"" = @Original_ID) AND ((@IsNull_DOC_ID = 1 AND ""DOC_ID"" IS NULL) OR (""DOC_ID"" = @Original_DOC_ID)) AND ((@IsNull_SOL_DATE = 1 AND ""SOL_DATE"" IS NULL) OR (""SOL_DATE"" = @Original_SOL_DATE)) AND ((@IsNull_TITLE = 1 AND ""TITLE"" IS NULL) OR (""TITLE"" = @Original_TITLE)) AND ((@IsNull_AUTHOR = 1 AND ""AUTHOR"" IS NULL) OR (""AUTHOR"" = @Original_AUTHOR)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "ID";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@IsNull_DOC_ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "DOC_ID";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_DOC_ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "DOC_ID";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@IsNull_SOL_DATE";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "SOL_DATE";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_SOL_DATE";
            dbParameter.DbType = global::System.Data.DbType.Date;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "SOL_DATE";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@IsNull_TITLE";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 3000;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "TITLE";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_TITLE";
            dbParameter.Size = 3000;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "TITLE";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@IsNull_AUTHOR";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "AUTHOR";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_AUTHOR";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "AUTHOR";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"D_DOCS_SOLUTIONS\" (\"ID\", \"DOC_ID\", \"SOL_DATE\", \"TITLE\", \"AUTHOR\")" +
                " VALUES (@ID, @DOC_ID, @SOL_DATE, @TITLE, @AUTHOR)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@DOC_ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "DOC_ID";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@SOL_DATE";
            dbParameter.DbType = global::System.Data.DbType.Date;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "SOL_DATE";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@TITLE";
            dbParameter.Size = 3000;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "TITLE";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@AUTHOR";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "AUTHOR";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""D_DOCS_SOLUTIONS"" SET ""ID"" = @ID, ""DOC_ID"" = @DOC_ID, ""SOL_DATE"" = @SOL_DATE, ""TITLE"" = @TITLE, ""AUTHOR"" = @AUTHOR WHERE ((""ID"" = @Original_ID) AND ((@IsNull_DOC_ID = 1 AND ""DOC_ID"" IS NULL) OR (""DOC_ID"" = @Original_DOC_ID)) AND ((@IsNull_SOL_DATE = 1 AND ""SOL_DATE"" IS NULL) OR (""SOL_DATE"" = @Original_SOL_DATE)) AND ((@IsNull_TITLE = 1 AND ""TITLE"" IS NULL) OR (""TITLE"" = @Original_TITLE)) AND ((@IsNull_AUTHOR = 1 AND ""AUTHOR"" IS NULL) OR (""AUTHOR"" = @Original_AUTHOR)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@DOC_ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "DOC_ID";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@SOL_DATE";
            dbParameter.DbType = global::System.Data.DbType.Date;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "SOL_DATE";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@TITLE";
            dbParameter.Size = 3000;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "TITLE";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@AUTHOR";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "AUTHOR";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "ID";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@IsNull_DOC_ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "DOC_ID";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_DOC_ID";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "DOC_ID";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@IsNull_SOL_DATE";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "SOL_DATE";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_SOL_DATE";
            dbParameter.DbType = global::System.Data.DbType.Date;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "SOL_DATE";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@IsNull_TITLE";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 3000;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "TITLE";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_TITLE";
            dbParameter.Size = 3000;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "TITLE";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@IsNull_AUTHOR";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "AUTHOR";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@Original_AUTHOR";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "AUTHOR";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = IXDARIA.SysaVio.Docs.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT \"ID\", \"DOC_ID\", \"SOL_DATE\", \"TITLE\", \"AUTHOR\" FROM \"D_DOCS_SOLUTIONS\" w" +
                "here doc_id = @did";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter = new FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter.ParameterName = "@did";
            dbParameter.DbType = global::System.Data.DbType.Int32;
            dbParameter.Size = 4;
            dbParameter.IsNullable = true;
            dbParameter.SourceColumn = "DOC_ID";
            this._commandCollection[0].Parameters.Add(dbParameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstCard.D_DOCS_SOLUTIONSDataTable dataTable, System.Nullable<int> did) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((did.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(did.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstCard.D_DOCS_SOLUTIONSDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstCard dataSet) {
            return this.Adapter.Update(dataSet, "D_DOCS_SOLUTIONS");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
