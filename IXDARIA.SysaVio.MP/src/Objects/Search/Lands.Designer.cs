namespace IXDARIA.SysaVio.MP.Objects.Search
{
    partial class Lands
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label8;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbCostTo;
        private System.Windows.Forms.Label label9;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbCostFrom;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbSquareTo;
        private System.Windows.Forms.Label label6;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbSquareFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaComboTreeBox ctbFunctions;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaComboTreeBox ctbCategories;
        private System.Data.DataSet dst;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.BindingSource bsStreets;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.TreeView tv;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.LinkLabel btl;
        private System.Windows.Forms.Label label2;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxYear;
        private System.Windows.Forms.CheckedListBox clbList;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbCadatstre;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox cbSearchCulturesInArch;
        private System.Windows.Forms.Label label15;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbSectorTo;
        private System.Windows.Forms.Label label16;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbSectorFrom;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton rbOld;
        private System.Windows.Forms.RadioButton rbNew;
        private IXDARIA.Core.Controls.ixdariaComboTreeBox tvAddr;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxStreet;
        private System.Windows.Forms.Label label11;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label8 = new System.Windows.Forms.Label();
            this.tbCostTo = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbCostFrom = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSquareTo = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSquareFrom = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ctbFunctions = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ctbCategories = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
            this.dst = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.bsStreets = new System.Windows.Forms.BindingSource(this.components);
            this.lblTown = new System.Windows.Forms.Label();
            this.tv = new System.Windows.Forms.TreeView();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btl = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxYear = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.clbList = new System.Windows.Forms.CheckedListBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbCadatstre = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbSearchCulturesInArch = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbSectorTo = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbSectorFrom = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.rbOld = new System.Windows.Forms.RadioButton();
            this.rbNew = new System.Windows.Forms.RadioButton();
            this.tvAddr = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
            this.cboxStreet = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(434, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "до";
            // 
            // tbCostTo
            // 
            this.tbCostTo.DecimalSigns = 2;
            this.tbCostTo.Location = new System.Drawing.Point(454, 52);
            this.tbCostTo.Name = "tbCostTo";
            this.tbCostTo.Size = new System.Drawing.Size(31, 20);
            this.tbCostTo.TabIndex = 33;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(384, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "от";
            // 
            // tbCostFrom
            // 
            this.tbCostFrom.DecimalSigns = 2;
            this.tbCostFrom.Location = new System.Drawing.Point(403, 52);
            this.tbCostFrom.Name = "tbCostFrom";
            this.tbCostFrom.Size = new System.Drawing.Size(31, 20);
            this.tbCostFrom.TabIndex = 31;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(251, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(133, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "Кадастровая стоимость:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(194, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "до";
            // 
            // tbSquareTo
            // 
            this.tbSquareTo.DecimalSigns = 2;
            this.tbSquareTo.Location = new System.Drawing.Point(214, 52);
            this.tbSquareTo.Name = "tbSquareTo";
            this.tbSquareTo.Size = new System.Drawing.Size(31, 20);
            this.tbSquareTo.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(144, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "от";
            // 
            // tbSquareFrom
            // 
            this.tbSquareFrom.DecimalSigns = 2;
            this.tbSquareFrom.Location = new System.Drawing.Point(163, 52);
            this.tbSquareFrom.Name = "tbSquareFrom";
            this.tbSquareFrom.Size = new System.Drawing.Size(31, 20);
            this.tbSquareFrom.TabIndex = 26;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(86, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Площадь:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Разрешенное использование:";
            // 
            // ctbFunctions
            // 
            this.ctbFunctions.AbsoluteChildrenSelectableOnly = true;
            this.ctbFunctions.AllowParentSelection = true;
            this.ctbFunctions.BranchSeparator = "-";
            this.ctbFunctions.CodeFormat = "0000|000";
            this.ctbFunctions.CodeMember = "id_code";
            this.ctbFunctions.DataAccessor = null;
            this.ctbFunctions.DataSource = null;
            this.ctbFunctions.DisplayMember = "title";
            this.ctbFunctions.DropDownItemsCount = 8;
            this.ctbFunctions.Imagelist = null;
            this.ctbFunctions.Location = new System.Drawing.Point(361, 29);
            this.ctbFunctions.Name = "ctbFunctions";
            this.ctbFunctions.SelectedNode = null;
            this.ctbFunctions.ShowFullPath = false;
            this.ctbFunctions.Size = new System.Drawing.Size(411, 21);
            this.ctbFunctions.TabIndex = 24;
            this.ctbFunctions.ValueMember = "id_code";
            this.ctbFunctions.DataAccessorChanged += new System.EventHandler(this.ctbFunctions_DataAccessorChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(65, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Категория земли:";
            // 
            // ctbCategories
            // 
            this.ctbCategories.AbsoluteChildrenSelectableOnly = true;
            this.ctbCategories.AllowParentSelection = true;
            this.ctbCategories.BranchSeparator = "-";
            this.ctbCategories.CodeFormat = "000000|000000";
            this.ctbCategories.CodeMember = "id";
            this.ctbCategories.DataAccessor = null;
            this.ctbCategories.DataSource = null;
            this.ctbCategories.DisplayMember = "title";
            this.ctbCategories.DropDownItemsCount = 8;
            this.ctbCategories.Imagelist = null;
            this.ctbCategories.Location = new System.Drawing.Point(163, 3);
            this.ctbCategories.Name = "ctbCategories";
            this.ctbCategories.SelectedNode = null;
            this.ctbCategories.ShowFullPath = false;
            this.ctbCategories.Size = new System.Drawing.Size(464, 21);
            this.ctbCategories.TabIndex = 22;
            this.ctbCategories.ValueMember = "id";
            this.ctbCategories.DataAccessorChanged += new System.EventHandler(this.ctbCategories_DataAccessorChanged);
            // 
            // dst
            // 
            this.dst.DataSetName = "NewDataSet";
            this.dst.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable1.TableName = "Towns";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "parent_id";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "title";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dataTable2.TableName = "Streets";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "id";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "parent_id";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "title";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7});
            this.dataTable3.TableName = "accounts";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "account_number";
            // 
            // bsStreets
            // 
            this.bsStreets.DataSource = this.dst;
            this.bsStreets.DataMember = "Streets";
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.Location = new System.Drawing.Point(57, 82);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(105, 13);
            this.lblTown.TabIndex = 71;
            this.lblTown.Text = "Населенный пункт:";
            // 
            // tv
            // 
            this.tv.CheckBoxes = true;
            this.tv.Location = new System.Drawing.Point(3, 147);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(352, 229);
            this.tv.TabIndex = 82;
            this.tv.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterCheck);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 131);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 81;
            this.label12.Text = "Культуры:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 381);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "Логика";
            // 
            // btl
            // 
            this.btl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.btl.AutoSize = true;
            this.btl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btl.Location = new System.Drawing.Point(49, 379);
            this.btl.Name = "btl";
            this.btl.Size = new System.Drawing.Size(36, 16);
            this.btl.TabIndex = 83;
            this.btl.TabStop = true;
            this.btl.Tag = "and";
            this.btl.Text = "[ И ]";
            this.btl.Click += new System.EventHandler(this.btl_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 383);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "Год:";
            this.label2.Visible = false;
            // 
            // cboxYear
            // 
            this.cboxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxYear.Enabled = false;
            this.cboxYear.FormattingEnabled = true;
            this.cboxYear.Location = new System.Drawing.Point(290, 379);
            this.cboxYear.Name = "cboxYear";
            this.cboxYear.Size = new System.Drawing.Size(50, 21);
            this.cboxYear.TabIndex = 85;
            this.cboxYear.Visible = false;
            // 
            // clbList
            // 
            this.clbList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbList.CheckOnClick = true;
            this.clbList.FormattingEnabled = true;
            this.clbList.Location = new System.Drawing.Point(361, 147);
            this.clbList.Name = "clbList";
            this.clbList.Size = new System.Drawing.Size(413, 229);
            this.clbList.TabIndex = 87;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(364, 131);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 88;
            this.label13.Text = "Хозпостройки:";
            // 
            // tbCadatstre
            // 
            this.tbCadatstre.Location = new System.Drawing.Point(163, 105);
            this.tbCadatstre.Name = "tbCadatstre";
            this.tbCadatstre.Size = new System.Drawing.Size(192, 20);
            this.tbCadatstre.TabIndex = 89;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(49, 108);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 13);
            this.label14.TabIndex = 90;
            this.label14.Text = "Кадастровый номер:";
            // 
            // cbSearchCulturesInArch
            // 
            this.cbSearchCulturesInArch.AutoSize = true;
            this.cbSearchCulturesInArch.Location = new System.Drawing.Point(91, 382);
            this.cbSearchCulturesInArch.Name = "cbSearchCulturesInArch";
            this.cbSearchCulturesInArch.Size = new System.Drawing.Size(163, 17);
            this.cbSearchCulturesInArch.TabIndex = 91;
            this.cbSearchCulturesInArch.Text = "Искать в архивных данных";
            this.cbSearchCulturesInArch.UseVisualStyleBackColor = true;
            this.cbSearchCulturesInArch.Visible = false;
            this.cbSearchCulturesInArch.CheckedChanged += new System.EventHandler(this.cbSearchCulturesInArch_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(714, 112);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 13);
            this.label15.TabIndex = 96;
            this.label15.Text = "до";
            // 
            // tbSectorTo
            // 
            this.tbSectorTo.DecimalSigns = 2;
            this.tbSectorTo.Location = new System.Drawing.Point(734, 108);
            this.tbSectorTo.Name = "tbSectorTo";
            this.tbSectorTo.Size = new System.Drawing.Size(31, 20);
            this.tbSectorTo.TabIndex = 95;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(664, 112);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 13);
            this.label16.TabIndex = 94;
            this.label16.Text = "от";
            // 
            // tbSectorFrom
            // 
            this.tbSectorFrom.DecimalSigns = 2;
            this.tbSectorFrom.Location = new System.Drawing.Point(683, 108);
            this.tbSectorFrom.Name = "tbSectorFrom";
            this.tbSectorFrom.Size = new System.Drawing.Size(31, 20);
            this.tbSectorFrom.TabIndex = 93;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(606, 112);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 92;
            this.label17.Text = "Участок:";
            // 
            // rbOld
            // 
            this.rbOld.AutoSize = true;
            this.rbOld.Location = new System.Drawing.Point(263, 29);
            this.rbOld.Name = "rbOld";
            this.rbOld.Size = new System.Drawing.Size(93, 17);
            this.rbOld.TabIndex = 98;
            this.rbOld.TabStop = true;
            this.rbOld.Text = "Старый спр-к";
            this.rbOld.UseVisualStyleBackColor = true;
            this.rbOld.CheckedChanged += new System.EventHandler(this.rbNew_CheckedChanged);
            // 
            // rbNew
            // 
            this.rbNew.AutoSize = true;
            this.rbNew.Checked = true;
            this.rbNew.Location = new System.Drawing.Point(169, 29);
            this.rbNew.Name = "rbNew";
            this.rbNew.Size = new System.Drawing.Size(89, 17);
            this.rbNew.TabIndex = 97;
            this.rbNew.TabStop = true;
            this.rbNew.Text = "Новый спр-к";
            this.rbNew.UseVisualStyleBackColor = true;
            this.rbNew.CheckedChanged += new System.EventHandler(this.rbNew_CheckedChanged);
            // 
            // tvAddr
            // 
            this.tvAddr.AbsoluteChildrenSelectableOnly = true;
            this.tvAddr.AllowParentSelection = true;
            this.tvAddr.BranchSeparator = "-";
            this.tvAddr.CodeFormat = "000000|000000";
            this.tvAddr.CodeMember = "id";
            this.tvAddr.DataAccessor = null;
            this.tvAddr.DataSource = null;
            this.tvAddr.DisplayMember = "title";
            this.tvAddr.DropDownItemsCount = 8;
            this.tvAddr.Imagelist = null;
            this.tvAddr.Location = new System.Drawing.Point(163, 78);
            this.tvAddr.Name = "tvAddr";
            this.tvAddr.SelectedNode = null;
            this.tvAddr.ShowFullPath = false;
            this.tvAddr.Size = new System.Drawing.Size(207, 21);
            this.tvAddr.TabIndex = 107;
            this.tvAddr.ValueMember = "id";
            this.tvAddr.DataAccessorChanged += new System.EventHandler(this.tvAddr_DataAccessorChanged);
            // 
            // cboxStreet
            // 
            this.cboxStreet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxStreet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxStreet.DataSource = this.bsStreets;
            this.cboxStreet.DisplayMember = "title";
            this.cboxStreet.FormattingEnabled = true;
            this.cboxStreet.Location = new System.Drawing.Point(424, 78);
            this.cboxStreet.Name = "cboxStreet";
            this.cboxStreet.Size = new System.Drawing.Size(207, 21);
            this.cboxStreet.TabIndex = 109;
            this.cboxStreet.ValueMember = "id";
            this.cboxStreet.SelectedIndexChanged += new System.EventHandler(this.cboxStreet_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(376, 82);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 121;
            this.label11.Text = "Улица:";
            // 
            // Lands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cboxStreet);
            this.Controls.Add(this.tvAddr);
            this.Controls.Add(this.rbOld);
            this.Controls.Add(this.rbNew);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tbSectorTo);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tbSectorFrom);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cbSearchCulturesInArch);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbCadatstre);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.clbList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboxYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btl);
            this.Controls.Add(this.tv);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblTown);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbCostTo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbCostFrom);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbSquareTo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbSquareFrom);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ctbFunctions);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ctbCategories);
            this.Name = "Lands";
            this.Size = new System.Drawing.Size(777, 415);
            this.VisibleChanged += new System.EventHandler(this.Lands_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Collections.Generic.Dictionary<string, System.Windows.Forms.TreeNode> operDictionary = new System.Collections.Generic.Dictionary<string, System.Windows.Forms.TreeNode>();
    }
}
