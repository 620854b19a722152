namespace IXDARIA.Core.Reports.ReportWizard.dstReportWizardTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbaCUSTOMREPORTS : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaCUSTOMREPORTS() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((_adapter == null)) {
                    this.InitAdapter();
                }
                return _adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((_connection == null)) {
                    this.InitConnection();
                }
                return _connection;
            }
            set {
                _connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                if (((this.CommandCollection != null) 
                            && (0 < this.CommandCollection.Length))) {
                    for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                        if ((this.CommandCollection[i] != null)) {
                            this.CommandCollection[i].Connection = value;
                        }
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return _transaction;
            }
            set {
                _transaction = value;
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
                if ((_commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return _commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill
        {
            get
            {
                return this._clearBeforeFill;
            }
            set
            {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "CUSTOMREPORTS";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("TITLE", "TITLE");
            tableMapping.ColumnMappings.Add("DATA", "DATA");
            tableMapping.ColumnMappings.Add("METADATA", "METADATA");
            tableMapping.ColumnMappings.Add("REPORTFILE", "REPORTFILE");
            tableMapping.ColumnMappings.Add("CATEGORY", "CATEGORY");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"CUSTOMREPORTS\" WHERE ((\"ID\" = @Original_ID) AND ((@IsNull_TITLE =" +
                " 1 AND \"TITLE\" IS NULL) OR (\"TITLE\" = @Original_TITLE)) AND ((@IsNull_METADA" +
                "TA = 1 AND \"METADATA\" IS NULL) OR (\"METADATA\" = @Original_METADATA)) AND ((@I" +
                "sNull_REPORTFILE = 1 AND \"REPORTFILE\" IS NULL) OR (\"REPORTFILE\" = @Original_REPO" +
                "RTFILE)) AND ((@IsNull_CATEGORY = 1 AND \"CATEGORY\" IS NULL) OR (\"CATEGORY\" = @Or" +
                "iginal_CATEGORY)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_TITLE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TITLE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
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
            parameter.ParameterName = "@IsNull_METADATA";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "METADATA";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_METADATA";
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "METADATA";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_REPORTFILE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REPORTFILE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_REPORTFILE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REPORTFILE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_CATEGORY";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CATEGORY";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_CATEGORY";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CATEGORY";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""CUSTOMREPORTS"" (""ID"", ""TITLE"", ""DATA"", ""METADATA"", ""REPORTFILE"", ""CATEGORY"") VALUES (@ID, @TITLE, @DATA, @METADATA, @REPORTFILE, @CATEGORY)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TITLE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TITLE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@DATA";
            parameter.Size = 2147483647;
            parameter.IsNullable = true;
            parameter.SourceColumn = "DATA";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@METADATA";
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "METADATA";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@REPORTFILE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REPORTFILE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@CATEGORY";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CATEGORY";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""CUSTOMREPORTS"" SET ""ID"" = @ID, ""TITLE"" = @TITLE, ""DATA"" = @DATA, ""METADATA"" = @METADATA, ""REPORTFILE"" = @REPORTFILE, ""CATEGORY"" = @CATEGORY WHERE ((""ID"" = @Original_ID) AND ((@IsNull_TITLE = 1 AND ""TITLE"" IS NULL) OR (""TITLE"" = @Original_TITLE)) AND ((@IsNull_METADATA = 1 AND ""METADATA"" IS NULL) OR (""METADATA"" = @Original_METADATA)) AND ((@IsNull_REPORTFILE = 1 AND ""REPORTFILE"" IS NULL) OR (""REPORTFILE"" = @Original_REPORTFILE)) AND ((@IsNull_CATEGORY = 1 AND ""CATEGORY"" IS NULL) OR (""CATEGORY"" = @Original_CATEGORY)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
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
            parameter.ParameterName = "@DATA";
            parameter.Size = 2147483647;
            parameter.IsNullable = true;
            parameter.SourceColumn = "DATA";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@METADATA";
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "METADATA";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@REPORTFILE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REPORTFILE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@CATEGORY";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CATEGORY";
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
            parameter.ParameterName = "@IsNull_METADATA";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "METADATA";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_METADATA";
            parameter.Size = 3000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "METADATA";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_REPORTFILE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REPORTFILE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_REPORTFILE";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REPORTFILE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_CATEGORY";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CATEGORY";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_CATEGORY";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CATEGORY";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::IXDARIA.Core.Properties.Settings.Default.ConnectionString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT \"ID\", \"TITLE\", \"DATA\", \"METADATA\", \"REPORTFILE\", \"CATEGORY\" FROM \"CUST" +
                "OMREPORTS\" where category like @categ";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@categ";
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "CATEGORY";
            this._commandCollection[0].Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstReportWizard.CUSTOMREPORTSDataTable dataTable, string categ) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((categ == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(categ));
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
        public virtual int Update(dstReportWizard.CUSTOMREPORTSDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstReportWizard dataSet) {
            return this.Adapter.Update(dataSet, "CUSTOMREPORTS");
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
