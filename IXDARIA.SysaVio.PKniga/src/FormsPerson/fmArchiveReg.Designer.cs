namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
	partial class fmArchiveReg
	{
		private System.ComponentModel.IContainer components = null;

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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.header = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.btDelete = new IXDARIA.Core.Controls.ixdariaButton();
			this.btRestoreFromArchive = new IXDARIA.Core.Controls.ixdariaButton();
			this.btEdit = new IXDARIA.Core.Controls.ixdariaButton();
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			this.dst = new IXDARIA.SysaVio.PKniga.FormsPerson.dstArchive();
			this.dATEFROMDataGridViewTextBoxColumn = new IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn();
			this.dATETODataGridViewTextBoxColumn = new IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn();
			this.aDDRESSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nEWCOMEREASONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nEWCOMEFROMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dATEFALLDataGridViewTextBoxColumn = new IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn();
			this.fALLREASONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fALLPLACEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
			this.SuspendLayout();
			// 
			// separatorLine1
			// 
			this.separatorLine1.Location = new System.Drawing.Point(6, 405);
			this.separatorLine1.Size = new System.Drawing.Size(882, 2);
			this.separatorLine1.TabIndex = 3;
			// 
			// btOk
			// 
			this.btOk.Location = new System.Drawing.Point(369, 413);
			this.btOk.TabIndex = 4;
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(450, 413);
			this.btCancel.TabIndex = 5;
			// 
			// header
			// 
			this.header.BackColor = System.Drawing.Color.White;
			this.header.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.header.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.header.CommentText = "Архив изменений данных о регистрационном учете";
			this.header.Dock = System.Windows.Forms.DockStyle.Top;
			this.header.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
			this.header.Location = new System.Drawing.Point(3, 3);
			this.header.Name = "vistaHeaderPanel1";
			this.header.Size = new System.Drawing.Size(888, 40);
			this.header.TabIndex = 0;
			this.header.Text = "Архив изменений регистрации для";
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.AutoGenerateColumns = false;
			this.dgv.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dATEFROMDataGridViewTextBoxColumn,
			this.dATETODataGridViewTextBoxColumn,
			this.aDDRESSDataGridViewTextBoxColumn,
			this.nEWCOMEREASONDataGridViewTextBoxColumn,
			this.nEWCOMEFROMDataGridViewTextBoxColumn,
			this.dATEFALLDataGridViewTextBoxColumn,
			this.fALLREASONDataGridViewTextBoxColumn,
			this.fALLPLACEDataGridViewTextBoxColumn});
			this.dgv.DataSource = this.bs;
			this.dgv.Location = new System.Drawing.Point(3, 49);
			this.dgv.Name = "dgv";
			this.dgv.ReadOnly = true;
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 18;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.ShowCellToolTips = false;
			this.dgv.Size = new System.Drawing.Size(888, 320);
			this.dgv.TabIndex = 1;
			this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditByDoubleClick);
			// 
			// btDelete
			// 
			this.btDelete.AnimationLength = 100;
			this.btDelete.BackColor = System.Drawing.Color.Gainsboro;
			this.btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btDelete.ForeColor = System.Drawing.Color.Black;
			this.btDelete.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.btDelete.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.cross;
			this.btDelete.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btDelete.Location = new System.Drawing.Point(864, 375);
			this.btDelete.Name = "btDelete";
			this.btDelete.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btDelete.Size = new System.Drawing.Size(24, 24);
			this.btDelete.TabIndex = 2;
			this.btDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btDelete.Click += new System.EventHandler(this.Delete);
			// 
			// btRestoreFromArchive
			// 
			this.btRestoreFromArchive.AnimationLength = 100;
			this.btRestoreFromArchive.BackColor = System.Drawing.Color.Gainsboro;
			this.btRestoreFromArchive.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRestoreFromArchive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btRestoreFromArchive.ForeColor = System.Drawing.Color.Black;
			this.btRestoreFromArchive.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.btRestoreFromArchive.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btRestoreFromArchive.Location = new System.Drawing.Point(6, 375);
			this.btRestoreFromArchive.Name = "btRestoreFromArchive";
			this.btRestoreFromArchive.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btRestoreFromArchive.Size = new System.Drawing.Size(123, 24);
			this.btRestoreFromArchive.TabIndex = 6;
			this.btRestoreFromArchive.Text = "Вернуть из архива";
			this.btRestoreFromArchive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btRestoreFromArchive.Click += new System.EventHandler(this.Restore);
			// 
			// btEdit
			// 
			this.btEdit.AnimationLength = 100;
			this.btEdit.BackColor = System.Drawing.Color.Gainsboro;
			this.btEdit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btEdit.ForeColor = System.Drawing.Color.Black;
			this.btEdit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.btEdit.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
			this.btEdit.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btEdit.Location = new System.Drawing.Point(834, 375);
			this.btEdit.Name = "btEdit";
			this.btEdit.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btEdit.Size = new System.Drawing.Size(24, 24);
			this.btEdit.TabIndex = 7;
			this.btEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btEdit.Click += new System.EventHandler(this.Edit);
			// 
			// bs
			// 
			this.bs.DataSource = this.dst;
			this.bs.DataMember = "VW_PERSON_REGISTRATION_ARCHIVE";
			// 
			// dst
			// 
			this.dst.DataSetName = "dstArchive";
			this.dst.EnforceConstraints = false;
			this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dATEFROMDataGridViewTextBoxColumn
			// 
			this.dATEFROMDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dATEFROMDataGridViewTextBoxColumn.DataPropertyName = "DATE_FROM";
			this.dATEFROMDataGridViewTextBoxColumn.HeaderText = "Дата с";
			this.dATEFROMDataGridViewTextBoxColumn.Name = "dATEFROMDataGridViewTextBoxColumn";
			this.dATEFROMDataGridViewTextBoxColumn.ReadOnly = true;
			this.dATEFROMDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dATEFROMDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dATEFROMDataGridViewTextBoxColumn.Width = 67;
			// 
			// dATETODataGridViewTextBoxColumn
			// 
			this.dATETODataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dATETODataGridViewTextBoxColumn.DataPropertyName = "DATE_TO";
			this.dATETODataGridViewTextBoxColumn.HeaderText = "Дата по";
			this.dATETODataGridViewTextBoxColumn.Name = "dATETODataGridViewTextBoxColumn";
			this.dATETODataGridViewTextBoxColumn.ReadOnly = true;
			this.dATETODataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dATETODataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dATETODataGridViewTextBoxColumn.Width = 73;
			// 
			// aDDRESSDataGridViewTextBoxColumn
			// 
			this.aDDRESSDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.aDDRESSDataGridViewTextBoxColumn.DataPropertyName = "ADDRESS";
			this.aDDRESSDataGridViewTextBoxColumn.HeaderText = "Адрес";
			this.aDDRESSDataGridViewTextBoxColumn.Name = "aDDRESSDataGridViewTextBoxColumn";
			this.aDDRESSDataGridViewTextBoxColumn.ReadOnly = true;
			this.aDDRESSDataGridViewTextBoxColumn.Width = 63;
			// 
			// nEWCOMEREASONDataGridViewTextBoxColumn
			// 
			this.nEWCOMEREASONDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.nEWCOMEREASONDataGridViewTextBoxColumn.DataPropertyName = "NEWCOME_REASON";
			this.nEWCOMEREASONDataGridViewTextBoxColumn.HeaderText = "Причина прибытия";
			this.nEWCOMEREASONDataGridViewTextBoxColumn.Name = "nEWCOMEREASONDataGridViewTextBoxColumn";
			this.nEWCOMEREASONDataGridViewTextBoxColumn.ReadOnly = true;
			this.nEWCOMEREASONDataGridViewTextBoxColumn.Width = 116;
			// 
			// nEWCOMEFROMDataGridViewTextBoxColumn
			// 
			this.nEWCOMEFROMDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.nEWCOMEFROMDataGridViewTextBoxColumn.DataPropertyName = "NEWCOME_FROM";
			this.nEWCOMEFROMDataGridViewTextBoxColumn.HeaderText = "Прибыл из";
			this.nEWCOMEFROMDataGridViewTextBoxColumn.Name = "nEWCOMEFROMDataGridViewTextBoxColumn";
			this.nEWCOMEFROMDataGridViewTextBoxColumn.ReadOnly = true;
			this.nEWCOMEFROMDataGridViewTextBoxColumn.Width = 80;
			// 
			// dATEFALLDataGridViewTextBoxColumn
			// 
			this.dATEFALLDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dATEFALLDataGridViewTextBoxColumn.DataPropertyName = "DATE_FALL";
			this.dATEFALLDataGridViewTextBoxColumn.HeaderText = "Дата убытия";
			this.dATEFALLDataGridViewTextBoxColumn.Name = "dATEFALLDataGridViewTextBoxColumn";
			this.dATEFALLDataGridViewTextBoxColumn.ReadOnly = true;
			this.dATEFALLDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dATEFALLDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dATEFALLDataGridViewTextBoxColumn.Width = 89;
			// 
			// fALLREASONDataGridViewTextBoxColumn
			// 
			this.fALLREASONDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.fALLREASONDataGridViewTextBoxColumn.DataPropertyName = "FALL_REASON";
			this.fALLREASONDataGridViewTextBoxColumn.HeaderText = "Причина убытия";
			this.fALLREASONDataGridViewTextBoxColumn.Name = "fALLREASONDataGridViewTextBoxColumn";
			this.fALLREASONDataGridViewTextBoxColumn.ReadOnly = true;
			this.fALLREASONDataGridViewTextBoxColumn.Width = 105;
			// 
			// fALLPLACEDataGridViewTextBoxColumn
			// 
			this.fALLPLACEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.fALLPLACEDataGridViewTextBoxColumn.DataPropertyName = "FALL_PLACE";
			this.fALLPLACEDataGridViewTextBoxColumn.HeaderText = "Куда убыл";
			this.fALLPLACEDataGridViewTextBoxColumn.Name = "fALLPLACEDataGridViewTextBoxColumn";
			this.fALLPLACEDataGridViewTextBoxColumn.ReadOnly = true;
			this.fALLPLACEDataGridViewTextBoxColumn.Width = 78;
			// 
			// fmArchiveReg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(894, 442);
			this.Controls.Add(this.btEdit);
			this.Controls.Add(this.btRestoreFromArchive);
			this.Controls.Add(this.header);
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.btDelete);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "fmArchiveReg";
			this.Text = "Архив изменений регистрации";
			this.Controls.SetChildIndex(this.btDelete, 0);
			this.Controls.SetChildIndex(this.dgv, 0);
			this.Controls.SetChildIndex(this.header, 0);
			this.Controls.SetChildIndex(this.separatorLine1, 0);
			this.Controls.SetChildIndex(this.btOk, 0);
			this.Controls.SetChildIndex(this.btCancel, 0);
			this.Controls.SetChildIndex(this.btRestoreFromArchive, 0);
			this.Controls.SetChildIndex(this.btEdit, 0);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
			// Mono sorts only a bound list and matches the column name's case
			this.bs.Sort = "DATE_FROM";
			this.ResumeLayout(false);

		}

		private IXDARIA.Core.Controls.ixdariaHeaderPanel header;
		private dstArchive dst;
		private System.Windows.Forms.BindingSource bs;
		private System.Windows.Forms.DataGridView dgv;
		private IXDARIA.Core.Controls.ixdariaButton btDelete;
		private IXDARIA.Core.Controls.ixdariaButton btRestoreFromArchive;
		private IXDARIA.Core.Controls.ixdariaButton btEdit;
		private IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn dATEFROMDataGridViewTextBoxColumn;
		private IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn dATETODataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn aDDRESSDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nEWCOMEREASONDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nEWCOMEFROMDataGridViewTextBoxColumn;
		private IXDARIA.Core.Controls.ixdariaDataGridViewDateTimeColumn dATEFALLDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn fALLREASONDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn fALLPLACEDataGridViewTextBoxColumn;
	}
}
