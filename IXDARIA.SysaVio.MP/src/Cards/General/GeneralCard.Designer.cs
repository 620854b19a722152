namespace IXDARIA.SysaVio.MP.Cards.General
{
    partial class GeneralCard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gENERALBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsGeneral = new IXDARIA.SysaVio.MP.Cards.General.dsGeneral();
            this.oBJTYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oPERATIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oWNERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rEGISTERNUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tABLENAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELIMINATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REGISTER_NUMBER_SORT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gENERALBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oBJTYPEDataGridViewTextBoxColumn,
            this.tITLEDataGridViewTextBoxColumn,
            this.oPERATIONDataGridViewTextBoxColumn,
            this.oWNERDataGridViewTextBoxColumn,
            this.rEGISTERNUMBERDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.tABLENAMEDataGridViewTextBoxColumn,
            this.ELIMINATED,
            this.REGISTER_NUMBER_SORT});
            this.dgv.DataSource = this.gENERALBindingSource;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(436, 386);
            this.dgv.TabIndex = 0;
            // 
            // gENERALBindingSource
            // 
            this.gENERALBindingSource.DataMember = "GENERAL";
            this.gENERALBindingSource.DataSource = this.dsGeneral;
            // 
            // dsGeneral
            // 
            this.dsGeneral.DataSetName = "dsGeneral";
            this.dsGeneral.EnforceConstraints = false;
            this.dsGeneral.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // oBJTYPEDataGridViewTextBoxColumn
            // 
            this.oBJTYPEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.oBJTYPEDataGridViewTextBoxColumn.DataPropertyName = "OBJ_TYPE";
            this.oBJTYPEDataGridViewTextBoxColumn.HeaderText = "Тип объекта";
            this.oBJTYPEDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.oBJTYPEDataGridViewTextBoxColumn.Name = "oBJTYPEDataGridViewTextBoxColumn";
            this.oBJTYPEDataGridViewTextBoxColumn.ReadOnly = true;
            this.oBJTYPEDataGridViewTextBoxColumn.Width = 180;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Название объекта";
            this.tITLEDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tITLEDataGridViewTextBoxColumn.Width = 250;
            // 
            // oPERATIONDataGridViewTextBoxColumn
            // 
            this.oPERATIONDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.oPERATIONDataGridViewTextBoxColumn.DataPropertyName = "OPERATION";
            this.oPERATIONDataGridViewTextBoxColumn.HeaderText = "Операция";
            this.oPERATIONDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.oPERATIONDataGridViewTextBoxColumn.Name = "oPERATIONDataGridViewTextBoxColumn";
            this.oPERATIONDataGridViewTextBoxColumn.ReadOnly = true;
            this.oPERATIONDataGridViewTextBoxColumn.Width = 130;
            // 
            // oWNERDataGridViewTextBoxColumn
            // 
            this.oWNERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.oWNERDataGridViewTextBoxColumn.DataPropertyName = "OWNER";
            this.oWNERDataGridViewTextBoxColumn.HeaderText = "Правообладатель";
            this.oWNERDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.oWNERDataGridViewTextBoxColumn.Name = "oWNERDataGridViewTextBoxColumn";
            this.oWNERDataGridViewTextBoxColumn.ReadOnly = true;
            this.oWNERDataGridViewTextBoxColumn.Width = 250;
            // 
            // rEGISTERNUMBERDataGridViewTextBoxColumn
            // 
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.DataPropertyName = "REGISTER_NUMBER";
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.HeaderText = "Реестровый №";
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.Name = "rEGISTERNUMBERDataGridViewTextBoxColumn";
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.ReadOnly = true;
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.Width = 120;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // tABLENAMEDataGridViewTextBoxColumn
            // 
            this.tABLENAMEDataGridViewTextBoxColumn.DataPropertyName = "TABLE_NAME";
            this.tABLENAMEDataGridViewTextBoxColumn.HeaderText = "TABLE_NAME";
            this.tABLENAMEDataGridViewTextBoxColumn.Name = "tABLENAMEDataGridViewTextBoxColumn";
            this.tABLENAMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tABLENAMEDataGridViewTextBoxColumn.Visible = false;
            // 
            // ELIMINATED
            // 
            this.ELIMINATED.DataPropertyName = "ELIMINATED";
            this.ELIMINATED.HeaderText = "ELIMINATED";
            this.ELIMINATED.Name = "ELIMINATED";
            this.ELIMINATED.ReadOnly = true;
            this.ELIMINATED.Visible = false;
            // 
            // REGISTER_NUMBER_SORT
            // 
            this.REGISTER_NUMBER_SORT.DataPropertyName = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.HeaderText = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.Name = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.ReadOnly = true;
            this.REGISTER_NUMBER_SORT.Visible = false;
            // 
            // GeneralCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 386);
            this.Controls.Add(this.dgv);
            this.Name = "GeneralCard";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gENERALBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.BindingSource gENERALBindingSource;
        private dsGeneral dsGeneral;
        private System.Windows.Forms.DataGridViewTextBoxColumn oBJTYPEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oPERATIONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oWNERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEGISTERNUMBERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tABLENAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ELIMINATED;
        private System.Windows.Forms.DataGridViewTextBoxColumn REGISTER_NUMBER_SORT;
    }
}
