namespace IXDARIA.SysaVio.MP.Filter
{
  partial class BuildingsFilter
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuildingsFilter));
      this.tpBuildingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.filters = new IXDARIA.SysaVio.MP.Filter.Filters();
      this.label1 = new System.Windows.Forms.Label();
      this.cbSharedOp = new System.Windows.Forms.ComboBox();
      this.mPBOOKBUILDINGSBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.btnClearSharedOp = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
      this.label4 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.btnApp = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
      this.cbApp = new System.Windows.Forms.ComboBox();
      this.mPBOOKBUILDAPPOINTMENTBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.label3 = new System.Windows.Forms.Label();
      this.taBuildings = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taBuildings();
      this.taAppointment = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taAppointment();
      this.btnSq = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
      this.label8 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.tbSq2 = new System.Windows.Forms.TextBox();
      this.tbSq1 = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.ownerFilter = new IXDARIA.SysaVio.MP.Filter.OwnerFilterControl();
      this.tbbClearReg = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
      this.tbSharedReg = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
      this.cbOperation = new System.Windows.Forms.ComboBox();
      this.mPBOOKOPERATIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tbbOperation = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
      this.label9 = new System.Windows.Forms.Label();
      this.taOperation = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation();
      this.cbFirstLevel = new System.Windows.Forms.CheckBox();
      this.ofvVL = new IXDARIA.SysaVio.MP.Filter.OwnerFilterControl();
      this.label10 = new System.Windows.Forms.Label();
      this.btnShow = new IXDARIA.Core.Controls.ixdariaButton();
      this.btnClear = new IXDARIA.Core.Controls.ixdariaButton();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.cbExc = new System.Windows.Forms.CheckBox();
      this.addressSelector1 = new IXDARIA.SysaVio.MP.Filter.AddressSelector();
      this.label11 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.tpBuildingsBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.filters)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKBUILDINGSBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKBUILDAPPOINTMENTBindingSource)).BeginInit();
      this.tbSharedReg.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // tpBuildingsBindingSource
      // 
      this.tpBuildingsBindingSource.DataMember = "tpBuildings";
      this.tpBuildingsBindingSource.DataSource = this.filters;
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
      // cbSharedOp
      // 
      this.cbSharedOp.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tpBuildingsBindingSource, "BUILDINGS_ID", true));
      this.cbSharedOp.DataSource = this.mPBOOKBUILDINGSBindingSource;
      this.cbSharedOp.DisplayMember = "TITLE";
      this.cbSharedOp.FormattingEnabled = true;
      this.cbSharedOp.Location = new System.Drawing.Point(3, 174);
      this.cbSharedOp.Name = "cbSharedOp";
      this.cbSharedOp.Size = new System.Drawing.Size(182, 21);
      this.cbSharedOp.TabIndex = 5;
      this.cbSharedOp.ValueMember = "ID";
      this.cbSharedOp.TextChanged += new System.EventHandler(this.cbSharedOp_TextChanged);
      // 
      // mPBOOKBUILDINGSBindingSource
      // 
      this.mPBOOKBUILDINGSBindingSource.DataMember = "MP_BOOK_BUILDINGS";
      this.mPBOOKBUILDINGSBindingSource.DataSource = this.filters;
      // 
      // btnClearSharedOp
      // 
      this.btnClearSharedOp.BackColor = System.Drawing.Color.Transparent;
      this.btnClearSharedOp.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.btnClearSharedOp.Enabled = false;
      this.btnClearSharedOp.Hint = "Очистить текущий фильтр";
      this.btnClearSharedOp.ImageClick = ((System.Drawing.Image)(resources.GetObject("btnClearSharedOp.ImageClick")));
      this.btnClearSharedOp.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnClearSharedOp.ImageDisabled")));
      this.btnClearSharedOp.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnClearSharedOp.ImageNormal")));
      this.btnClearSharedOp.ImageOver = ((System.Drawing.Image)(resources.GetObject("btnClearSharedOp.ImageOver")));
      this.btnClearSharedOp.Location = new System.Drawing.Point(185, 176);
      this.btnClearSharedOp.Name = "btnClearSharedOp";
      this.btnClearSharedOp.Size = new System.Drawing.Size(16, 16);
      this.btnClearSharedOp.TabIndex = 6;
      this.btnClearSharedOp.TabStop = false;
      this.btnClearSharedOp.Click += new System.EventHandler(this.btnClearSharedOp_Click);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.ForeColor = System.Drawing.Color.Black;
      this.label4.Location = new System.Drawing.Point(3, 158);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(50, 13);
      this.label4.TabIndex = 4;
      this.label4.Text = "Объект:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Location = new System.Drawing.Point(3, 198);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(117, 13);
      this.label2.TabIndex = 7;
      this.label2.Text = "Назначение объекта:";
      // 
      // btnApp
      // 
      this.btnApp.BackColor = System.Drawing.Color.Transparent;
      this.btnApp.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.btnApp.Enabled = false;
      this.btnApp.Hint = "Очистить текущий фильтр";
      this.btnApp.ImageClick = ((System.Drawing.Image)(resources.GetObject("button1.ImageClick")));
      this.btnApp.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("button1.ImageDisabled")));
      this.btnApp.ImageNormal = ((System.Drawing.Image)(resources.GetObject("button1.ImageNormal")));
      this.btnApp.ImageOver = ((System.Drawing.Image)(resources.GetObject("button1.ImageOver")));
      this.btnApp.Location = new System.Drawing.Point(185, 216);
      this.btnApp.Name = "button1";
      this.btnApp.Size = new System.Drawing.Size(16, 16);
      this.btnApp.TabIndex = 9;
      this.btnApp.TabStop = false;
      this.btnApp.Click += new System.EventHandler(this.btnApp_Click);
      // 
      // cbApp
      // 
      this.cbApp.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tpBuildingsBindingSource, "APPOINTMENT", true));
      this.cbApp.DataSource = this.mPBOOKBUILDAPPOINTMENTBindingSource;
      this.cbApp.DisplayMember = "TITLE";
      this.cbApp.FormattingEnabled = true;
      this.cbApp.Location = new System.Drawing.Point(3, 214);
      this.cbApp.Name = "cbApp";
      this.cbApp.Size = new System.Drawing.Size(182, 21);
      this.cbApp.TabIndex = 8;
      this.cbApp.ValueMember = "ID";
      this.cbApp.TextChanged += new System.EventHandler(this.cbApp_TextChanged);
      // 
      // mPBOOKBUILDAPPOINTMENTBindingSource
      // 
      this.mPBOOKBUILDAPPOINTMENTBindingSource.DataMember = "MP_BOOK_BUILD_APPOINTMENT";
      this.mPBOOKBUILDAPPOINTMENTBindingSource.DataSource = this.filters;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ForeColor = System.Drawing.Color.White;
      this.label3.Location = new System.Drawing.Point(0, 236);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(42, 13);
      this.label3.TabIndex = 16;
      this.label3.Text = "Адрес:";
      // 
      // taBuildings
      // 
      this.taBuildings.ClearBeforeFill = true;
      // 
      // taAppointment
      // 
      this.taAppointment.ClearBeforeFill = true;
      // 
      // btnSq
      // 
      this.btnSq.BackColor = System.Drawing.Color.Transparent;
      this.btnSq.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.btnSq.Enabled = false;
      this.btnSq.Hint = "Очистить текущий фильтр";
      this.btnSq.ImageClick = ((System.Drawing.Image)(resources.GetObject("button4.ImageClick")));
      this.btnSq.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("button4.ImageDisabled")));
      this.btnSq.ImageNormal = ((System.Drawing.Image)(resources.GetObject("button4.ImageNormal")));
      this.btnSq.ImageOver = ((System.Drawing.Image)(resources.GetObject("button4.ImageOver")));
      this.btnSq.Location = new System.Drawing.Point(154, 256);
      this.btnSq.Name = "button4";
      this.btnSq.Size = new System.Drawing.Size(16, 16);
      this.btnSq.TabIndex = 15;
      this.btnSq.TabStop = false;
      this.btnSq.Click += new System.EventHandler(this.btnSq_Click);
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.ForeColor = System.Drawing.Color.Black;
      this.label8.Location = new System.Drawing.Point(81, 258);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(20, 13);
      this.label8.TabIndex = 13;
      this.label8.Text = "до";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.ForeColor = System.Drawing.Color.Black;
      this.label7.Location = new System.Drawing.Point(3, 258);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(19, 13);
      this.label7.TabIndex = 11;
      this.label7.Text = "от";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.ForeColor = System.Drawing.Color.Black;
      this.label6.Location = new System.Drawing.Point(3, 238);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(58, 13);
      this.label6.TabIndex = 10;
      this.label6.Text = "Площадь:";
      // 
      // tbSq2
      // 
      this.tbSq2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpBuildingsBindingSource, "SQUARE_TO", true));
      this.tbSq2.Location = new System.Drawing.Point(101, 254);
      this.tbSq2.Name = "tbSq2";
      this.tbSq2.Size = new System.Drawing.Size(53, 21);
      this.tbSq2.TabIndex = 14;
      this.tbSq2.TextChanged += new System.EventHandler(this.tbSq1_TextChanged);
      // 
      // tbSq1
      // 
      this.tbSq1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpBuildingsBindingSource, "SQUARE_FROM", true));
      this.tbSq1.Location = new System.Drawing.Point(22, 254);
      this.tbSq1.Name = "tbSq1";
      this.tbSq1.Size = new System.Drawing.Size(53, 21);
      this.tbSq1.TabIndex = 12;
      this.tbSq1.TextChanged += new System.EventHandler(this.tbSq1_TextChanged);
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
      this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpBuildingsBindingSource, "OWNER_JUR", true));
      this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpBuildingsBindingSource, "OWNER", true));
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
      this.tbSharedReg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpBuildingsBindingSource, "REGISTER_NUMBER", true));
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
      this.cbOperation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tpBuildingsBindingSource, "OPERATION", true));
      this.cbOperation.DataSource = this.mPBOOKOPERATIONBindingSource;
      this.cbOperation.DisplayMember = "NAME";
      this.cbOperation.FormattingEnabled = true;
      this.cbOperation.Location = new System.Drawing.Point(3, 134);
      this.cbOperation.Name = "cbOperation";
      this.cbOperation.Size = new System.Drawing.Size(182, 21);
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
      this.tbbOperation.Location = new System.Drawing.Point(185, 136);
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
      // cbFirstLevel
      // 
      this.cbFirstLevel.AutoSize = true;
      this.cbFirstLevel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpBuildingsBindingSource, "FIRST_LEVEL", true));
      this.cbFirstLevel.ForeColor = System.Drawing.Color.Black;
      this.cbFirstLevel.Location = new System.Drawing.Point(3, 281);
      this.cbFirstLevel.Name = "cbFirstLevel";
      this.cbFirstLevel.Size = new System.Drawing.Size(147, 17);
      this.cbFirstLevel.TabIndex = 24;
      this.cbFirstLevel.Text = "Без дочерних объектов";
      this.cbFirstLevel.UseVisualStyleBackColor = true;
      // 
      // ofvVL
      // 
      this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpBuildingsBindingSource, "VL", true));
      this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpBuildingsBindingSource, "VL_JUR", true));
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
      // btnShow
      // 
      this.btnShow.AnimationLength = 100;
      this.btnShow.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnShow.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnShow.ForeColor = System.Drawing.Color.Black;
      this.btnShow.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.btnShow.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btnShow.Location = new System.Drawing.Point(3, 452);
      this.btnShow.Name = "btnRefresh";
      this.btnShow.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btnShow.Size = new System.Drawing.Size(194, 36);
      this.btnShow.TabIndex = 27;
      this.btnShow.Text = "Загрузить данные";
      this.btnShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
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
      this.btnClear.Location = new System.Drawing.Point(25, 494);
      this.btnClear.Name = "btnClear";
      this.btnClear.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btnClear.Size = new System.Drawing.Size(145, 23);
      this.btnClear.TabIndex = 27;
      this.btnClear.Text = "Очистить параметры";
      this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.Checked = true;
      this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpBuildingsBindingSource, "NOTSHOW_HP", true));
      this.checkBox1.ForeColor = System.Drawing.Color.Black;
      this.checkBox1.Location = new System.Drawing.Point(3, 304);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(184, 17);
      this.checkBox1.TabIndex = 28;
      this.checkBox1.Text = "Не отображать хоз. постройки";
      this.checkBox1.UseVisualStyleBackColor = true;
      // 
      // cbExc
      // 
      this.cbExc.AutoSize = true;
      this.cbExc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpBuildingsBindingSource, "SHOW_ELIMINATED", true));
      this.cbExc.ForeColor = System.Drawing.Color.Black;
      this.cbExc.Location = new System.Drawing.Point(3, 327);
      this.cbExc.Name = "cbExc";
      this.cbExc.Size = new System.Drawing.Size(147, 17);
      this.cbExc.TabIndex = 28;
      this.cbExc.Text = "Отображать выбывшие";
      this.cbExc.UseVisualStyleBackColor = true;
      // 
      // addressSelector1
      // 
      this.addressSelector1.AddressText = "";
      this.addressSelector1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.addressSelector1.Location = new System.Drawing.Point(3, 363);
      this.addressSelector1.Name = "addressSelector1";
      this.addressSelector1.Size = new System.Drawing.Size(194, 83);
      this.addressSelector1.TabIndex = 29;
      this.addressSelector1.OnSelect += new System.EventHandler(this.addressSelector1_OnSelect);
      this.addressSelector1.OnClear += new System.EventHandler(this.addressSelector1_OnClear);
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.ForeColor = System.Drawing.Color.Black;
      this.label11.Location = new System.Drawing.Point(3, 347);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(42, 13);
      this.label11.TabIndex = 30;
      this.label11.Text = "Адрес:";
      // 
      // BuildingsFilter
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.label11);
      this.Controls.Add(this.addressSelector1);
      this.Controls.Add(this.cbExc);
      this.Controls.Add(this.checkBox1);
      this.Controls.Add(this.btnClear);
      this.Controls.Add(this.btnShow);
      this.Controls.Add(this.ofvVL);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.cbFirstLevel);
      this.Controls.Add(this.cbOperation);
      this.Controls.Add(this.tbbOperation);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.ownerFilter);
      this.Controls.Add(this.btnSq);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.tbSq2);
      this.Controls.Add(this.tbSq1);
      this.Controls.Add(this.cbApp);
      this.Controls.Add(this.btnApp);
      this.Controls.Add(this.cbSharedOp);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.btnClearSharedOp);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.tbSharedReg);
      this.Controls.Add(this.label1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "BuildingsFilter";
      this.Size = new System.Drawing.Size(200, 520);
      this.DoShowFilter += new System.EventHandler(this.BuildingsFilter_DoShowFilter);
      ((System.ComponentModel.ISupportInitialize)(this.tpBuildingsBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.filters)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKBUILDINGSBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKBUILDAPPOINTMENTBindingSource)).EndInit();
      this.tbSharedReg.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox cbSharedOp;
    private IXDARIA.Core.Controls.ixdariaTextBoxButton btnClearSharedOp;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label2;
    private IXDARIA.Core.Controls.ixdariaTextBoxButton btnApp;
    private System.Windows.Forms.ComboBox cbApp;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.BindingSource tpBuildingsBindingSource;
    private Filters filters;
    private System.Windows.Forms.BindingSource mPBOOKBUILDINGSBindingSource;
    private System.Windows.Forms.BindingSource mPBOOKBUILDAPPOINTMENTBindingSource;
    private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taBuildings taBuildings;
    private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taAppointment taAppointment;
    private IXDARIA.Core.Controls.ixdariaTextBoxButton btnSq;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox tbSq2;
    private System.Windows.Forms.TextBox tbSq1;
    private System.Windows.Forms.Label label5;
    private OwnerFilterControl ownerFilter;
    private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbClearReg;
    private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbSharedReg;
    private System.Windows.Forms.ComboBox cbOperation;
    private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbOperation;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.BindingSource mPBOOKOPERATIONBindingSource;
    private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation taOperation;
    private System.Windows.Forms.CheckBox cbFirstLevel;
    private OwnerFilterControl ofvVL;
    private System.Windows.Forms.Label label10;
    private IXDARIA.Core.Controls.ixdariaButton btnShow;
    private IXDARIA.Core.Controls.ixdariaButton btnClear;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.CheckBox cbExc;
    private AddressSelector addressSelector1;
    private System.Windows.Forms.Label label11;
  }
}
