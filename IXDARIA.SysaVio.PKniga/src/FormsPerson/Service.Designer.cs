namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    partial class Service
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dst = new IXDARIA.SysaVio.PKniga.FormsPerson.dstService();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPens = new System.Windows.Forms.DataGridView();
            this.sERVICEDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sERVICEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btEduDel = new IXDARIA.Core.Controls.ixdariaButton();
            this.btPensEdit = new IXDARIA.Core.Controls.ixdariaButton();
            this.btEduNew = new IXDARIA.Core.Controls.ixdariaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPens)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Укажите услуги, оказанные жителю...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(1, 1);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(623, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Услуги";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstService";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "PERSON_SERVICE";
            // 
            // dgvPens
            // 
            this.dgvPens.AllowUserToAddRows = false;
            this.dgvPens.AllowUserToDeleteRows = false;
            this.dgvPens.AllowUserToOrderColumns = true;
            this.dgvPens.AllowUserToResizeRows = false;
            this.dgvPens.AutoGenerateColumns = false;
            this.dgvPens.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sERVICEDATEDataGridViewTextBoxColumn,
            this.sERVICEIDDataGridViewTextBoxColumn});
            this.dgvPens.DataSource = this.bs;
            this.dgvPens.Location = new System.Drawing.Point(4, 47);
            this.dgvPens.Name = "dgvPens";
            this.dgvPens.ReadOnly = true;
            this.dgvPens.RowHeadersVisible = false;
            this.dgvPens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPens.Size = new System.Drawing.Size(617, 516);
            this.dgvPens.TabIndex = 1;
            // 
            // sERVICEDATEDataGridViewTextBoxColumn
            // 
            this.sERVICEDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sERVICEDATEDataGridViewTextBoxColumn.DataPropertyName = "SERVICE_DATE";
            this.sERVICEDATEDataGridViewTextBoxColumn.HeaderText = "Дата оказания";
            this.sERVICEDATEDataGridViewTextBoxColumn.Name = "sERVICEDATEDataGridViewTextBoxColumn";
            this.sERVICEDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.sERVICEDATEDataGridViewTextBoxColumn.Width = 109;
            // 
            // sERVICEIDDataGridViewTextBoxColumn
            // 
            this.sERVICEIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sERVICEIDDataGridViewTextBoxColumn.DataPropertyName = "SERVICE_ID";
            this.sERVICEIDDataGridViewTextBoxColumn.DataSource = this.dst.Tables["BOOK_SERVICES"];
            this.sERVICEIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.sERVICEIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.sERVICEIDDataGridViewTextBoxColumn.HeaderText = "Услуга";
            this.sERVICEIDDataGridViewTextBoxColumn.Name = "sERVICEIDDataGridViewTextBoxColumn";
            this.sERVICEIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.sERVICEIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sERVICEIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sERVICEIDDataGridViewTextBoxColumn.ValueMember = "ID";
            this.sERVICEIDDataGridViewTextBoxColumn.Width = 70;
            // 
            // btEduDel
            // 
            this.btEduDel.AnimationLength = 100;
            this.btEduDel.BackColor = System.Drawing.Color.Gainsboro;
            this.btEduDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEduDel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEduDel.ForeColor = System.Drawing.Color.Black;
            this.btEduDel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btEduDel.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.btEduDel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEduDel.Location = new System.Drawing.Point(597, 569);
            this.btEduDel.Name = "btEduDel";
            this.btEduDel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEduDel.Size = new System.Drawing.Size(24, 24);
            this.btEduDel.TabIndex = 4;
            this.btEduDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEduDel.Click += new System.EventHandler(this.btEduDel_Click);
            // 
            // btPensEdit
            // 
            this.btPensEdit.AnimationLength = 100;
            this.btPensEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btPensEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPensEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btPensEdit.ForeColor = System.Drawing.Color.Black;
            this.btPensEdit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btPensEdit.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.btPensEdit.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btPensEdit.Location = new System.Drawing.Point(568, 569);
            this.btPensEdit.Name = "btPensEdit";
            this.btPensEdit.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btPensEdit.Size = new System.Drawing.Size(24, 24);
            this.btPensEdit.TabIndex = 3;
            this.btPensEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btPensEdit.Click += new System.EventHandler(this.btPensEdit_Click);
            // 
            // btEduNew
            // 
            this.btEduNew.AnimationLength = 100;
            this.btEduNew.BackColor = System.Drawing.Color.Gainsboro;
            this.btEduNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEduNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEduNew.ForeColor = System.Drawing.Color.Black;
            this.btEduNew.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btEduNew.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.add;
            this.btEduNew.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEduNew.Location = new System.Drawing.Point(539, 569);
            this.btEduNew.Name = "btEduNew";
            this.btEduNew.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEduNew.Size = new System.Drawing.Size(24, 24);
            this.btEduNew.TabIndex = 2;
            this.btEduNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEduNew.Click += new System.EventHandler(this.btEduNew_Click);
            // 
            // Service
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 597);
            this.Controls.Add(this.dgvPens);
            this.Controls.Add(this.btEduDel);
            this.Controls.Add(this.btPensEdit);
            this.Controls.Add(this.btEduNew);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Service";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bs.Sort = "SERVICE_DATE";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPens)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private dstService dst;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.DataGridView dgvPens;
        private IXDARIA.Core.Controls.ixdariaButton btEduDel;
        private IXDARIA.Core.Controls.ixdariaButton btPensEdit;
        private IXDARIA.Core.Controls.ixdariaButton btEduNew;
        private System.Windows.Forms.DataGridViewTextBoxColumn sERVICEDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn sERVICEIDDataGridViewTextBoxColumn;
    }
}
