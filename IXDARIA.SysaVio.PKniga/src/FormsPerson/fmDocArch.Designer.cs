namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    partial class fmDocArch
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
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.cHANGEREASONIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dst = new IXDARIA.SysaVio.PKniga.FormsPerson.dstArchive();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sERIADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dISTRIBDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dISTRIBWHODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dEPCODEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.btDelete = new IXDARIA.Core.Controls.ixdariaButton();
            this.btRestoreFromArchive = new IXDARIA.Core.Controls.ixdariaButton();
            this.btEdit = new IXDARIA.Core.Controls.ixdariaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 385);
            this.separatorLine1.Size = new System.Drawing.Size(882, 2);
            this.separatorLine1.TabIndex = 3;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(369, 393);
            this.btOk.TabIndex = 4;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(450, 393);
            this.btCancel.TabIndex = 5;
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Просмотр данных о документах...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(888, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Архив изменений документов для";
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
            this.cHANGEREASONIDDataGridViewTextBoxColumn,
            this.tITLEDataGridViewTextBoxColumn,
            this.sERIADataGridViewTextBoxColumn,
            this.nUMBERDataGridViewTextBoxColumn,
            this.dISTRIBDATEDataGridViewTextBoxColumn,
            this.dISTRIBWHODataGridViewTextBoxColumn,
            this.dEPCODEDataGridViewTextBoxColumn});
            this.dgv.DataSource = this.bs;
            this.dgv.Location = new System.Drawing.Point(3, 49);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowCellToolTips = false;
            this.dgv.Size = new System.Drawing.Size(888, 299);
            this.dgv.TabIndex = 1;
            // 
            // cHANGEREASONIDDataGridViewTextBoxColumn
            // 
            this.cHANGEREASONIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cHANGEREASONIDDataGridViewTextBoxColumn.DataPropertyName = "CHANGE_REASON_ID";
            this.cHANGEREASONIDDataGridViewTextBoxColumn.DataSource = this.dst.Tables["BOOK_DOCUMENT_CHANGE"];
            this.cHANGEREASONIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.cHANGEREASONIDDataGridViewTextBoxColumn.HeaderText = "Причина смены";
            this.cHANGEREASONIDDataGridViewTextBoxColumn.Name = "cHANGEREASONIDDataGridViewTextBoxColumn";
            this.cHANGEREASONIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cHANGEREASONIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cHANGEREASONIDDataGridViewTextBoxColumn.ValueMember = "ID";
            this.cHANGEREASONIDDataGridViewTextBoxColumn.Width = 103;
            // 
            // dst
            // 
            this.dst.DataSetName = "dstArchive";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Вид документа";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tITLEDataGridViewTextBoxColumn.Width = 99;
            // 
            // sERIADataGridViewTextBoxColumn
            // 
            this.sERIADataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sERIADataGridViewTextBoxColumn.DataPropertyName = "SERIA";
            this.sERIADataGridViewTextBoxColumn.HeaderText = "Серия";
            this.sERIADataGridViewTextBoxColumn.Name = "sERIADataGridViewTextBoxColumn";
            this.sERIADataGridViewTextBoxColumn.ReadOnly = true;
            this.sERIADataGridViewTextBoxColumn.Width = 63;
            // 
            // nUMBERDataGridViewTextBoxColumn
            // 
            this.nUMBERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.nUMBERDataGridViewTextBoxColumn.DataPropertyName = "NUMBER";
            this.nUMBERDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.nUMBERDataGridViewTextBoxColumn.Name = "nUMBERDataGridViewTextBoxColumn";
            this.nUMBERDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMBERDataGridViewTextBoxColumn.Width = 66;
            // 
            // dISTRIBDATEDataGridViewTextBoxColumn
            // 
            this.dISTRIBDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dISTRIBDATEDataGridViewTextBoxColumn.DataPropertyName = "DISTRIB_DATE";
            this.dISTRIBDATEDataGridViewTextBoxColumn.HeaderText = "Дата выдачи";
            this.dISTRIBDATEDataGridViewTextBoxColumn.Name = "dISTRIBDATEDataGridViewTextBoxColumn";
            this.dISTRIBDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dISTRIBDATEDataGridViewTextBoxColumn.Width = 90;
            // 
            // dISTRIBWHODataGridViewTextBoxColumn
            // 
            this.dISTRIBWHODataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dISTRIBWHODataGridViewTextBoxColumn.DataPropertyName = "DISTRIB_WHO";
            this.dISTRIBWHODataGridViewTextBoxColumn.HeaderText = "Кем выдан";
            this.dISTRIBWHODataGridViewTextBoxColumn.Name = "dISTRIBWHODataGridViewTextBoxColumn";
            this.dISTRIBWHODataGridViewTextBoxColumn.ReadOnly = true;
            this.dISTRIBWHODataGridViewTextBoxColumn.Width = 81;
            // 
            // dEPCODEDataGridViewTextBoxColumn
            // 
            this.dEPCODEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dEPCODEDataGridViewTextBoxColumn.DataPropertyName = "DEP_CODE";
            this.dEPCODEDataGridViewTextBoxColumn.HeaderText = "Код подразд.";
            this.dEPCODEDataGridViewTextBoxColumn.Name = "dEPCODEDataGridViewTextBoxColumn";
            this.dEPCODEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEPCODEDataGridViewTextBoxColumn.Width = 91;
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "VW_PERSON_DOCUMENS_ARCHIVE";
            // 
            // btDelete
            // 
            this.btDelete.AnimationLength = 100;
            this.btDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDelete.ForeColor = System.Drawing.Color.Black;
            this.btDelete.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btDelete.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.btDelete.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDelete.Location = new System.Drawing.Point(864, 354);
            this.btDelete.Name = "btDelete";
            this.btDelete.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDelete.Size = new System.Drawing.Size(24, 24);
            this.btDelete.TabIndex = 2;
            this.btDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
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
            this.btRestoreFromArchive.Location = new System.Drawing.Point(3, 354);
            this.btRestoreFromArchive.Name = "btRestoreFromArchive";
            this.btRestoreFromArchive.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btRestoreFromArchive.Size = new System.Drawing.Size(123, 24);
            this.btRestoreFromArchive.TabIndex = 7;
            this.btRestoreFromArchive.Text = "Вернуть из архива";
            this.btRestoreFromArchive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btRestoreFromArchive.Click += new System.EventHandler(this.btRestoreFromArchive_Click);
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
            this.btEdit.Location = new System.Drawing.Point(834, 354);
            this.btEdit.Name = "btEdit";
            this.btEdit.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEdit.Size = new System.Drawing.Size(24, 24);
            this.btEdit.TabIndex = 8;
            this.btEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // fmDocArch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(894, 422);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btRestoreFromArchive);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.btDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmDocArch";
            this.Text = "Архив изменений документов";
            this.Load += new System.EventHandler(this.fmDocArch_Load);
            this.Controls.SetChildIndex(this.btDelete, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Controls.SetChildIndex(this.vistaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.btRestoreFromArchive, 0);
            this.Controls.SetChildIndex(this.btEdit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bs.Sort = "DISTRIB_DATE";
            this.ResumeLayout(false);
        }

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private dstArchive dst;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewComboBoxColumn cHANGEREASONIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sERIADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMBERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dISTRIBDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dISTRIBWHODataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dEPCODEDataGridViewTextBoxColumn;
        private IXDARIA.Core.Controls.ixdariaButton btDelete;
        private IXDARIA.Core.Controls.ixdariaButton btRestoreFromArchive;
        private IXDARIA.Core.Controls.ixdariaButton btEdit;
    }
}
