namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола.dsForm10TableAdapters
{
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;

    [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), DesignerCategory("code"), ToolboxItem(true), DataObject(true), HelpKeyword("vs.data.TableAdapter")]
    public class taMembers : Component
    {
        private FbDataAdapter _adapter;
        private FbConnection _connection;
        private bool _clearBeforeFill;
        private FbTransaction _transaction;
        private FbCommand[] _commandCollection;

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public taMembers()
        {
            this.ClearBeforeFill = true;
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal FbDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                {
                    this.InitAdapter();
                }

                return this._adapter;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0"), DebuggerNonUserCode]
        internal FbConnection Connection
        {
            get
            {
                if (this._connection == null)
                {
                    this.InitConnection();
                }

                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null)
                {
                    this.Adapter.InsertCommand.Connection = value;
                }

                if (this.Adapter.DeleteCommand != null)
                {
                    this.Adapter.DeleteCommand.Connection = value;
                }

                if (this.Adapter.UpdateCommand != null)
                {
                    this.Adapter.UpdateCommand.Connection = value;
                }

                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                    {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal FbTransaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    this.CommandCollection[i].Transaction = this._transaction;
                }

                if ((this.Adapter != null) && (this.Adapter.DeleteCommand != null))
                {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }

                if ((this.Adapter != null) && (this.Adapter.InsertCommand != null))
                {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }

                if ((this.Adapter != null) && (this.Adapter.UpdateCommand != null))
                {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected FbCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                {
                    this.InitCommandCollection();
                }

                return this._commandCollection;
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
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

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0"), DebuggerNonUserCode]
        private void InitAdapter()
        {
            this._adapter = new FbDataAdapter();
            DataTableMapping mapping = new DataTableMapping();
            mapping.SourceTable = "Table";
            mapping.DataSetTable = "Members";
            mapping.ColumnMappings.Add("ID", "ID");
            mapping.ColumnMappings.Add("NAME", "NAME");
            mapping.ColumnMappings.Add("RELATION", "RELATION");
            mapping.ColumnMappings.Add("IS_OVERFARM", "IS_OVERFARM");
            mapping.ColumnMappings.Add("OVERFARM_REG_ID", "OVERFARM_REG_ID");
            this._adapter.TableMappings.Add(mapping);
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            this._connection = new FbConnection();
            this._connection.ConnectionString = IXDARIA.SysaVio.Reports.Properties.Settings.Default.ConnectionString1;
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0"), DebuggerNonUserCode]
        private void InitCommandCollection()
        {
            this._commandCollection = new FbCommand[1];
            this._commandCollection[0] = new FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT p.ID AS Id, COALESCE(p.SURNAME, '')||COALESCE(' ' || p.NAME, '')||COALESCE(' ' || p.PATRONYMIC, '') AS Name, p.RELATION_ID AS Relation, pc.is_overfarm, pc.overfarm_reg_id FROM REP_FARM_COMPOSITION_ONDATE(@fid, '01-01-1900') pc LEFT JOIN persons p ON (p.id = pc.person_id)";
            this._commandCollection[0].CommandType = CommandType.Text;
            FbParameter item = new FbParameter();
            item.ParameterName = "@FID";
            item.DbType = DbType.Int32;
            item.Size = 4;
            item.IsNullable = true;
            item.SourceColumn = "FARM_ID";
            this._commandCollection[0].Parameters.Add(item);
        }

        [HelpKeyword("vs.data.TableAdapter"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0"), DataObjectMethod(DataObjectMethodType.Fill, true), DebuggerNonUserCode]
        public virtual int Fill(dsForm10.MembersDataTable dataTable, int? FID)
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (FID.HasValue)
            {
                this.Adapter.SelectCommand.Parameters[0].Value = FID.Value;
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = DBNull.Value;
            }

            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }

            int num = this.Adapter.Fill(dataTable);
            return num;
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0"), DataObjectMethod(DataObjectMethodType.Select, true), DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter")]
        public virtual dsForm10.MembersDataTable GetData(int? FID)
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (FID.HasValue)
            {
                this.Adapter.SelectCommand.Parameters[0].Value = FID.Value;
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = DBNull.Value;
            }

            dsForm10.MembersDataTable dataTable = new dsForm10.MembersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
