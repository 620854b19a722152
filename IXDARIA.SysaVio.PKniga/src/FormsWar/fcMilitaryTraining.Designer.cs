namespace IXDARIA.SysaVio.PKniga.FormsWar {
  partial class fcMilitaryTraining {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
      this.dgvGatherings = new System.Windows.Forms.DataGridView();
      this.dATEFROMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dATETODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.oRGANISATIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bs = new System.Windows.Forms.BindingSource(this.components);
      this.dst = new IXDARIA.SysaVio.PKniga.FormsWar.dstMilitaryTraining();
      this.btEditGathering = new IXDARIA.Core.Controls.ixdariaButton();
      this.btDelGathering = new IXDARIA.Core.Controls.ixdariaButton();
      this.btNewGathering = new IXDARIA.Core.Controls.ixdariaButton();
      ((System.ComponentModel.ISupportInitialize)(this.dgvGatherings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
      this.SuspendLayout();
      // 
      // vistaHeaderPanel1
      // 
      this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
      this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
      this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vistaHeaderPanel1.CommentText = "";
      this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
      this.vistaHeaderPanel1.Location = new System.Drawing.Point(1, 1);
      this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
      this.vistaHeaderPanel1.Size = new System.Drawing.Size(623, 40);
      this.vistaHeaderPanel1.TabIndex = 0;
      this.vistaHeaderPanel1.Text = "Военные сборы";
      // 
      // dgvGatherings
      // 
      this.dgvGatherings.AllowUserToAddRows = false;
      this.dgvGatherings.AllowUserToDeleteRows = false;
      this.dgvGatherings.AutoGenerateColumns = false;
      this.dgvGatherings.BackgroundColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvGatherings.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvGatherings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvGatherings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dATEFROMDataGridViewTextBoxColumn,
            this.dATETODataGridViewTextBoxColumn,
            this.oRGANISATIONDataGridViewTextBoxColumn});
      this.dgvGatherings.DataSource = this.bs;
      this.dgvGatherings.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dgvGatherings.Location = new System.Drawing.Point(4, 47);
      this.dgvGatherings.MultiSelect = false;
      this.dgvGatherings.Name = "dgvGatherings";
      this.dgvGatherings.ReadOnly = true;
      this.dgvGatherings.RowHeadersWidth = 5;
      this.dgvGatherings.RowTemplate.Height = 18;
      this.dgvGatherings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvGatherings.Size = new System.Drawing.Size(617, 516);
      this.dgvGatherings.TabIndex = 1;
      this.dgvGatherings.TabStop = false;
      // 
      // dATEFROMDataGridViewTextBoxColumn
      // 
      this.dATEFROMDataGridViewTextBoxColumn.DataPropertyName = "DATE_FROM";
      this.dATEFROMDataGridViewTextBoxColumn.HeaderText = "Дата с";
      this.dATEFROMDataGridViewTextBoxColumn.Name = "dATEFROMDataGridViewTextBoxColumn";
      this.dATEFROMDataGridViewTextBoxColumn.ReadOnly = true;
      this.dATEFROMDataGridViewTextBoxColumn.Width = 80;
      // 
      // dATETODataGridViewTextBoxColumn
      // 
      this.dATETODataGridViewTextBoxColumn.DataPropertyName = "DATE_TO";
      this.dATETODataGridViewTextBoxColumn.HeaderText = "Дата по";
      this.dATETODataGridViewTextBoxColumn.Name = "dATETODataGridViewTextBoxColumn";
      this.dATETODataGridViewTextBoxColumn.ReadOnly = true;
      this.dATETODataGridViewTextBoxColumn.Width = 80;
      // 
      // oRGANISATIONDataGridViewTextBoxColumn
      // 
      this.oRGANISATIONDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.oRGANISATIONDataGridViewTextBoxColumn.DataPropertyName = "ORGANISATION";
      this.oRGANISATIONDataGridViewTextBoxColumn.HeaderText = "Воинская часть";
      this.oRGANISATIONDataGridViewTextBoxColumn.Name = "oRGANISATIONDataGridViewTextBoxColumn";
      this.oRGANISATIONDataGridViewTextBoxColumn.ReadOnly = true;
      this.oRGANISATIONDataGridViewTextBoxColumn.Width = 102;
      // 
      // bs
      // 
      this.bs.DataMember = "MILITARY_TRAINING_LIST";
      this.bs.DataSource = this.dst;
      // 
      // dst
      // 
      this.dst.DataSetName = "dstMilitaryTraining";
      this.dst.EnforceConstraints = false;
      this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // btEditGathering
      // 
      this.btEditGathering.AnimationLength = 100;
      this.btEditGathering.BackColor = System.Drawing.Color.Gainsboro;
      this.btEditGathering.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btEditGathering.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btEditGathering.ForeColor = System.Drawing.Color.Black;
      this.btEditGathering.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.btEditGathering.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
      this.btEditGathering.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btEditGathering.Location = new System.Drawing.Point(568, 569);
      this.btEditGathering.Name = "btEditGathering";
      this.btEditGathering.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btEditGathering.Size = new System.Drawing.Size(24, 24);
      this.btEditGathering.TabIndex = 3;
      this.btEditGathering.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btEditGathering.Click += new System.EventHandler(this.btEditGathering_Click);
      // 
      // btDelGathering
      // 
      this.btDelGathering.AnimationLength = 100;
      this.btDelGathering.BackColor = System.Drawing.Color.Gainsboro;
      this.btDelGathering.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btDelGathering.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btDelGathering.ForeColor = System.Drawing.Color.Black;
      this.btDelGathering.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.btDelGathering.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
      this.btDelGathering.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btDelGathering.Location = new System.Drawing.Point(597, 569);
      this.btDelGathering.Name = "btDelGathering";
      this.btDelGathering.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btDelGathering.Size = new System.Drawing.Size(24, 24);
      this.btDelGathering.TabIndex = 4;
      this.btDelGathering.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btDelGathering.Click += new System.EventHandler(this.btDelGathering_Click);
      // 
      // btNewGathering
      // 
      this.btNewGathering.AnimationLength = 100;
      this.btNewGathering.BackColor = System.Drawing.Color.Gainsboro;
      this.btNewGathering.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btNewGathering.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btNewGathering.ForeColor = System.Drawing.Color.Black;
      this.btNewGathering.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.btNewGathering.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.add;
      this.btNewGathering.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btNewGathering.Location = new System.Drawing.Point(539, 569);
      this.btNewGathering.Name = "btNewGathering";
      this.btNewGathering.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btNewGathering.Size = new System.Drawing.Size(24, 24);
      this.btNewGathering.TabIndex = 2;
      this.btNewGathering.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btNewGathering.Click += new System.EventHandler(this.btNewGathering_Click);
      // 
      // fcMilitaryTraining
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(625, 597);
      this.Controls.Add(this.btEditGathering);
      this.Controls.Add(this.btDelGathering);
      this.Controls.Add(this.btNewGathering);
      this.Controls.Add(this.dgvGatherings);
      this.Controls.Add(this.vistaHeaderPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "fcMilitaryTraining";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Text = "fcMilitaryTraining";
      ((System.ComponentModel.ISupportInitialize)(this.dgvGatherings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
      // Mono sorts only a bound list and matches the column name's case
      this.bs.Sort = "DATE_FROM";
      this.ResumeLayout(false);

    }

    #endregion

    private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
    private IXDARIA.Core.Controls.ixdariaButton btEditGathering;
    private IXDARIA.Core.Controls.ixdariaButton btDelGathering;
    private IXDARIA.Core.Controls.ixdariaButton btNewGathering;
    private System.Windows.Forms.DataGridView dgvGatherings;
    private System.Windows.Forms.DataGridViewTextBoxColumn dATEFROMDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dATETODataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn oRGANISATIONDataGridViewTextBoxColumn;
    private System.Windows.Forms.BindingSource bs;
    private dstMilitaryTraining dst;
  }
}
