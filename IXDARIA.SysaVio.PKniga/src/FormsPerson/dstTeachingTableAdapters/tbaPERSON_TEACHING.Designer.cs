#pragma warning disable 1591

namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstTeachingTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbaPERSON_TEACHING : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaPERSON_TEACHING() {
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
            tableMapping.DataSetTable = "PERSON_TEACHING";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("PERSON_ID", "PERSON_ID");
            tableMapping.ColumnMappings.Add("TECH_DATE", "TECH_DATE");
            tableMapping.ColumnMappings.Add("EDUCORG_ID", "EDUCORG_ID");
            tableMapping.ColumnMappings.Add("TEACH_PLACE", "TEACH_PLACE");
            tableMapping.ColumnMappings.Add("GRADE", "GRADE");
            tableMapping.ColumnMappings.Add("ARCHIVED", "ARCHIVED");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""PERSON_TEACHING"" WHERE ((""ID"" = @Original_ID) AND ((@IsNull_PERSON_ID = 1 AND ""PERSON_ID"" IS NULL) OR (""PERSON_ID"" = @Original_PERSON_ID)) AND ((@IsNull_TECH_DATE = 1 AND ""TECH_DATE"" IS NULL) OR (""TECH_DATE"" = @Original_TECH_DATE)) AND ((@IsNull_EDUCORG_ID = 1 AND ""EDUCORG_ID"" IS NULL) OR (""EDUCORG_ID"" = @Original_EDUCORG_ID)) AND ((@IsNull_TEACH_PLACE = 1 AND ""TEACH_PLACE"" IS NULL) OR (""TEACH_PLACE"" = @Original_TEACH_PLACE)) AND ((@IsNull_GRADE = 1 AND ""GRADE"" IS NULL) OR (""GRADE"" = @Original_GRADE)) AND ((@IsNull_ARCHIVED = 1 AND ""ARCHIVED"" IS NULL) OR (""ARCHIVED"" = @Original_ARCHIVED)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter;
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_PERSON_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PERSON_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_PERSON_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PERSON_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_TECH_DATE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TECH_DATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_TECH_DATE";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TECH_DATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_EDUCORG_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "EDUCORG_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_EDUCORG_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "EDUCORG_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_TEACH_PLACE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEACH_PLACE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_TEACH_PLACE";
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEACH_PLACE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_GRADE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 50;
            parameter.IsNullable = true;
            parameter.SourceColumn = "GRADE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_GRADE";
            parameter.Size = 50;
            parameter.IsNullable = true;
            parameter.SourceColumn = "GRADE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_ARCHIVED";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ARCHIVED";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ARCHIVED";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ARCHIVED";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"PERSON_TEACHING\" (\"ID\", \"PERSON_ID\", \"TECH_DATE\", \"EDUCORG_ID\", \"" +
                "TEACH_PLACE\", \"GRADE\", \"ARCHIVED\") VALUES (@ID, @PERSON_ID, @TECH_DATE, @EDUCORG" +
                "_ID, @TEACH_PLACE, @GRADE, @ARCHIVED)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@PERSON_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PERSON_ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TECH_DATE";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TECH_DATE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@EDUCORG_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "EDUCORG_ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TEACH_PLACE";
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEACH_PLACE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@GRADE";
            parameter.Size = 50;
            parameter.IsNullable = true;
            parameter.SourceColumn = "GRADE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ARCHIVED";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ARCHIVED";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""PERSON_TEACHING"" SET ""ID"" = @ID, ""PERSON_ID"" = @PERSON_ID, ""TECH_DATE"" = @TECH_DATE, ""EDUCORG_ID"" = @EDUCORG_ID, ""TEACH_PLACE"" = @TEACH_PLACE, ""GRADE"" = @GRADE, ""ARCHIVED"" = @ARCHIVED WHERE ((""ID"" = @Original_ID) AND ((@IsNull_PERSON_ID = 1 AND ""PERSON_ID"" IS NULL) OR (""PERSON_ID"" = @Original_PERSON_ID)) AND ((@IsNull_TECH_DATE = 1 AND ""TECH_DATE"" IS NULL) OR (""TECH_DATE"" = @Original_TECH_DATE)) AND ((@IsNull_EDUCORG_ID = 1 AND ""EDUCORG_ID"" IS NULL) OR (""EDUCORG_ID"" = @Original_EDUCORG_ID)) AND ((@IsNull_TEACH_PLACE = 1 AND ""TEACH_PLACE"" IS NULL) OR (""TEACH_PLACE"" = @Original_TEACH_PLACE)) AND ((@IsNull_GRADE = 1 AND ""GRADE"" IS NULL) OR (""GRADE"" = @Original_GRADE)) AND ((@IsNull_ARCHIVED = 1 AND ""ARCHIVED"" IS NULL) OR (""ARCHIVED"" = @Original_ARCHIVED)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@PERSON_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PERSON_ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TECH_DATE";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TECH_DATE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@EDUCORG_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "EDUCORG_ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TEACH_PLACE";
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEACH_PLACE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@GRADE";
            parameter.Size = 50;
            parameter.IsNullable = true;
            parameter.SourceColumn = "GRADE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ARCHIVED";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ARCHIVED";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_PERSON_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PERSON_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_PERSON_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PERSON_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_TECH_DATE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TECH_DATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_TECH_DATE";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TECH_DATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_EDUCORG_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "EDUCORG_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_EDUCORG_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "EDUCORG_ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_TEACH_PLACE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEACH_PLACE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_TEACH_PLACE";
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEACH_PLACE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_GRADE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 50;
            parameter.IsNullable = true;
            parameter.SourceColumn = "GRADE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_GRADE";
            parameter.Size = 50;
            parameter.IsNullable = true;
            parameter.SourceColumn = "GRADE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_ARCHIVED";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ARCHIVED";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ARCHIVED";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ARCHIVED";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = global::IXDARIA.SysaVio.PKniga.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT \"ID\", \"PERSON_ID\", \"TECH_DATE\", \"EDUCORG_ID\", \"TEACH_PLACE\", \"GRADE\"," +
                " \"ARCHIVED\" FROM \"PERSON_TEACHING\" where person_id = @pid";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@pid";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "PERSON_ID";
            this._commandCollection[0].Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstTeaching.PERSON_TEACHINGDataTable dataTable, System.Nullable<int> pid) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((pid.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(pid.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstTeaching.PERSON_TEACHINGDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        ///Update rows in DataSet.PERSON_TEACHING.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstTeaching dataSet) {
            return this.Adapter.Update(dataSet, "PERSON_TEACHING");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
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
