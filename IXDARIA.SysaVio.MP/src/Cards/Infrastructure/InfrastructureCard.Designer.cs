namespace IXDARIA.SysaVio.MP.Cards.Infrastructure
{
    partial class InfrastructureCard
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.BindingSource iNFRASTRUCTUREBindingSource;
        private dsInfrastructure dsInfra;
        private System.Windows.Forms.DataGridViewTextBoxColumn TYPE_TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOUNTRYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oWNERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oPERATIONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEGISTRYNUMBERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ELIMINATED;
        private System.Windows.Forms.DataGridViewTextBoxColumn REGISTER_NUMBER_SORT;
        
        private bool isRegisterNumberSortAscending = true;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.iNFRASTRUCTUREBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsInfra = new IXDARIA.SysaVio.MP.Cards.Infrastructure.dsInfrastructure();
            this.TYPE_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOUNTRYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oWNERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oPERATIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELIMINATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REGISTER_NUMBER_SORT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNFRASTRUCTUREBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInfra)).BeginInit();
            this.SuspendLayout();

            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TYPE_TITLE,
            this.tITLEDataGridViewTextBoxColumn,
            this.cOUNTRYDataGridViewTextBoxColumn,
            this.oWNERDataGridViewTextBoxColumn,
            this.oPERATIONDataGridViewTextBoxColumn,
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.ELIMINATED,
            this.REGISTER_NUMBER_SORT});
            this.dgv.DataSource = this.iNFRASTRUCTUREBindingSource;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(400, 327);
            this.dgv.TabIndex = 4;
            this.iNFRASTRUCTUREBindingSource.DataMember = "INFRASTRUCTURE";
            this.iNFRASTRUCTUREBindingSource.DataSource = this.dsInfra;
            this.dsInfra.DataSetName = "dsInfrastructure";
            this.dsInfra.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.TYPE_TITLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TYPE_TITLE.DataPropertyName = "TYPE_TITLE";
            this.TYPE_TITLE.HeaderText = "Тип объекта";
            this.TYPE_TITLE.Name = "TYPE_TITLE";
            this.TYPE_TITLE.ReadOnly = true;
            this.TYPE_TITLE.Width = 96;
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.FillWeight = 304.5685F;
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Название";
            this.tITLEDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tITLEDataGridViewTextBoxColumn.Width = 190;
            this.cOUNTRYDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cOUNTRYDataGridViewTextBoxColumn.DataPropertyName = "COUNTRY";
            this.cOUNTRYDataGridViewTextBoxColumn.FillWeight = 59.08629F;
            this.cOUNTRYDataGridViewTextBoxColumn.HeaderText = "Адрес";
            this.cOUNTRYDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.cOUNTRYDataGridViewTextBoxColumn.Name = "cOUNTRYDataGridViewTextBoxColumn";
            this.cOUNTRYDataGridViewTextBoxColumn.ReadOnly = true;
            this.cOUNTRYDataGridViewTextBoxColumn.Width = 230;
            this.oWNERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.oWNERDataGridViewTextBoxColumn.DataPropertyName = "OWNER";
            this.oWNERDataGridViewTextBoxColumn.FillWeight = 59.08629F;
            this.oWNERDataGridViewTextBoxColumn.HeaderText = "Правообладатели";
            this.oWNERDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.oWNERDataGridViewTextBoxColumn.Name = "oWNERDataGridViewTextBoxColumn";
            this.oWNERDataGridViewTextBoxColumn.ReadOnly = true;
            this.oWNERDataGridViewTextBoxColumn.Width = 230;
            this.oPERATIONDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.oPERATIONDataGridViewTextBoxColumn.DataPropertyName = "OPERATION";
            this.oPERATIONDataGridViewTextBoxColumn.FillWeight = 59.08629F;
            this.oPERATIONDataGridViewTextBoxColumn.HeaderText = "Операция";
            this.oPERATIONDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.oPERATIONDataGridViewTextBoxColumn.Name = "oPERATIONDataGridViewTextBoxColumn";
            this.oPERATIONDataGridViewTextBoxColumn.ReadOnly = true;
            this.oPERATIONDataGridViewTextBoxColumn.Width = 120;
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn.DataPropertyName = "REGISTRY_NUMBER";
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn.FillWeight = 59.08629F;
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn.HeaderText = "Реестровый №";
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn.Name = "rEGISTRYNUMBERDataGridViewTextBoxColumn";
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn.ReadOnly = true;
            this.rEGISTRYNUMBERDataGridViewTextBoxColumn.Width = 150;
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            this.ELIMINATED.DataPropertyName = "ELIMINATED";
            this.ELIMINATED.HeaderText = "ELIMINATED";
            this.ELIMINATED.Name = "ELIMINATED";
            this.ELIMINATED.ReadOnly = true;
            this.ELIMINATED.Visible = false;
            this.REGISTER_NUMBER_SORT.DataPropertyName = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.HeaderText = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.Name = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.ReadOnly = true;
            this.REGISTER_NUMBER_SORT.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 327);
            this.Controls.Add(this.dgv);
            this.Name = "InfrastructureCard";

            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNFRASTRUCTUREBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInfra)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
