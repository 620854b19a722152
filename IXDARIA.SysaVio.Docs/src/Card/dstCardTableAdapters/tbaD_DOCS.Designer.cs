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
    internal class tbaD_DOCS : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public tbaD_DOCS() {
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
                    ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Transaction = this._transaction;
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
        
        private static global::FirebirdSql.Data.FirebirdClient.FbParameter CreateParameter(string parameterName, global::System.Data.DbType? dbType, int size, string sourceColumn, global::System.Data.DataRowVersion sourceVersion, bool sourceColumnNullMapping) {
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = parameterName;
            if (dbType.HasValue) {
                parameter.DbType = dbType.Value;
            }
            parameter.Size = size;
            parameter.IsNullable = true;
            parameter.SourceColumn = sourceColumn;
            parameter.SourceVersion = sourceVersion;
            parameter.SourceColumnNullMapping = sourceColumnNullMapping;
            return parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "D_DOCS";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("TITLE", "TITLE");
            tableMapping.ColumnMappings.Add("REG_DATE", "REG_DATE");
            tableMapping.ColumnMappings.Add("JOURNAL_ID", "JOURNAL_ID");
            tableMapping.ColumnMappings.Add("NUMBER", "NUMBER");
            tableMapping.ColumnMappings.Add("COR_ID", "COR_ID");
            tableMapping.ColumnMappings.Add("COR_IS_JUR", "COR_IS_JUR");
            tableMapping.ColumnMappings.Add("COR_OUTNUM", "COR_OUTNUM");
            tableMapping.ColumnMappings.Add("COR_OUTDATE", "COR_OUTDATE");
            tableMapping.ColumnMappings.Add("BASE_ID", "BASE_ID");
            tableMapping.ColumnMappings.Add("AUTHOR", "AUTHOR");
            tableMapping.ColumnMappings.Add("TO_EXEC", "TO_EXEC");
            tableMapping.ColumnMappings.Add("DEADLINE", "DEADLINE");
            tableMapping.ColumnMappings.Add("EXECUTOR", "EXECUTOR");
            tableMapping.ColumnMappings.Add("COMPLETE", "COMPLETE");
            tableMapping.ColumnMappings.Add("COMPLETE_DATE", "COMPLETE_DATE");
            tableMapping.ColumnMappings.Add("ORAL", "ORAL");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"D_DOCS\" WHERE ((\"ID\" = @Original_ID) AND ((@IsNull_TITLE = 1 AND \"T" +
                "ITLE\" IS NULL) OR (\"TITLE\" = @Original_TITLE)) AND ((@IsNull_REG_DATE = 1 AND \"REG_" +
                "DATE\" IS NULL) OR (\"REG_DATE\" = @Original_REG_DATE)) AND ((@IsNull_JOURNAL_ID = 1 " +
                "AND \"JOURNAL_ID\" IS NULL) OR (\"JOURNAL_ID\" = @Original_JOURNAL_ID)) AND ((@IsNull_" +
                "NUMBER = 1 AND \"NUMBER\" IS NULL) OR (\"NUMBER\" = @Original_NUMBER)) AND ((@IsNull_C" +
                "OR_ID = 1 AND \"COR_ID\" IS NULL) OR (\"COR_ID\" = @Original_COR_ID)) AND ((@IsNull_CO" +
                "R_IS_JUR = 1 AND \"COR_IS_JUR\" IS NULL) OR (\"COR_IS_JUR\" = @Original_COR_IS_JUR)) " +
                "AND ((@IsNull_COR_OUTNUM = 1 AND \"COR_OUTNUM\" IS NULL) OR (\"COR_OUTNUM\" = @Origin" +
                "al_COR_OUTNUM)) AND ((@IsNull_COR_OUTDATE = 1 AND \"COR_OUTDATE\" IS NULL) OR (\"COR_O" +
                "UTDATE\" = @Original_COR_OUTDATE)) AND ((@IsNull_BASE_ID = 1 AND \"BASE_ID\" IS NULL) " +
                "OR (\"BASE_ID\" = @Original_BASE_ID)) AND ((@IsNull_AUTHOR = 1 AND \"AUTHOR\" IS NULL)" +
                " OR (\"AUTHOR\" = @Original_AUTHOR)) AND ((@IsNull_TO_EXEC = 1 AND \"TO_EXEC\" IS NUL" +
                "L) OR (\"TO_EXEC\" = @Original_TO_EXEC)) AND ((@IsNull_DEADLINE = 1 AND \"DEADLINE\" I" +
                "S NULL) OR (\"DEADLINE\" = @Original_DEADLINE)) AND ((@IsNull_EXECUTOR = 1 AND \"EXECU" +
                "TOR\" IS NULL) OR (\"EXECUTOR\" = @Original_EXECUTOR)) AND ((@IsNull_COMPLETE = 1 AND" +
                " \"COMPLETE\" IS NULL) OR (\"COMPLETE\" = @Original_COMPLETE)) AND ((@IsNull_COMPLETE" +
                "_DATE = 1 AND \"COMPLETE_DATE\" IS NULL) OR (\"COMPLETE_DATE\" = @Original_COMPLETE_DA" +
                "TE)) AND ((@IsNull_ORAL = 1 AND \"ORAL\" IS NULL) OR (\"ORAL\" = @Original_ORAL)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_ID", global::System.Data.DbType.Int32, 4, "ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_TITLE", global::System.Data.DbType.Int32, 3000, "TITLE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_TITLE", null, 3000, "TITLE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_REG_DATE", global::System.Data.DbType.Int32, 4, "REG_DATE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_REG_DATE", global::System.Data.DbType.Date, 4, "REG_DATE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_JOURNAL_ID", global::System.Data.DbType.Int32, 4, "JOURNAL_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_JOURNAL_ID", global::System.Data.DbType.Int32, 4, "JOURNAL_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_NUMBER", global::System.Data.DbType.Int32, 255, "NUMBER", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_NUMBER", null, 255, "NUMBER", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_COR_ID", global::System.Data.DbType.Int32, 4, "COR_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_COR_ID", global::System.Data.DbType.Int32, 4, "COR_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_COR_IS_JUR", global::System.Data.DbType.Int32, 4, "COR_IS_JUR", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_COR_IS_JUR", global::System.Data.DbType.Int32, 4, "COR_IS_JUR", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_COR_OUTNUM", global::System.Data.DbType.Int32, 255, "COR_OUTNUM", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_COR_OUTNUM", null, 255, "COR_OUTNUM", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_COR_OUTDATE", global::System.Data.DbType.Int32, 4, "COR_OUTDATE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_COR_OUTDATE", global::System.Data.DbType.Date, 4, "COR_OUTDATE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_BASE_ID", global::System.Data.DbType.Int32, 4, "BASE_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_BASE_ID", global::System.Data.DbType.Int32, 4, "BASE_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_AUTHOR", global::System.Data.DbType.Int32, 4, "AUTHOR", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_AUTHOR", global::System.Data.DbType.Int32, 4, "AUTHOR", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_TO_EXEC", global::System.Data.DbType.Int32, 4, "TO_EXEC", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_TO_EXEC", global::System.Data.DbType.Int32, 4, "TO_EXEC", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_DEADLINE", global::System.Data.DbType.Int32, 4, "DEADLINE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_DEADLINE", global::System.Data.DbType.Date, 4, "DEADLINE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_EXECUTOR", global::System.Data.DbType.Int32, 4, "EXECUTOR", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_EXECUTOR", global::System.Data.DbType.Int32, 4, "EXECUTOR", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_COMPLETE", global::System.Data.DbType.Int32, 4, "COMPLETE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_COMPLETE", global::System.Data.DbType.Int32, 4, "COMPLETE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_COMPLETE_DATE", global::System.Data.DbType.Int32, 4, "COMPLETE_DATE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_COMPLETE_DATE", global::System.Data.DbType.Date, 4, "COMPLETE_DATE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_ORAL", global::System.Data.DbType.Int32, 4, "ORAL", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_ORAL", global::System.Data.DbType.Int32, 4, "ORAL", global::System.Data.DataRowVersion.Original, false));
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"D_DOCS\" (\"ID\", \"TITLE\", \"REG_DATE\", \"JOURNAL_ID\", \"NUMBER\", \"COR_I" +
                "D\", \"COR_IS_JUR\", \"COR_OUTNUM\", \"COR_OUTDATE\", \"BASE_ID\", \"AUTHOR\", \"TO_EXEC\"" +
                ", \"DEADLINE\", \"EXECUTOR\", \"COMPLETE\", \"COMPLETE_DATE\", \"ORAL\") VALUES (@ID, @TITL" +
                "E, @REG_DATE, @JOURNAL_ID, @NUMBER, @COR_ID, @COR_IS_JUR, @COR_OUTNUM, @COR_OUTDATE" +
                ", @BASE_ID, @AUTHOR, @TO_EXEC, @DEADLINE, @EXECUTOR, @COMPLETE, @COMPLETE_DATE, @ORAL" +
                ")";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@ID", global::System.Data.DbType.Int32, 4, "ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@TITLE", null, 3000, "TITLE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@REG_DATE", global::System.Data.DbType.Date, 4, "REG_DATE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@JOURNAL_ID", global::System.Data.DbType.Int32, 4, "JOURNAL_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@NUMBER", null, 255, "NUMBER", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@COR_ID", global::System.Data.DbType.Int32, 4, "COR_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@COR_IS_JUR", global::System.Data.DbType.Int32, 4, "COR_IS_JUR", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@COR_OUTNUM", null, 255, "COR_OUTNUM", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@COR_OUTDATE", global::System.Data.DbType.Date, 4, "COR_OUTDATE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@BASE_ID", global::System.Data.DbType.Int32, 4, "BASE_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@AUTHOR", global::System.Data.DbType.Int32, 4, "AUTHOR", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@TO_EXEC", global::System.Data.DbType.Int32, 4, "TO_EXEC", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@DEADLINE", global::System.Data.DbType.Date, 4, "DEADLINE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@EXECUTOR", global::System.Data.DbType.Int32, 4, "EXECUTOR", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@COMPLETE", global::System.Data.DbType.Int32, 4, "COMPLETE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@COMPLETE_DATE", global::System.Data.DbType.Date, 4, "COMPLETE_DATE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@ORAL", global::System.Data.DbType.Int32, 4, "ORAL", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""D_DOCS"" SET ""ID"" = @ID, ""TITLE"" = @TITLE, ""REG_DATE"" = @REG_DATE, ""JOURNAL_ID"" = @JOURNAL_ID, ""NUMBER"" = @NUMBER, ""COR_ID"" = @COR_ID, ""COR_IS_JUR"" = @COR_IS_JUR, ""COR_OUTNUM"" = @COR_OUTNUM, ""COR_OUTDATE"" = @COR_OUTDATE, ""BASE_ID"" = @BASE_ID, ""AUTHOR"" = @AUTHOR, ""TO_EXEC"" = @TO_EXEC, ""DEADLINE"" = @DEADLINE, ""EXECUTOR"" = @EXECUTOR, ""COMPLETE"" = @COMPLETE, ""COMPLETE_DATE"" = @COMPLETE_DATE, ""ORAL"" = @ORAL WHERE ((""ID"" = @Original_ID) AND ((@IsNull_TITLE = 1 AND ""TITLE"" IS NULL) OR (""TITLE"" = @Original_TITLE)) AND ((@IsNull_REG_DATE = 1 AND ""REG_DATE"" IS NULL) OR (""REG_DATE"" = @Original_REG_DATE)) AND ((@IsNull_JOURNAL_ID = 1 AND ""JOURNAL_ID"" IS NULL) OR (""JOURNAL_ID"" = @Original_JOURNAL_ID)) AND ((@IsNull_NUMBER = 1 AND ""NUMBER"" IS NULL) OR (""NUMBER"" = @Original_NUMBER)) AND ((@IsNull_COR_ID = 1 AND ""COR_ID"" IS NULL) OR (""COR_ID"" = @Original_COR_ID)) AND ((@IsNull_COR_IS_JUR = 1 AND ""COR_IS_JUR"" IS NULL) OR (""COR_IS_JUR"" = @Original_COR_IS_JUR)) AND ((@IsNull_COR_OUTNUM = 1 AND ""COR_OUTNUM"" IS NULL) OR (""COR_OUTNUM"" = @Original_COR_OUTNUM)) AND ((@IsNull_COR_OUTDATE = 1 AND ""COR_OUTDATE"" IS NULL) OR (""COR_OUTDATE"" = @Original_COR_OUTDATE)) AND ((@IsNull_BASE_ID = 1 AND ""BASE_ID"" IS NULL) OR (""BASE_ID"" = @Original_BASE_ID)) AND ((@IsNull_AUTHOR = 1 AND ""AUTHOR"" IS NULL) OR (""AUTHOR"" = @Original_AUTHOR)) AND ((@IsNull_TO_EXEC = 1 AND ""TO_EXEC"" IS NULL) OR (""TO_EXEC"" = @Original_TO_EXEC)) AND ((@IsNull_DEADLINE = 1 AND ""DEADLINE"" IS NULL) OR (""DEADLINE"" = @Original_DEADLINE)) AND ((@IsNull_EXECUTOR = 1 AND ""EXECUTOR"" IS NULL) OR (""EXECUTOR"" = @Original_EXECUTOR)) AND ((@IsNull_COMPLETE = 1 AND ""COMPLETE"" IS NULL) OR (""COMPLETE"" = @Original_COMPLETE)) AND ((@IsNull_COMPLETE_DATE = 1 AND ""COMPLETE_DATE"" IS NULL) OR (""COMPLETE_DATE"" = @Original_COMPLETE_DATE)) AND ((@IsNull_ORAL = 1 AND ""ORAL"" IS NULL) OR (""ORAL"" = @Original_ORAL)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@ID", global::System.Data.DbType.Int32, 4, "ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@TITLE", null, 3000, "TITLE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@REG_DATE", global::System.Data.DbType.Date, 4, "REG_DATE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@JOURNAL_ID", global::System.Data.DbType.Int32, 4, "JOURNAL_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@NUMBER", null, 255, "NUMBER", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@COR_ID", global::System.Data.DbType.Int32, 4, "COR_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@COR_IS_JUR", global::System.Data.DbType.Int32, 4, "COR_IS_JUR", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@COR_OUTNUM", null, 255, "COR_OUTNUM", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@COR_OUTDATE", global::System.Data.DbType.Date, 4, "COR_OUTDATE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@BASE_ID", global::System.Data.DbType.Int32, 4, "BASE_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@AUTHOR", global::System.Data.DbType.Int32, 4, "AUTHOR", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@TO_EXEC", global::System.Data.DbType.Int32, 4, "TO_EXEC", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@DEADLINE", global::System.Data.DbType.Date, 4, "DEADLINE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@EXECUTOR", global::System.Data.DbType.Int32, 4, "EXECUTOR", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@COMPLETE", global::System.Data.DbType.Int32, 4, "COMPLETE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@COMPLETE_DATE", global::System.Data.DbType.Date, 4, "COMPLETE_DATE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@ORAL", global::System.Data.DbType.Int32, 4, "ORAL", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_ID", global::System.Data.DbType.Int32, 4, "ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_TITLE", global::System.Data.DbType.Int32, 3000, "TITLE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_TITLE", null, 3000, "TITLE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_REG_DATE", global::System.Data.DbType.Int32, 4, "REG_DATE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_REG_DATE", global::System.Data.DbType.Date, 4, "REG_DATE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_JOURNAL_ID", global::System.Data.DbType.Int32, 4, "JOURNAL_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_JOURNAL_ID", global::System.Data.DbType.Int32, 4, "JOURNAL_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_NUMBER", global::System.Data.DbType.Int32, 255, "NUMBER", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_NUMBER", null, 255, "NUMBER", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_COR_ID", global::System.Data.DbType.Int32, 4, "COR_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_COR_ID", global::System.Data.DbType.Int32, 4, "COR_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_COR_IS_JUR", global::System.Data.DbType.Int32, 4, "COR_IS_JUR", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_COR_IS_JUR", global::System.Data.DbType.Int32, 4, "COR_IS_JUR", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_COR_OUTNUM", global::System.Data.DbType.Int32, 255, "COR_OUTNUM", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_COR_OUTNUM", null, 255, "COR_OUTNUM", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_COR_OUTDATE", global::System.Data.DbType.Int32, 4, "COR_OUTDATE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_COR_OUTDATE", global::System.Data.DbType.Date, 4, "COR_OUTDATE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_BASE_ID", global::System.Data.DbType.Int32, 4, "BASE_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_BASE_ID", global::System.Data.DbType.Int32, 4, "BASE_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_AUTHOR", global::System.Data.DbType.Int32, 4, "AUTHOR", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_AUTHOR", global::System.Data.DbType.Int32, 4, "AUTHOR", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_TO_EXEC", global::System.Data.DbType.Int32, 4, "TO_EXEC", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_TO_EXEC", global::System.Data.DbType.Int32, 4, "TO_EXEC", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_DEADLINE", global::System.Data.DbType.Int32, 4, "DEADLINE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_DEADLINE", global::System.Data.DbType.Date, 4, "DEADLINE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_EXECUTOR", global::System.Data.DbType.Int32, 4, "EXECUTOR", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_EXECUTOR", global::System.Data.DbType.Int32, 4, "EXECUTOR", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_COMPLETE", global::System.Data.DbType.Int32, 4, "COMPLETE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_COMPLETE", global::System.Data.DbType.Int32, 4, "COMPLETE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_COMPLETE_DATE", global::System.Data.DbType.Int32, 4, "COMPLETE_DATE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_COMPLETE_DATE", global::System.Data.DbType.Date, 4, "COMPLETE_DATE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_ORAL", global::System.Data.DbType.Int32, 4, "ORAL", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_ORAL", global::System.Data.DbType.Int32, 4, "ORAL", global::System.Data.DataRowVersion.Original, false));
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
            this._commandCollection[0].CommandText = "SELECT \"ID\", \"TITLE\", \"REG_DATE\", \"JOURNAL_ID\", \"NUMBER\", \"COR_ID\", \"COR_IS_J" +
                "UR\", \"COR_OUTNUM\", \"COR_OUTDATE\", \"BASE_ID\", \"AUTHOR\", \"TO_EXEC\", \"DEADLINE\", \"E" +
                "XECUTOR\", \"COMPLETE\", \"COMPLETE_DATE\", ORAL FROM \"D_DOCS\" where id = @docid";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(CreateParameter("@docid", global::System.Data.DbType.Int32, 4, "ID", global::System.Data.DataRowVersion.Current, false));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstCard.D_DOCSDataTable dataTable, int docid) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(docid));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstCard.D_DOCSDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::IXDARIA.SysaVio.Docs.Card.dstCard dataSet) {
            return this.Adapter.Update(dataSet, "D_DOCS");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new System.Data.DataRow[] {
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
