namespace IXDARIA.SysaVio.MP.Filter
{
    partial class SharedFilter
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbSharedOp = new System.Windows.Forms.ComboBox();
            this.tpSharedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.filters = new IXDARIA.SysaVio.MP.Filter.Filters();
            this.mPBOOKOPERATIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbSharedReg = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.tbbClearReg = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClearSharedOp = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.taOperation = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation();
            this.label9 = new System.Windows.Forms.Label();
            this.ownerFilter = new OwnerFilterControl();
            this.btnClear = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnRefresh = new IXDARIA.Core.Controls.ixdariaButton();
            this.ofvVL = new OwnerFilterControl();
            this.label10 = new System.Windows.Forms.Label();
            this.cbChilds = new System.Windows.Forms.CheckBox();
            this.cbExc = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tpSharedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).BeginInit();
            this.tbSharedReg.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbSharedOp
            // 
            this.cbSharedOp.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tpSharedBindingSource, "OID", true));
            this.cbSharedOp.DataSource = this.mPBOOKOPERATIONBindingSource;
            this.cbSharedOp.DisplayMember = "NAME";
            this.cbSharedOp.FormattingEnabled = true;
            this.cbSharedOp.Location = new System.Drawing.Point(3, 134);
            this.cbSharedOp.Name = "cbSharedOp";
            this.cbSharedOp.Size = new System.Drawing.Size(178, 21);
            this.cbSharedOp.TabIndex = 5;
            this.cbSharedOp.ValueMember = "ID";
            this.cbSharedOp.TextChanged += new System.EventHandler(this.cbSharedOp_TextChanged);
            // 
            // tpSharedBindingSource
            // 
            this.tpSharedBindingSource.DataMember = "tpShared";
            this.tpSharedBindingSource.DataSource = this.filters;
            // 
            // filters
            // 
            this.filters.DataSetName = "Filters";
            this.filters.EnforceConstraints = false;
            this.filters.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mPBOOKOPERATIONBindingSource
            // 
            this.mPBOOKOPERATIONBindingSource.DataMember = "MP_BOOK_OPERATION";
            this.mPBOOKOPERATIONBindingSource.DataSource = this.filters;
            // 
            // tbSharedReg
            // 
            this.tbSharedReg.Buttons.Add(this.tbbClearReg);
            this.tbSharedReg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpSharedBindingSource, "REGISTER_NUMBER", true));
            this.tbSharedReg.FocusSelect = false;
            this.tbSharedReg.Location = new System.Drawing.Point(3, 55);
            this.tbSharedReg.Name = "tbSharedReg";
            this.tbSharedReg.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbSharedReg.PromptForeColor = System.Drawing.Color.Silver;
            this.tbSharedReg.PromptText = "";
            this.tbSharedReg.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbSharedReg.Size = new System.Drawing.Size(194, 21);
            this.tbSharedReg.TabIndex = 1;
            this.tbSharedReg.TextChanged += new System.EventHandler(this.tbSharedReg_TextChanged);
            // 
            // tbbClearReg
            // 
            this.tbbClearReg.BackColor = System.Drawing.Color.Transparent;
            this.tbbClearReg.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbbClearReg.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbbClearReg.Enabled = false;
            this.tbbClearReg.Hint = "Очистить текущий фильтр";
            this.tbbClearReg.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.tbbClearReg.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_dis;
            this.tbbClearReg.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.tbbClearReg.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_over;
            this.tbbClearReg.Location = new System.Drawing.Point(174, 0);
            this.tbbClearReg.Name = "tbbClearReg";
            this.tbbClearReg.Size = new System.Drawing.Size(16, 17);
            this.tbbClearReg.TabIndex = 0;
            this.tbbClearReg.TabStop = false;
            this.tbbClearReg.Click += new System.EventHandler(this.btnClearSharedReg_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Последняя операция:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Реестровый номер:";
            // 
            // btnClearSharedOp
            // 
            this.btnClearSharedOp.BackColor = System.Drawing.Color.Transparent;
            this.btnClearSharedOp.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnClearSharedOp.Enabled = false;
            this.btnClearSharedOp.Hint = "Очистить текущий фильтр";
            this.btnClearSharedOp.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.btnClearSharedOp.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_dis;
            this.btnClearSharedOp.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.btnClearSharedOp.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_over;
            this.btnClearSharedOp.Location = new System.Drawing.Point(181, 136);
            this.btnClearSharedOp.Name = "btnClearSharedOp";
            this.btnClearSharedOp.Size = new System.Drawing.Size(16, 16);
            this.btnClearSharedOp.TabIndex = 6;
            this.btnClearSharedOp.TabStop = false;
            this.btnClearSharedOp.Click += new System.EventHandler(this.btnClearSharedOp_Click);
            // 
            // taOperation
            // 
            this.taOperation.ClearBeforeFill = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(3, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Правообладатель:";
            // 
            // ownerFilter
            // 
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpSharedBindingSource, "OWNER", true));
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpSharedBindingSource, "OWNER_JUR", true));
            this.ownerFilter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ownerFilter.Location = new System.Drawing.Point(3, 95);
            this.ownerFilter.Name = "ownerFilter";
            this.ownerFilter.OwnerId = null;
            this.ownerFilter.OwnerIsJur = 0;
            this.ownerFilter.OwnerText = "";
            this.ownerFilter.Size = new System.Drawing.Size(194, 20);
            this.ownerFilter.TabIndex = 3;
            this.ownerFilter.doClearPerson += new System.EventHandler(this.ownerFilter_doClearPerson);
            // 
            // btnClear
            // 
            this.btnClear.AnimationLength = 100;
            this.btnClear.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnClear.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnClear.Location = new System.Drawing.Point(28, 249);
            this.btnClear.Name = "btnClear";
            this.btnClear.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnClear.Size = new System.Drawing.Size(145, 23);
            this.btnClear.TabIndex = 29;
            this.btnClear.Text = "Очистить параметры";
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AnimationLength = 100;
            this.btnRefresh.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRefresh.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnRefresh.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnRefresh.Location = new System.Drawing.Point(3, 207);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Size = new System.Drawing.Size(194, 36);
            this.btnRefresh.TabIndex = 28;
            this.btnRefresh.Text = "Загрузить данные";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ofvVL
            // 
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpSharedBindingSource, "VL", true));
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpSharedBindingSource, "VL_JUR", true));
            this.ofvVL.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ofvVL.Location = new System.Drawing.Point(3, 16);
            this.ofvVL.Name = "ofvVL";
            this.ofvVL.OwnerId = null;
            this.ofvVL.OwnerIsJur = 0;
            this.ofvVL.OwnerText = "";
            this.ofvVL.Size = new System.Drawing.Size(194, 20);
            this.ofvVL.TabIndex = 31;
            this.ofvVL.doSelectPerson += new System.EventHandler(this.ofvVL_doSelectPerson);
            this.ofvVL.doClearPerson += new System.EventHandler(this.ownerFilter_doClearVl);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "Владелец:";
            // 
            // cbChilds
            // 
            this.cbChilds.AutoSize = true;
            this.cbChilds.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpSharedBindingSource, "LOAD_CHILDS", true));
            this.cbChilds.ForeColor = System.Drawing.Color.Black;
            this.cbChilds.Location = new System.Drawing.Point(3, 161);
            this.cbChilds.Name = "cbChilds";
            this.cbChilds.Size = new System.Drawing.Size(127, 17);
            this.cbChilds.TabIndex = 32;
            this.cbChilds.Text = "Вместе с дочерними";
            this.cbChilds.UseVisualStyleBackColor = true;
            // 
            // cbExc
            // 
            this.cbExc.AutoSize = true;
            this.cbExc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpSharedBindingSource, "SHOW_ELIMINATED", true));
            this.cbExc.ForeColor = System.Drawing.Color.Black;
            this.cbExc.Location = new System.Drawing.Point(3, 184);
            this.cbExc.Name = "cbExc";
            this.cbExc.Size = new System.Drawing.Size(147, 17);
            this.cbExc.TabIndex = 33;
            this.cbExc.Text = "Отображать выбывшие";
            this.cbExc.UseVisualStyleBackColor = true;
            // 
            // SharedFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbExc);
            this.Controls.Add(this.cbChilds);
            this.Controls.Add(this.ofvVL);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.ownerFilter);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbSharedOp);
            this.Controls.Add(this.btnClearSharedOp);
            this.Controls.Add(this.tbSharedReg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "SharedFilter";
            this.Size = new System.Drawing.Size(200, 376);
            this.DoShowFilter += new System.EventHandler(this.SharedFilter_DoShowFilter);
            ((System.ComponentModel.ISupportInitialize)(this.tpSharedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).EndInit();
            this.tbSharedReg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cbSharedOp;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton btnClearSharedOp;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbSharedReg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource tpSharedBindingSource;
        private Filters filters;
        private System.Windows.Forms.BindingSource mPBOOKOPERATIONBindingSource;
        private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation taOperation;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbClearReg;
        private System.Windows.Forms.Label label9;
        private OwnerFilterControl ownerFilter;
        private IXDARIA.Core.Controls.ixdariaButton btnClear;
        private IXDARIA.Core.Controls.ixdariaButton btnRefresh;
        private OwnerFilterControl ofvVL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbChilds;
        private System.Windows.Forms.CheckBox cbExc;
    }
}
