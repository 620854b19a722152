namespace IXDARIA.SysaVio.MP.Objects.Tools.AddExistingsBuildings
{
    partial class fmShowBuildings
    {
        /// <summary>
        /// Контейнер компонентов
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить используемые ресурсы
        /// </summary>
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
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.mPGETEXISTINGSOBJECTSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet = new DataSet();
            this.vistaLink2 = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.vistaLink1 = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.btnCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnAccept = new IXDARIA.Core.Controls.ixdariaButton();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.cbAllObjects = new System.Windows.Forms.CheckBox();
            this.lCbText = new System.Windows.Forms.Label();
            this.CHECK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oBJTYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aDDRESSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPGETEXISTINGSOBJECTSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CHECK,
            this.nAMEDataGridViewTextBoxColumn,
            this.oBJTYPEDataGridViewTextBoxColumn,
            this.aDDRESSDataGridViewTextBoxColumn,
            this.NOTE,
            this.iDDataGridViewTextBoxColumn});
            this.dataGridView.DataSource = this.mPGETEXISTINGSOBJECTSBindingSource;
            this.dataGridView.Location = new System.Drawing.Point(6, 6);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(687, 466);
            this.dataGridView.TabIndex = 0;
            // 
            // mPGETEXISTINGSOBJECTSBindingSource
            // 
            this.mPGETEXISTINGSOBJECTSBindingSource.DataMember = "MP_GET_EXISTINGS_OBJECTS";
            this.mPGETEXISTINGSOBJECTSBindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vistaLink2
            // 
            this.vistaLink2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaLink2.AutoSize = true;
            this.vistaLink2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaLink2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaLink2.Image = null;
            this.vistaLink2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vistaLink2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vistaLink2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaLink2.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vistaLink2.Location = new System.Drawing.Point(603, 502);
            this.vistaLink2.Name = "vistaLink2";
            this.vistaLink2.Size = new System.Drawing.Size(90, 14);
            this.vistaLink2.TabIndex = 3;
            this.vistaLink2.TabStop = true;
            this.vistaLink2.Text = "Убрать отметки";
            this.vistaLink2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaLink2.Click += new System.EventHandler(this.vistaLink2_Click);
            // 
            // vistaLink1
            // 
            this.vistaLink1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaLink1.AutoSize = true;
            this.vistaLink1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaLink1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaLink1.Image = null;
            this.vistaLink1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vistaLink1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vistaLink1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaLink1.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vistaLink1.Location = new System.Drawing.Point(516, 502);
            this.vistaLink1.Name = "vistaLink1";
            this.vistaLink1.Size = new System.Drawing.Size(81, 14);
            this.vistaLink1.TabIndex = 2;
            this.vistaLink1.TabStop = true;
            this.vistaLink1.Text = "Отметить все";
            this.vistaLink1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaLink1.Click += new System.EventHandler(this.vistaLink1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AnimationLength = 100;
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnCancel.Location = new System.Drawing.Point(347, 527);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.AnimationLength = 100;
            this.btnAccept.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnAccept.ForeColor = System.Drawing.Color.Black;
            this.btnAccept.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnAccept.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnAccept.Location = new System.Drawing.Point(266, 527);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnAccept.Size = new System.Drawing.Size(75, 25);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "ОК";
            this.btnAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.separatorLine1.Location = new System.Drawing.Point(6, 519);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Silver;
            this.separatorLine1.Size = new System.Drawing.Size(687, 2);
            this.separatorLine1.TabIndex = 2;
            this.separatorLine1.TabStop = false;
            // 
            // cbAllObjects
            // 
            this.cbAllObjects.AutoSize = true;
            this.cbAllObjects.Location = new System.Drawing.Point(7, 476);
            this.cbAllObjects.Name = "cbAllObjects";
            this.cbAllObjects.Size = new System.Drawing.Size(15, 14);
            this.cbAllObjects.TabIndex = 4;
            this.cbAllObjects.UseVisualStyleBackColor = true;
            this.cbAllObjects.CheckedChanged += new System.EventHandler(this.cbAllObjects_CheckedChanged);
            // 
            // lCbText
            // 
            this.lCbText.AutoSize = true;
            this.lCbText.Location = new System.Drawing.Point(28, 476);
            this.lCbText.Name = "lCbText";
            this.lCbText.Size = new System.Drawing.Size(123, 14);
            this.lCbText.TabIndex = 5;
            this.lCbText.Text = "Показать все объекты";
            // 
            // CHECK
            // 
            this.CHECK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CHECK.DataPropertyName = "CHECK";
            this.CHECK.FalseValue = "0";
            this.CHECK.HeaderText = "";
            this.CHECK.MinimumWidth = 24;
            this.CHECK.Name = "CHECK";
            this.CHECK.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CHECK.TrueValue = "1";
            this.CHECK.Width = 24;
            // 
            // nAMEDataGridViewTextBoxColumn
            // 
            this.nAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nAMEDataGridViewTextBoxColumn.FillWeight = 38.43931F;
            this.nAMEDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // oBJTYPEDataGridViewTextBoxColumn
            // 
            this.oBJTYPEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.oBJTYPEDataGridViewTextBoxColumn.DataPropertyName = "OBJ_TYPE";
            this.oBJTYPEDataGridViewTextBoxColumn.FillWeight = 38.43931F;
            this.oBJTYPEDataGridViewTextBoxColumn.HeaderText = "Объект";
            this.oBJTYPEDataGridViewTextBoxColumn.Name = "oBJTYPEDataGridViewTextBoxColumn";
            this.oBJTYPEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aDDRESSDataGridViewTextBoxColumn
            // 
            this.aDDRESSDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aDDRESSDataGridViewTextBoxColumn.DataPropertyName = "ADDRESS";
            this.aDDRESSDataGridViewTextBoxColumn.FillWeight = 76.87862F;
            this.aDDRESSDataGridViewTextBoxColumn.HeaderText = "Адрес";
            this.aDDRESSDataGridViewTextBoxColumn.Name = "aDDRESSDataGridViewTextBoxColumn";
            this.aDDRESSDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // NOTE
            // 
            this.NOTE.DataPropertyName = "NOTE";
            this.NOTE.FillWeight = 46.24277F;
            this.NOTE.HeaderText = "Примечание";
            this.NOTE.Name = "NOTE";
            this.NOTE.ReadOnly = true;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // fmShowBuildings
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(699, 558);
            this.Controls.Add(this.lCbText);
            this.Controls.Add(this.cbAllObjects);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.vistaLink2);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.vistaLink1);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmShowBuildings";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выбор объекта";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmShowBuildings_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPGETEXISTINGSOBJECTSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridView;
        private IXDARIA.Core.Controls.ixdariaButton btnCancel;
        private IXDARIA.Core.Controls.ixdariaButton btnAccept;
        private System.Windows.Forms.BindingSource mPGETEXISTINGSOBJECTSBindingSource;
        private DataSet dataSet;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vistaLink2;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vistaLink1;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        private System.Windows.Forms.CheckBox cbAllObjects;
        private System.Windows.Forms.Label lCbText;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CHECK;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oBJTYPEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aDDRESSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
    }
}
