namespace IXDARIA.SysaVio.MP.Cards.Transport
{
	partial class TransportCard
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.mARKADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oPERATIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oWNERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTATENUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rEGISTERNUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELIMINATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REGISTER_NUMBER_SORT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tRANSPORTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTransport = new dsTransport();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tRANSPORTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTransport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mARKADataGridViewTextBoxColumn,
            this.oPERATIONDataGridViewTextBoxColumn,
            this.oWNERDataGridViewTextBoxColumn,
            this.sTATENUMBERDataGridViewTextBoxColumn,
            this.rEGISTERNUMBERDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.ELIMINATED,
            this.REGISTER_NUMBER_SORT} );
            this.dgv.DataSource = this.tRANSPORTBindingSource;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(466, 392);
            this.dgv.TabIndex = 3;
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            // 
            // mARKADataGridViewTextBoxColumn
            // 
            this.mARKADataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.mARKADataGridViewTextBoxColumn.DataPropertyName = "MARKA";
            this.mARKADataGridViewTextBoxColumn.HeaderText = "Марка";
            this.mARKADataGridViewTextBoxColumn.MinimumWidth = 100;
            this.mARKADataGridViewTextBoxColumn.Name = "mARKADataGridViewTextBoxColumn";
            this.mARKADataGridViewTextBoxColumn.ReadOnly = true;
            this.mARKADataGridViewTextBoxColumn.Width = 200;
            // 
            // oPERATIONDataGridViewTextBoxColumn
            // 
            this.oPERATIONDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.oPERATIONDataGridViewTextBoxColumn.DataPropertyName = "OPERATION";
            this.oPERATIONDataGridViewTextBoxColumn.HeaderText = "Операция";
            this.oPERATIONDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.oPERATIONDataGridViewTextBoxColumn.Name = "oPERATIONDataGridViewTextBoxColumn";
            this.oPERATIONDataGridViewTextBoxColumn.ReadOnly = true;
            this.oPERATIONDataGridViewTextBoxColumn.Width = 150;
            // 
            // oWNERDataGridViewTextBoxColumn
            // 
            this.oWNERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.oWNERDataGridViewTextBoxColumn.DataPropertyName = "OWNER";
            this.oWNERDataGridViewTextBoxColumn.HeaderText = "Правообладатель";
            this.oWNERDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.oWNERDataGridViewTextBoxColumn.Name = "oWNERDataGridViewTextBoxColumn";
            this.oWNERDataGridViewTextBoxColumn.ReadOnly = true;
            this.oWNERDataGridViewTextBoxColumn.Width = 270;
            // 
            // sTATENUMBERDataGridViewTextBoxColumn
            // 
            this.sTATENUMBERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sTATENUMBERDataGridViewTextBoxColumn.DataPropertyName = "STATE_NUMBER";
            this.sTATENUMBERDataGridViewTextBoxColumn.HeaderText = "Гос. номер";
            this.sTATENUMBERDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.sTATENUMBERDataGridViewTextBoxColumn.Name = "sTATENUMBERDataGridViewTextBoxColumn";
            this.sTATENUMBERDataGridViewTextBoxColumn.ReadOnly = true;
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
            this.iDDataGridViewTextBoxColumn.Width = 80;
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
            // tRANSPORTBindingSource
            // 
            this.tRANSPORTBindingSource.DataMember = "TRANSPORT";
            this.tRANSPORTBindingSource.DataSource = this.dsTransport;
            // 
            // dsTransport
            // 
            this.dsTransport.DataSetName = "dsTransport";
            this.dsTransport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // TransportCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 392);
            this.Controls.Add(this.dgv);
            this.Name = "TransportCard";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tRANSPORTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTransport)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.BindingSource tRANSPORTBindingSource;
        private dsTransport dsTransport;
        private System.Windows.Forms.DataGridViewTextBoxColumn mARKADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oPERATIONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oWNERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sTATENUMBERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEGISTERNUMBERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ELIMINATED;
        private System.Windows.Forms.DataGridViewTextBoxColumn REGISTER_NUMBER_SORT;

	}
}
