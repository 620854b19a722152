#pragma warning disable 1591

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
    internal class tbaAUTH_USERS : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public tbaAUTH_USERS() {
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
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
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
            tableMapping.DataSetTable = "AUTH_USERS";
            tableMapping.ColumnMappings.Add("AUTH_USERS_ID", "AUTH_USERS_ID");
            tableMapping.ColumnMappings.Add("AUTH_NAME", "AUTH_NAME");
            tableMapping.ColumnMappings.Add("AUTH_PASSWORD", "AUTH_PASSWORD");
            tableMapping.ColumnMappings.Add("AUTH_TYPE", "AUTH_TYPE");
            tableMapping.ColumnMappings.Add("AUTH_QUESTION", "AUTH_QUESTION");
            tableMapping.ColumnMappings.Add("AUTH_ANSWER", "AUTH_ANSWER");
            tableMapping.ColumnMappings.Add("DOC_RIGHTS", "DOC_RIGHTS");
            tableMapping.ColumnMappings.Add("COALESCE", "COALESCE");
            tableMapping.ColumnMappings.Add("AUTH_FIO", "AUTH_FIO");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"AUTH_USERS\" WHERE ((\"AUTH_USERS_ID\" = @Original_AUTH_USERS_ID) AND" +
                " (\"AUTH_NAME\" = @Original_AUTH_NAME) AND ((@IsNull_AUTH_PASSWORD = 1 AND \"AUTH_" +
                "PASSWORD\" IS NULL) OR (\"AUTH_PASSWORD\" = @Original_AUTH_PASSWORD)) AND ((@IsNu" +
                "ll_AUTH_FIO = 1 AND \"AUTH_FIO\" IS NULL) OR (\"AUTH_FIO\" = @Original_AUTH_FIO))" +
                " AND ((@IsNull_AUTH_TYPE = 1 AND \"AUTH_TYPE\" IS NULL) OR (\"AUTH_TYPE\" = @Origi" +
                "nal_AUTH_TYPE)) AND ((@IsNull_AUTH_QUESTION = 1 AND \"AUTH_QUESTION\" IS NULL) OR" +
                " (\"AUTH_QUESTION\" = @Original_AUTH_QUESTION)) AND ((@IsNull_AUTH_ANSWER = 1 AND" +
                " \"AUTH_ANSWER\" IS NULL) OR (\"AUTH_ANSWER\" = @Original_AUTH_ANSWER)) AND ((@IsNu" +
                "ll_DOC_RIGHTS = 1 AND \"DOC_RIGHTS\" IS NULL) OR (\"DOC_RIGHTS\" = @Original_DOC_RI" +
                "GHTS)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_USERS_ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_USERS_ID";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_NAME";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_NAME";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_PASSWORD";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_PASSWORD";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_PASSWORD";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_PASSWORD";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_FIO";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_FIO";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_FIO";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_FIO";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_TYPE";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_TYPE";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_TYPE";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_TYPE";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_QUESTION";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_QUESTION";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_QUESTION";
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_QUESTION";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_ANSWER";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_ANSWER";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_ANSWER";
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_ANSWER";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_DOC_RIGHTS";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 255;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "DOC_RIGHTS";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_DOC_RIGHTS";
            fbParameter.Size = 255;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "DOC_RIGHTS";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"AUTH_USERS\" (\"AUTH_USERS_ID\", \"AUTH_NAME\", \"AUTH_PASSWORD\", \"AUTH" +
                "_FIO\", \"AUTH_TYPE\", \"AUTH_QUESTION\", \"AUTH_ANSWER\", \"DOC_RIGHTS\") VALUES (@AU" +
                "TH_USERS_ID, @AUTH_NAME, @AUTH_PASSWORD, @AUTH_FIO, @AUTH_TYPE, @AUTH_QUESTION, @" +
                "AUTH_ANSWER, @DOC_RIGHTS)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_USERS_ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_USERS_ID";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_NAME";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_NAME";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_PASSWORD";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_PASSWORD";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_FIO";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_FIO";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_TYPE";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_TYPE";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_QUESTION";
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_QUESTION";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_ANSWER";
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_ANSWER";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@DOC_RIGHTS";
            fbParameter.Size = 255;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "DOC_RIGHTS";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""AUTH_USERS"" SET ""AUTH_USERS_ID"" = @AUTH_USERS_ID, ""AUTH_NAME"" = @AUTH_NAME, ""AUTH_PASSWORD"" = @AUTH_PASSWORD, ""AUTH_FIO"" = @AUTH_FIO, ""AUTH_TYPE"" = @AUTH_TYPE, ""AUTH_QUESTION"" = @AUTH_QUESTION, ""AUTH_ANSWER"" = @AUTH_ANSWER, ""DOC_RIGHTS"" = @DOC_RIGHTS WHERE ((""AUTH_USERS_ID"" = @Original_AUTH_USERS_ID) AND (""AUTH_NAME"" = @Original_AUTH_NAME) AND ((@IsNull_AUTH_PASSWORD = 1 AND ""AUTH_PASSWORD"" IS NULL) OR (""AUTH_PASSWORD"" = @Original_AUTH_PASSWORD)) AND ((@IsNull_AUTH_FIO = 1 AND ""AUTH_FIO"" IS NULL) OR (""AUTH_FIO"" = @Original_AUTH_FIO)) AND ((@IsNull_AUTH_TYPE = 1 AND ""AUTH_TYPE"" IS NULL) OR (""AUTH_TYPE"" = @Original_AUTH_TYPE)) AND ((@IsNull_AUTH_QUESTION = 1 AND ""AUTH_QUESTION"" IS NULL) OR (""AUTH_QUESTION"" = @Original_AUTH_QUESTION)) AND ((@IsNull_AUTH_ANSWER = 1 AND ""AUTH_ANSWER"" IS NULL) OR (""AUTH_ANSWER"" = @Original_AUTH_ANSWER)) AND ((@IsNull_DOC_RIGHTS = 1 AND ""DOC_RIGHTS"" IS NULL) OR (""DOC_RIGHTS"" = @Original_DOC_RIGHTS)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_USERS_ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_USERS_ID";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_NAME";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_NAME";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_PASSWORD";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_PASSWORD";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_FIO";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_FIO";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_TYPE";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_TYPE";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_QUESTION";
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_QUESTION";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@AUTH_ANSWER";
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_ANSWER";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@DOC_RIGHTS";
            fbParameter.Size = 255;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "DOC_RIGHTS";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_USERS_ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_USERS_ID";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_NAME";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_NAME";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_PASSWORD";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_PASSWORD";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_PASSWORD";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_PASSWORD";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_FIO";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_FIO";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_FIO";
            fbParameter.Size = 50;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_FIO";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_TYPE";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_TYPE";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_TYPE";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_TYPE";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_QUESTION";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_QUESTION";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_QUESTION";
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_QUESTION";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_AUTH_ANSWER";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_ANSWER";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_AUTH_ANSWER";
            fbParameter.Size = 150;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "AUTH_ANSWER";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@IsNull_DOC_RIGHTS";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 255;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "DOC_RIGHTS";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_DOC_RIGHTS";
            fbParameter.Size = 255;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "DOC_RIGHTS";
            fbParameter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::IXDARIA.SysaVio.Docs.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT ""AUTH_USERS_ID"", ""AUTH_NAME"", ""AUTH_PASSWORD"", ""AUTH_FIO"", coalesce(AUTH_FIO, auth_name), ""AUTH_TYPE"", ""AUTH_QUESTION"", ""AUTH_ANSWER"", ""DOC_RIGHTS"" FROM ""AUTH_USERS""";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstCard.AUTH_USERSDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstCard.AUTH_USERSDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstCard dataSet) {
            return this.Adapter.Update(dataSet, "AUTH_USERS");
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

#pragma warning restore 1591
