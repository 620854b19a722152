namespace IXDARIA.Data.Settings
{
    partial class cmpUsers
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dst = new IXDARIA.Data.Settings.dstSettings();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dgv = new System.Windows.Forms.DataGridView();
            this.aUTHNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aUTHFIODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btAdd = new IXDARIA.Core.Controls.ixdariaButton();
            this.btEdit = new IXDARIA.Core.Controls.ixdariaButton();
            this.btDelete = new IXDARIA.Core.Controls.ixdariaButton();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dst
            // 
            this.dst.DataSetName = "dstSettings";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bs
            // 
            this.bs.DataMember = "AUTH_USERS";
            this.bs.DataSource = this.dst;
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
            this.aUTHNAMEDataGridViewTextBoxColumn,
            this.aUTHFIODataGridViewTextBoxColumn});
            this.dgv.DataSource = this.bs;
            this.dgv.Location = new System.Drawing.Point(6, 49);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowCellToolTips = false;
            this.dgv.Size = new System.Drawing.Size(638, 298);
            this.dgv.TabIndex = 0;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // aUTHNAMEDataGridViewTextBoxColumn
            // 
            this.aUTHNAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aUTHNAMEDataGridViewTextBoxColumn.DataPropertyName = "AUTH_NAME";
            this.aUTHNAMEDataGridViewTextBoxColumn.FillWeight = 50F;
            this.aUTHNAMEDataGridViewTextBoxColumn.HeaderText = "Логин";
            this.aUTHNAMEDataGridViewTextBoxColumn.Name = "aUTHNAMEDataGridViewTextBoxColumn";
            this.aUTHNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aUTHFIODataGridViewTextBoxColumn
            // 
            this.aUTHFIODataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aUTHFIODataGridViewTextBoxColumn.DataPropertyName = "AUTH_FIO";
            this.aUTHFIODataGridViewTextBoxColumn.FillWeight = 50F;
            this.aUTHFIODataGridViewTextBoxColumn.HeaderText = "Фамилия Имя Отчество";
            this.aUTHFIODataGridViewTextBoxColumn.Name = "aUTHFIODataGridViewTextBoxColumn";
            this.aUTHFIODataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btAdd
            // 
            this.btAdd.AnimationLength = 100;
            this.btAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.btAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAdd.ForeColor = System.Drawing.Color.Black;
            this.btAdd.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btAdd.Image = global::IXDARIA.Data.Properties.Resources.add;
            this.btAdd.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btAdd.Location = new System.Drawing.Point(560, 353);
            this.btAdd.Name = "btAdd";
            this.btAdd.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btAdd.Size = new System.Drawing.Size(24, 24);
            this.btAdd.TabIndex = 1;
            this.btAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btEdit
            // 
            this.btEdit.AnimationLength = 100;
            this.btEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEdit.ForeColor = System.Drawing.Color.Black;
            this.btEdit.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btEdit.Image = global::IXDARIA.Data.Properties.Resources.pencil;
            this.btEdit.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEdit.Location = new System.Drawing.Point(590, 353);
            this.btEdit.Name = "btEdit";
            this.btEdit.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEdit.Size = new System.Drawing.Size(24, 24);
            this.btEdit.TabIndex = 2;
            this.btEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btDelete
            // 
            this.btDelete.AnimationLength = 100;
            this.btDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDelete.ForeColor = System.Drawing.Color.Black;
            this.btDelete.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btDelete.Image = global::IXDARIA.Data.Properties.Resources.delete;
            this.btDelete.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDelete.Location = new System.Drawing.Point(620, 353);
            this.btDelete.Name = "btDelete";
            this.btDelete.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDelete.Size = new System.Drawing.Size(24, 24);
            this.btDelete.TabIndex = 3;
            this.btDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Отредактируйте список пользователей системы, а также их права";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(644, 40);
            this.vistaHeaderPanel1.TabIndex = 4;
            this.vistaHeaderPanel1.Text = "Пользователи системы";
            // 
            // cmpUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 383);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.dgv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cmpUsers";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "fmDb";
            this.Load += new System.EventHandler(this.cmpUsers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bs.Sort = "AUTH_NAME";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private dstSettings dst;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.DataGridView dgv;
        private IXDARIA.Core.Controls.ixdariaButton btAdd;
        private IXDARIA.Core.Controls.ixdariaButton btEdit;
        private IXDARIA.Core.Controls.ixdariaButton btDelete;
        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn aUTHNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aUTHFIODataGridViewTextBoxColumn;
    }
}
