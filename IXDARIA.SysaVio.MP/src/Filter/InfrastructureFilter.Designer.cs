namespace IXDARIA.SysaVio.MP.Filter
{
    partial class InfrastructureFilter
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfrastructureFilter));
            this.bsInfrastructure = new System.Windows.Forms.BindingSource(this.components);
            this.filters = new IXDARIA.SysaVio.MP.Filter.Filters();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button4 = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ownerFilter = new IXDARIA.SysaVio.MP.Filter.OwnerFilterControl();
            this.tbbClearReg = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.tbSharedReg = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.cbOperation = new System.Windows.Forms.ComboBox();
            this.mPBOOKOPERATIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbbOperation = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label9 = new System.Windows.Forms.Label();
            this.taOperation = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation();
            this.ofvVL = new IXDARIA.SysaVio.MP.Filter.OwnerFilterControl();
            this.label10 = new System.Windows.Forms.Label();
            this.btnRefresh = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnClear = new IXDARIA.Core.Controls.ixdariaButton();
            this.cbExc = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.addressSelector1 = new IXDARIA.SysaVio.MP.Filter.AddressSelector();
            this.cboxType = new System.Windows.Forms.ComboBox();
            this.cbFirstLevel = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsInfrastructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).BeginInit();
            this.tbSharedReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bsInfrastructure
            // 
            this.bsInfrastructure.DataMember = "tpInfrastructure";
            this.bsInfrastructure.DataSource = this.filters;
            // 
            // filters
            // 
            this.filters.DataSetName = "Filters";
            this.filters.EnforceConstraints = false;
            this.filters.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Адрес:";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.button4.Enabled = false;
            this.button4.Hint = "Очистить текущий фильтр";
            this.button4.ImageClick = ((System.Drawing.Image)(resources.GetObject("button4.ImageClick")));
            this.button4.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("button4.ImageDisabled")));
            this.button4.ImageNormal = ((System.Drawing.Image)(resources.GetObject("button4.ImageNormal")));
            this.button4.ImageOver = ((System.Drawing.Image)(resources.GetObject("button4.ImageOver")));
            this.button4.Location = new System.Drawing.Point(181, 178);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(16, 16);
            this.button4.TabIndex = 15;
            this.button4.TabStop = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Тип объекта:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(3, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Правообладатель:";
            // 
            // ownerFilter
            // 
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.bsInfrastructure, "OWNER_JUR", true));
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.bsInfrastructure, "OWNER", true));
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
            this.tbbClearReg.Text = "textBoxButton1";
            this.tbbClearReg.Click += new System.EventHandler(this.btnClearSharedReg_Click);
            // 
            // tbSharedReg
            // 
            this.tbSharedReg.Buttons.Add(this.tbbClearReg);
            this.tbSharedReg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInfrastructure, "REGISTER_NUMBER", true));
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
            // cbOperation
            // 
            this.cbOperation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsInfrastructure, "OPERATION", true));
            this.cbOperation.DataSource = this.mPBOOKOPERATIONBindingSource;
            this.cbOperation.DisplayMember = "NAME";
            this.cbOperation.FormattingEnabled = true;
            this.cbOperation.Location = new System.Drawing.Point(3, 134);
            this.cbOperation.Name = "cbOperation";
            this.cbOperation.Size = new System.Drawing.Size(178, 21);
            this.cbOperation.TabIndex = 22;
            this.cbOperation.ValueMember = "ID";
            this.cbOperation.SelectedIndexChanged += new System.EventHandler(this.cbOperation_SelectedIndexChanged);
            // 
            // mPBOOKOPERATIONBindingSource
            // 
            this.mPBOOKOPERATIONBindingSource.DataMember = "MP_BOOK_OPERATION";
            this.mPBOOKOPERATIONBindingSource.DataSource = this.filters;
            // 
            // tbbOperation
            // 
            this.tbbOperation.BackColor = System.Drawing.Color.Transparent;
            this.tbbOperation.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbbOperation.Enabled = false;
            this.tbbOperation.Hint = "Очистить текущий фильтр";
            this.tbbOperation.ImageClick = ((System.Drawing.Image)(resources.GetObject("tbbOperation.ImageClick")));
            this.tbbOperation.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("tbbOperation.ImageDisabled")));
            this.tbbOperation.ImageNormal = ((System.Drawing.Image)(resources.GetObject("tbbOperation.ImageNormal")));
            this.tbbOperation.ImageOver = ((System.Drawing.Image)(resources.GetObject("tbbOperation.ImageOver")));
            this.tbbOperation.Location = new System.Drawing.Point(181, 136);
            this.tbbOperation.Name = "tbbOperation";
            this.tbbOperation.Size = new System.Drawing.Size(16, 16);
            this.tbbOperation.TabIndex = 23;
            this.tbbOperation.TabStop = false;
            this.tbbOperation.Click += new System.EventHandler(this.tbbOperation_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(3, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Последняя операция:";
            // 
            // taOperation
            // 
            this.taOperation.ClearBeforeFill = true;
            // 
            // ofvVL
            // 
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.bsInfrastructure, "VL", true));
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.bsInfrastructure, "VL_JUR", true));
            this.ofvVL.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ofvVL.Location = new System.Drawing.Point(3, 16);
            this.ofvVL.Name = "ofvVL";
            this.ofvVL.OwnerId = null;
            this.ofvVL.OwnerIsJur = 0;
            this.ofvVL.OwnerText = "";
            this.ofvVL.Size = new System.Drawing.Size(194, 20);
            this.ofvVL.TabIndex = 26;
            this.ofvVL.doSelectPerson += new System.EventHandler(this.ofvVL_doSelectPerson);
            this.ofvVL.doClearPerson += new System.EventHandler(this.ofvVL_doClearPerson);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Владелец:";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AnimationLength = 100;
            this.btnRefresh.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRefresh.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnRefresh.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnRefresh.Location = new System.Drawing.Point(3, 318);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Size = new System.Drawing.Size(194, 36);
            this.btnRefresh.TabIndex = 27;
            this.btnRefresh.Text = "Загрузить данные";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClear
            // 
            this.btnClear.AnimationLength = 100;
            this.btnClear.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnClear.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnClear.Location = new System.Drawing.Point(28, 360);
            this.btnClear.Name = "btnClear";
            this.btnClear.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnClear.Size = new System.Drawing.Size(145, 23);
            this.btnClear.TabIndex = 27;
            this.btnClear.Text = "Очистить параметры";
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cbExc
            // 
            this.cbExc.AutoSize = true;
            this.cbExc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsInfrastructure, "SHOW_ELIMINATED", true));
            this.cbExc.ForeColor = System.Drawing.Color.Black;
            this.cbExc.Location = new System.Drawing.Point(3, 201);
            this.cbExc.Name = "cbExc";
            this.cbExc.Size = new System.Drawing.Size(147, 17);
            this.cbExc.TabIndex = 29;
            this.cbExc.Text = "Отображать выбывшие";
            this.cbExc.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(3, 247);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "Адрес:";
            // 
            // addressSelector1
            // 
            this.addressSelector1.AddressText = "";
            this.addressSelector1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addressSelector1.Location = new System.Drawing.Point(3, 263);
            this.addressSelector1.Name = "addressSelector1";
            this.addressSelector1.Size = new System.Drawing.Size(194, 49);
            this.addressSelector1.TabIndex = 31;
            this.addressSelector1.OnSelect += new System.EventHandler(this.addressSelector1_OnSelect);
            this.addressSelector1.OnClear += new System.EventHandler(this.addressSelector1_OnClear);
            // 
            // cboxType
            // 
            this.cboxType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsInfrastructure, "TYPE_ID", true));
            this.cboxType.DisplayMember = "TITLE";
            this.cboxType.FormattingEnabled = true;
            this.cboxType.Location = new System.Drawing.Point(3, 174);
            this.cboxType.Name = "cboxType";
            this.cboxType.Size = new System.Drawing.Size(178, 21);
            this.cboxType.TabIndex = 33;
            this.cboxType.ValueMember = "ID";
            this.cboxType.SelectedIndexChanged += new System.EventHandler(this.cboxType_SelectedIndexChanged);
            // 
            // cbFirstLevel
            // 
            this.cbFirstLevel.AutoSize = true;
            this.cbFirstLevel.Checked = true;
            this.cbFirstLevel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFirstLevel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsInfrastructure, "FIRST_LEVEL", true));
            this.cbFirstLevel.ForeColor = System.Drawing.Color.Black;
            this.cbFirstLevel.Location = new System.Drawing.Point(3, 224);
            this.cbFirstLevel.Name = "cbFirstLevel";
            this.cbFirstLevel.Size = new System.Drawing.Size(147, 17);
            this.cbFirstLevel.TabIndex = 39;
            this.cbFirstLevel.Text = "Без дочерних объектов";
            this.cbFirstLevel.UseVisualStyleBackColor = true;
            // 
            // InfrastructureFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbFirstLevel);
            this.Controls.Add(this.cboxType);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.addressSelector1);
            this.Controls.Add(this.cbExc);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.ofvVL);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbOperation);
            this.Controls.Add(this.tbbOperation);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ownerFilter);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbSharedReg);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "InfrastructureFilter";
            this.Size = new System.Drawing.Size(200, 396);
            this.DoShowFilter += new System.EventHandler(this.InfrastructureFilter_DoShowFilter);
            ((System.ComponentModel.ISupportInitialize)(this.bsInfrastructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).EndInit();
            this.tbSharedReg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource bsInfrastructure;
        private Filters filters;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton button4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private OwnerFilterControl ownerFilter;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbClearReg;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbSharedReg;
        private System.Windows.Forms.ComboBox cbOperation;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbOperation;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.BindingSource mPBOOKOPERATIONBindingSource;
        private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation taOperation;
        private OwnerFilterControl ofvVL;
        private System.Windows.Forms.Label label10;
        private IXDARIA.Core.Controls.ixdariaButton btnRefresh;
        private IXDARIA.Core.Controls.ixdariaButton btnClear;
        private System.Windows.Forms.CheckBox cbExc;
        private System.Windows.Forms.Label label11;
        private AddressSelector addressSelector1;
        private System.Windows.Forms.ComboBox cboxType;
        private System.Windows.Forms.CheckBox cbFirstLevel;
    }
}
