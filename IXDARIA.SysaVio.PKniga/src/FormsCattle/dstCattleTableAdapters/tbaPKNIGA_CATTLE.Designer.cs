namespace IXDARIA.SysaVio.PKniga.FormsCattle.dstCattleTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tbaPKNIGA_CATTLE : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tbaPKNIGA_CATTLE() {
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
            tableMapping.DataSetTable = "PKNIGA_CATTLE";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("FARM_ID", "FARM_ID");
            tableMapping.ColumnMappings.Add("TYPE_ID", "TYPE_ID");
            tableMapping.ColumnMappings.Add("YEAR", "YEAR");
            tableMapping.ColumnMappings.Add("QUARTER1", "QUARTER1");
            tableMapping.ColumnMappings.Add("QUARTER2", "QUARTER2");
            tableMapping.ColumnMappings.Add("QUARTER3", "QUARTER3");
            tableMapping.ColumnMappings.Add("QUARTER4", "QUARTER4");
            tableMapping.ColumnMappings.Add("SLAUGHTERED_Q1", "SLAUGHTERED_Q1");
            tableMapping.ColumnMappings.Add("SLAUGHTERED_Q2", "SLAUGHTERED_Q2");
            tableMapping.ColumnMappings.Add("SLAUGHTERED_Q3", "SLAUGHTERED_Q3");
            tableMapping.ColumnMappings.Add("SLAUGHTERED_Q4", "SLAUGHTERED_Q4");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM PKNIGA_CATTLE\r\nWHERE        (ID = @Original_ID)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "ID";
            fbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbParameter);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO PKNIGA_CATTLE\r\n                         (ID, FARM_ID, TYPE_ID, \"YEAR\", QUARTER1, QUARTER2, QUARTER3, QUARTER4, SLAUGHTERED_Q1, SLAUGHTERED_Q2, SLAUGHTERED_Q3, SLAUGHTERED_Q4)\r\nVALUES        (@ID, @FARM_ID, @TYPE_ID, @YEAR, @QUARTER1, @QUARTER2, @QUARTER3, @QUARTER4, @sq1, @sq2, @sq3, @sq4)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@FARM_ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "FARM_ID";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@TYPE_ID";
            fbParameter.Size = 20;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "TYPE_ID";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@YEAR";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "YEAR";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@QUARTER1";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "QUARTER1";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@QUARTER2";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "QUARTER2";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@QUARTER3";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "QUARTER3";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@QUARTER4";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "QUARTER4";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@sq1";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "SLAUGHTERED_Q1";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@sq2";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "SLAUGHTERED_Q2";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@sq3";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "SLAUGHTERED_Q3";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@sq4";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "SLAUGHTERED_Q4";
            this._adapter.InsertCommand.Parameters.Add(fbParameter);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE       PKNIGA_CATTLE\r\nSET                ID = @ID, FARM_ID = @FARM_ID, TYPE_ID = @TYPE_ID, \"YEAR\" = @YEAR, QUARTER1 = @QUARTER1, QUARTER2 = @QUARTER2, QUARTER3 = @QUARTER3, QUARTER4 = @QUARTER4, \r\n                         SLAUGHTERED_Q1 = @sq1, SLAUGHTERED_Q2 = @sq2, SLAUGHTERED_Q3 = @sq3, SLAUGHTERED_Q4 = @sq4\r\nWHERE        (ID = @Original_ID)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@FARM_ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "FARM_ID";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@TYPE_ID";
            fbParameter.Size = 20;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "TYPE_ID";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@YEAR";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "YEAR";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@QUARTER1";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "QUARTER1";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@QUARTER2";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "QUARTER2";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@QUARTER3";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "QUARTER3";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@QUARTER4";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "QUARTER4";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@sq1";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "SLAUGHTERED_Q1";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@sq2";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "SLAUGHTERED_Q2";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@sq3";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "SLAUGHTERED_Q3";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@sq4";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "SLAUGHTERED_Q4";
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
            fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@Original_ID";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "ID";
            fbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbParameter);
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
            this._commandCollection[0].CommandText = "SELECT        ID, FARM_ID, TYPE_ID, \"YEAR\", QUARTER1, QUARTER2, QUARTER3, QUARTER4, SLAUGHTERED_Q1, SLAUGHTERED_Q2, SLAUGHTERED_Q3, SLAUGHTERED_Q4\r\nFROM            PKNIGA_CATTLE\r\nWHERE        (FARM_ID = @fid)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter fbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbParameter.ParameterName = "@fid";
            fbParameter.DbType = System.Data.DbType.Int32;
            fbParameter.Size = 4;
            fbParameter.IsNullable = true;
            fbParameter.SourceColumn = "FARM_ID";
            this._commandCollection[0].Parameters.Add(fbParameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstCattle.PKNIGA_CATTLEDataTable dataTable, global::System.Nullable<int> fid) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((fid.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(fid.Value));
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
        public virtual int Update(dstCattle.PKNIGA_CATTLEDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstCattle dataSet) {
            return this.Adapter.Update(dataSet, "PKNIGA_CATTLE");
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
