namespace IXDARIA.SysaVio.PKniga.FormsWar.dstAdditionalTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbaWAR_CARD_ADDITIONAL : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaWAR_CARD_ADDITIONAL() {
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
        
        private static global::FirebirdSql.Data.FirebirdClient.FbParameter CreateParameter(string parameterName, global::System.Nullable<global::System.Data.DbType> dbType, int size, string sourceColumn, global::System.Data.DataRowVersion sourceVersion, bool sourceColumnNullMapping) {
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "WAR_CARD";
            tableMapping.ColumnMappings.Add("JUDGEMENT_DATE1", "JUDGEMENT_DATE1");
            tableMapping.ColumnMappings.Add("JUDGEMENT_DATE2", "JUDGEMENT_DATE2");
            tableMapping.ColumnMappings.Add("JUDGEMENT_NOTE", "JUDGEMENT_NOTE");
            tableMapping.ColumnMappings.Add("PERSON_ID", "PERSON_ID");
            tableMapping.ColumnMappings.Add("ADDITIONAL", "ADDITIONAL");
            tableMapping.ColumnMappings.Add("DOCTILOSCOPY", "DOCTILOSCOPY");
            tableMapping.ColumnMappings.Add("SPORT", "SPORT");
            tableMapping.ColumnMappings.Add("JUDGEMENT_ID", "JUDGEMENT_ID");
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("FOREIGN_LANGUAGES", "FOREIGN_LANGUAGES");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""WAR_CARD"" WHERE (((@IsNull_JUDGEMENT_DATE1 = 1 AND ""JUDGEMENT_DATE1"" IS NULL) OR (""JUDGEMENT_DATE1"" = @Original_JUDGEMENT_DATE1)) AND ((@IsNull_JUDGEMENT_DATE2 = 1 AND ""JUDGEMENT_DATE2"" IS NULL) OR (""JUDGEMENT_DATE2"" = @Original_JUDGEMENT_DATE2)) AND ((@IsNull_JUDGEMENT_NOTE = 1 AND ""JUDGEMENT_NOTE"" IS NULL) OR (""JUDGEMENT_NOTE"" = @Original_JUDGEMENT_NOTE)) AND ((@IsNull_PERSON_ID = 1 AND ""PERSON_ID"" IS NULL) OR (""PERSON_ID"" = @Original_PERSON_ID)) AND ((@IsNull_ADDITIONAL = 1 AND ""ADDITIONAL"" IS NULL) OR (""ADDITIONAL"" = @Original_ADDITIONAL)) AND ((@IsNull_DOCTILOSCOPY = 1 AND ""DOCTILOSCOPY"" IS NULL) OR (""DOCTILOSCOPY"" = @Original_DOCTILOSCOPY)) AND ((@IsNull_SPORT = 1 AND ""SPORT"" IS NULL) OR (""SPORT"" = @Original_SPORT)) AND ((@IsNull_JUDGEMENT_ID = 1 AND ""JUDGEMENT_ID"" IS NULL) OR (""JUDGEMENT_ID"" = @Original_JUDGEMENT_ID)) AND (""ID"" = @Original_ID) AND ((@IsNull_FOREIGN_LANGUAGES = 1 AND ""FOREIGN_LANGUAGES"" IS NULL) OR (""FOREIGN_LANGUAGES"" = @Original_FOREIGN_LANGUAGES)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_JUDGEMENT_DATE1", global::System.Data.DbType.Int32, 4, "JUDGEMENT_DATE1", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_JUDGEMENT_DATE1", global::System.Data.DbType.Date, 4, "JUDGEMENT_DATE1", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_JUDGEMENT_DATE2", global::System.Data.DbType.Int32, 4, "JUDGEMENT_DATE2", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_JUDGEMENT_DATE2", global::System.Data.DbType.Date, 4, "JUDGEMENT_DATE2", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_JUDGEMENT_NOTE", global::System.Data.DbType.Int32, 10000, "JUDGEMENT_NOTE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_JUDGEMENT_NOTE", null, 10000, "JUDGEMENT_NOTE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_PERSON_ID", global::System.Data.DbType.Int32, 4, "PERSON_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_PERSON_ID", global::System.Data.DbType.Int32, 4, "PERSON_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_ADDITIONAL", global::System.Data.DbType.Int32, 10000, "ADDITIONAL", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_ADDITIONAL", null, 10000, "ADDITIONAL", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_DOCTILOSCOPY", global::System.Data.DbType.Int32, 255, "DOCTILOSCOPY", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_DOCTILOSCOPY", null, 255, "DOCTILOSCOPY", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_SPORT", global::System.Data.DbType.Int32, 255, "SPORT", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_SPORT", null, 255, "SPORT", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_JUDGEMENT_ID", global::System.Data.DbType.Int32, 4, "JUDGEMENT_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_JUDGEMENT_ID", global::System.Data.DbType.Int32, 4, "JUDGEMENT_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_ID", global::System.Data.DbType.Int32, 4, "ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@IsNull_FOREIGN_LANGUAGES", global::System.Data.DbType.Int32, 255, "FOREIGN_LANGUAGES", global::System.Data.DataRowVersion.Original, true));
            this._adapter.DeleteCommand.Parameters.Add(CreateParameter("@Original_FOREIGN_LANGUAGES", null, 255, "FOREIGN_LANGUAGES", global::System.Data.DataRowVersion.Original, false));
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"WAR_CARD\" (\"JUDGEMENT_DATE1\", \"JUDGEMENT_DATE2\", \"JUDGEMENT_NOTE\", " +
                "\"PERSON_ID\", \"ADDITIONAL\", \"DOCTILOSCOPY\", \"SPORT\", \"JUDGEMENT_ID\", \"ID\", \"" +
                "FOREIGN_LANGUAGES\") VALUES (@JUDGEMENT_DATE1, @JUDGEMENT_DATE2, @JUDGEMENT_NOTE," +
                " @PERSON_ID, @ADDITIONAL, @DOCTILOSCOPY, @SPORT, @JUDGEMENT_ID, @ID, @FOREIGN_LA" +
                "NGUAGES)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@JUDGEMENT_DATE1", global::System.Data.DbType.Date, 4, "JUDGEMENT_DATE1", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@JUDGEMENT_DATE2", global::System.Data.DbType.Date, 4, "JUDGEMENT_DATE2", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@JUDGEMENT_NOTE", null, 10000, "JUDGEMENT_NOTE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@PERSON_ID", global::System.Data.DbType.Int32, 4, "PERSON_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@ADDITIONAL", null, 10000, "ADDITIONAL", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@DOCTILOSCOPY", null, 255, "DOCTILOSCOPY", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@SPORT", null, 255, "SPORT", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@JUDGEMENT_ID", global::System.Data.DbType.Int32, 4, "JUDGEMENT_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@ID", global::System.Data.DbType.Int32, 4, "ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.InsertCommand.Parameters.Add(CreateParameter("@FOREIGN_LANGUAGES", null, 255, "FOREIGN_LANGUAGES", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""WAR_CARD"" SET ""JUDGEMENT_DATE1"" = @JUDGEMENT_DATE1, ""JUDGEMENT_DATE2"" = @JUDGEMENT_DATE2, ""JUDGEMENT_NOTE"" = @JUDGEMENT_NOTE, ""PERSON_ID"" = @PERSON_ID, ""ADDITIONAL"" = @ADDITIONAL, ""DOCTILOSCOPY"" = @DOCTILOSCOPY, ""SPORT"" = @SPORT, ""JUDGEMENT_ID"" = @JUDGEMENT_ID, ""ID"" = @ID, ""FOREIGN_LANGUAGES"" = @FOREIGN_LANGUAGES WHERE (((@IsNull_JUDGEMENT_DATE1 = 1 AND ""JUDGEMENT_DATE1"" IS NULL) OR (""JUDGEMENT_DATE1"" = @Original_JUDGEMENT_DATE1)) AND ((@IsNull_JUDGEMENT_DATE2 = 1 AND ""JUDGEMENT_DATE2"" IS NULL) OR (""JUDGEMENT_DATE2"" = @Original_JUDGEMENT_DATE2)) AND ((@IsNull_JUDGEMENT_NOTE = 1 AND ""JUDGEMENT_NOTE"" IS NULL) OR (""JUDGEMENT_NOTE"" = @Original_JUDGEMENT_NOTE)) AND ((@IsNull_PERSON_ID = 1 AND ""PERSON_ID"" IS NULL) OR (""PERSON_ID"" = @Original_PERSON_ID)) AND ((@IsNull_ADDITIONAL = 1 AND ""ADDITIONAL"" IS NULL) OR (""ADDITIONAL"" = @Original_ADDITIONAL)) AND ((@IsNull_DOCTILOSCOPY = 1 AND ""DOCTILOSCOPY"" IS NULL) OR (""DOCTILOSCOPY"" = @Original_DOCTILOSCOPY)) AND ((@IsNull_SPORT = 1 AND ""SPORT"" IS NULL) OR (""SPORT"" = @Original_SPORT)) AND ((@IsNull_JUDGEMENT_ID = 1 AND ""JUDGEMENT_ID"" IS NULL) OR (""JUDGEMENT_ID"" = @Original_JUDGEMENT_ID)) AND (""ID"" = @Original_ID) AND ((@IsNull_FOREIGN_LANGUAGES = 1 AND ""FOREIGN_LANGUAGES"" IS NULL) OR (""FOREIGN_LANGUAGES"" = @Original_FOREIGN_LANGUAGES)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@JUDGEMENT_DATE1", global::System.Data.DbType.Date, 4, "JUDGEMENT_DATE1", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@JUDGEMENT_DATE2", global::System.Data.DbType.Date, 4, "JUDGEMENT_DATE2", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@JUDGEMENT_NOTE", null, 10000, "JUDGEMENT_NOTE", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@PERSON_ID", global::System.Data.DbType.Int32, 4, "PERSON_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@ADDITIONAL", null, 10000, "ADDITIONAL", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@DOCTILOSCOPY", null, 255, "DOCTILOSCOPY", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@SPORT", null, 255, "SPORT", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@JUDGEMENT_ID", global::System.Data.DbType.Int32, 4, "JUDGEMENT_ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@ID", global::System.Data.DbType.Int32, 4, "ID", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@FOREIGN_LANGUAGES", null, 255, "FOREIGN_LANGUAGES", global::System.Data.DataRowVersion.Current, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_JUDGEMENT_DATE1", global::System.Data.DbType.Int32, 4, "JUDGEMENT_DATE1", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_JUDGEMENT_DATE1", global::System.Data.DbType.Date, 4, "JUDGEMENT_DATE1", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_JUDGEMENT_DATE2", global::System.Data.DbType.Int32, 4, "JUDGEMENT_DATE2", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_JUDGEMENT_DATE2", global::System.Data.DbType.Date, 4, "JUDGEMENT_DATE2", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_JUDGEMENT_NOTE", global::System.Data.DbType.Int32, 10000, "JUDGEMENT_NOTE", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_JUDGEMENT_NOTE", null, 10000, "JUDGEMENT_NOTE", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_PERSON_ID", global::System.Data.DbType.Int32, 4, "PERSON_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_PERSON_ID", global::System.Data.DbType.Int32, 4, "PERSON_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_ADDITIONAL", global::System.Data.DbType.Int32, 10000, "ADDITIONAL", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_ADDITIONAL", null, 10000, "ADDITIONAL", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_DOCTILOSCOPY", global::System.Data.DbType.Int32, 255, "DOCTILOSCOPY", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_DOCTILOSCOPY", null, 255, "DOCTILOSCOPY", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_SPORT", global::System.Data.DbType.Int32, 255, "SPORT", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_SPORT", null, 255, "SPORT", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_JUDGEMENT_ID", global::System.Data.DbType.Int32, 4, "JUDGEMENT_ID", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_JUDGEMENT_ID", global::System.Data.DbType.Int32, 4, "JUDGEMENT_ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_ID", global::System.Data.DbType.Int32, 4, "ID", global::System.Data.DataRowVersion.Original, false));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@IsNull_FOREIGN_LANGUAGES", global::System.Data.DbType.Int32, 255, "FOREIGN_LANGUAGES", global::System.Data.DataRowVersion.Original, true));
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Original_FOREIGN_LANGUAGES", null, 255, "FOREIGN_LANGUAGES", global::System.Data.DataRowVersion.Original, false));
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
            this._commandCollection[0].CommandText = "SELECT        JUDGEMENT_DATE1, JUDGEMENT_DATE2, JUDGEMENT_NOTE, PERSON_ID, ADDIT" +
                "IONAL, DOCTILOSCOPY, SPORT, JUDGEMENT_ID, ID, FOREIGN_LANGUAGES\r\nFROM            WA" +
                "R_CARD\r\nWHERE        (PERSON_ID = @person_ID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(CreateParameter("@person_ID", global::System.Data.DbType.Int32, 4, "PERSON_ID", global::System.Data.DataRowVersion.Current, false));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstAdditional.WAR_CARDDataTable dataTable, global::System.Nullable<int> person_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((person_ID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(person_ID.Value));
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual dstAdditional.WAR_CARDDataTable GetData(global::System.Nullable<int> person_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((person_ID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(person_ID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            dstAdditional.WAR_CARDDataTable dataTable = new dstAdditional.WAR_CARDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstAdditional.WAR_CARDDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstAdditional dataSet) {
            return this.Adapter.Update(dataSet, "WAR_CARD");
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
