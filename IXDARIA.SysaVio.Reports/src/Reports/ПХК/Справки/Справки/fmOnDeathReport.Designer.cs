namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    partial class fmOnDeathReport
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
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ToLabel = new System.Windows.Forms.Label();
            this.ToEdit = new System.Windows.Forms.TextBox();
            this.dsFamily = new System.Data.DataSet();
            this.dtFamily = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dtResponsible = new System.Data.DataTable();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dtTableTo = new System.Data.DataTable();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.lblDate = new System.Windows.Forms.Label();
            this.dgvResponsible = new System.Windows.Forms.DataGridView();
            this.bsResponsible = new System.Windows.Forms.BindingSource(this.components);
            this.btnClose = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnGenerate = new IXDARIA.Core.Controls.ixdariaButton();
            this.lblNum = new System.Windows.Forms.Label();
            this.dataColumn15 = new System.Data.DataColumn();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpReportDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.lblGivenTo = new System.Windows.Forms.Label();
            this.cbGivenTo = new System.Windows.Forms.ComboBox();
            this.btnEditRecipients = new IXDARIA.Core.Controls.ixdariaButton();
            this.dgvFamily = new System.Windows.Forms.DataGridView();
            this.vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vistaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vistaSeparator3 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vistaSeparator4 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCount = new System.Windows.Forms.NumericUpDown();
            this.tbNum = new System.Windows.Forms.TextBox();
            this.ixdariaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpOnDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.btResponsibleUp = new IXDARIA.Core.Controls.ixdariaButton();
            this.btResponsibleDown = new IXDARIA.Core.Controls.ixdariaButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmsReg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.занестиВЖурналToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HEADRELATION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FAMILYRELATION = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.fIODataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hEADRELATIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fAMILYRELATIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbPrintIcon = new System.Windows.Forms.CheckBox();
            this.ucInsertInJournal = new IXDARIA.SysaVio.Reports.Controls.ucInsertInJournal();
            this.cHKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fIODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIODataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.basementPanel = new System.Windows.Forms.Panel();
            this.cbChooseBase = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbAddNote = new System.Windows.Forms.CheckBox();
            this.referencePanelAndExtracts = new System.Windows.Forms.Panel();
            this.rbTitleCallExtract = new System.Windows.Forms.RadioButton();
            this.rbTitleCallReference = new System.Windows.Forms.RadioButton();
            this.cbBasedOn = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtResponsible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTableTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponsible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResponsible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
            this.cmsReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.basementPanel.SuspendLayout();
            this.referencePanelAndExtracts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToLabel
            // 
            this.ToLabel.AutoSize = true;
            this.ToLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ToLabel.Location = new System.Drawing.Point(104, 45);
            this.ToLabel.Name = "ToLabel";
            this.ToLabel.Size = new System.Drawing.Size(50, 13);
            this.ToLabel.TabIndex = 5;
            this.ToLabel.Text = "Выдана:";
            // 
            // ToEdit
            // 
            this.ToEdit.BackColor = System.Drawing.Color.White;
            this.ToEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsFamily, "TableTo.FIO", true));
            this.ToEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ToEdit.HideSelection = false;
            this.ToEdit.Location = new System.Drawing.Point(107, 61);
            this.ToEdit.Name = "ToEdit";
            this.ToEdit.Size = new System.Drawing.Size(400, 21);
            this.ToEdit.TabIndex = 7;
            // 
            // dsFamily
            // 
            this.dsFamily.DataSetName = "NewDataSet";
            this.dsFamily.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFamily,
            this.dtResponsible,
            this.dtTableTo,
            this.dataTable2,
            this.dataTable1,
            this.dataTable3,
            this.dataTable4,
            this.dataTable5});
            // 
            // dtFamily
            // 
            this.dtFamily.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn43});
            this.dtFamily.TableName = "Family";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "FIO";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "HEADRELATION";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "FAMILYRELATION";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "ID";
            // 
            // dtResponsible
            // 
            this.dtResponsible.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn11,
            this.dataColumn45,
            this.dataColumn32});
            this.dtResponsible.TableName = "Responsible";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "TITLE";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "FIO";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "CHK";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "orderval";
            this.dataColumn45.DataType = typeof(int);
            // 
            // dataColumn32
            // 
            this.dataColumn32.Caption = "BasedOn";
            this.dataColumn32.ColumnName = "BasedOn";
            // 
            // dtTableTo
            // 
            this.dtTableTo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn14,
            this.dataColumn30,
            this.dataColumn33});
            this.dtTableTo.TableName = "TableTo";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "FIO";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "OTHER";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "BIRTHDATE";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "BIRTHPLACE";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "TEMPFALL";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "DOCTYPE";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn12});
            this.dataTable2.TableName = "Relations";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "Title";
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29});
            this.dataTable1.TableName = "Base";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "ACCOUNT_NUMBER";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "BOOK_PAGE";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "BOOK_ID";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "YEAR_ID";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn34});
            this.dataTable3.TableName = "ID";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "ID";
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42});
            this.dataTable4.TableName = "Journal";
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "ENQUIRY_NUMBER";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "DELIVERY_DATE";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "ACCOUNT_NUMBER";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "BOOK_NUMBER";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "PAGE_NUMBER";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "DELIVERY_TO";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "ADDRESS";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "TITLE";
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn31});
            this.dataTable5.TableName = "CurrentFamily";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "FIO";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "HEADRELATION";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "FAMILYRELATION";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "ID";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Enabled = false;
            this.lblDate.Location = new System.Drawing.Point(3, 45);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(79, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Дата выдачи:";
            // 
            // dgvResponsible
            // 
            this.dgvResponsible.AllowUserToAddRows = false;
            this.dgvResponsible.AllowUserToDeleteRows = false;
            this.dgvResponsible.AllowUserToResizeColumns = false;
            this.dgvResponsible.AllowUserToResizeRows = false;
            this.dgvResponsible.AutoGenerateColumns = false;
            this.dgvResponsible.BackgroundColor = System.Drawing.Color.White;
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle1.BackColor = System.Drawing.SystemColors.Control;
            cellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResponsible.ColumnHeadersDefaultCellStyle = cellStyle1;
            this.dgvResponsible.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResponsible.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cHKDataGridViewTextBoxColumn,
            this.fIODataGridViewTextBoxColumn,
            this.tITLEDataGridViewTextBoxColumn});
            this.dgvResponsible.DataSource = this.bsResponsible;
            this.dgvResponsible.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvResponsible.GridColor = System.Drawing.Color.DarkGray;
            this.dgvResponsible.Location = new System.Drawing.Point(6, 505);
            this.dgvResponsible.MultiSelect = false;
            this.dgvResponsible.Name = "dgvResponsible";
            this.dgvResponsible.RowHeadersVisible = false;
            this.dgvResponsible.RowHeadersWidth = 5;
            this.dgvResponsible.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvResponsible.RowTemplate.Height = 18;
            this.dgvResponsible.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResponsible.Size = new System.Drawing.Size(471, 82);
            this.dgvResponsible.TabIndex = 25;
            this.dgvResponsible.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResponsible_CellValueChanged);
            this.dgvResponsible.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvResponsible_CurrentCellDirtyStateChanged);
            // 
            // bsResponsible
            // 
            this.bsResponsible.DataSource = this.dsFamily;
            this.bsResponsible.DataMember = "Responsible";
            // 
            // btnClose
            // 
            this.btnClose.AnimationLength = 100;
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnClose.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnClose.Location = new System.Drawing.Point(220, 673);
            this.btnClose.Name = "btnClose";
            this.btnClose.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 34;
            this.btnClose.Text = "Закрыть";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnGenerate
            // 
            this.btnGenerate.AnimationLength = 100;
            this.btnGenerate.BackColor = System.Drawing.Color.Gainsboro;
            this.btnGenerate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGenerate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnGenerate.ForeColor = System.Drawing.Color.Black;
            this.btnGenerate.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnGenerate.Image = global::IXDARIA.SysaVio.Reports.ReportsRes.printer;
            this.btnGenerate.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnGenerate.Location = new System.Drawing.Point(7, 625);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnGenerate.Size = new System.Drawing.Size(172, 35);
            this.btnGenerate.TabIndex = 29;
            this.btnGenerate.Text = "Сформировать";
            this.btnGenerate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenerate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblNum.Location = new System.Drawing.Point(3, 5);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(42, 13);
            this.lblNum.TabIndex = 0;
            this.lblNum.Text = "Номер:";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "ID";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblName.Location = new System.Drawing.Point(104, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(103, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Название справки:";
            // 
            // tbName
            // 
            this.tbName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbName.Location = new System.Drawing.Point(107, 21);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(400, 21);
            this.tbName.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblToDate.Location = new System.Drawing.Point(6, 99);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(88, 13);
            this.lblToDate.TabIndex = 9;
            this.lblToDate.Text = "Дата смерти:";
            this.lblToDate.Click += new System.EventHandler(this.lblToDate_Click);
            // 
            // dtpReportDate
            // 
            this.dtpReportDate.CustomFormat = "dd.MM.yyyy";
            this.dtpReportDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReportDate.Location = new System.Drawing.Point(6, 61);
            this.dtpReportDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpReportDate.Name = "dtpReportDate";
            this.dtpReportDate.NullValue = "";
            this.dtpReportDate.ShortYearDelimiter = '$';
            this.dtpReportDate.Size = new System.Drawing.Size(95, 21);
            this.dtpReportDate.TabIndex = 6;
            this.dtpReportDate.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
            // 
            // lblGivenTo
            // 
            this.lblGivenTo.AutoSize = true;
            this.lblGivenTo.Location = new System.Drawing.Point(3, 413);
            this.lblGivenTo.Name = "lblGivenTo";
            this.lblGivenTo.Size = new System.Drawing.Size(116, 13);
            this.lblGivenTo.TabIndex = 17;
            this.lblGivenTo.Text = "Для предьявления в:";
            // 
            // cbGivenTo
            // 
            this.cbGivenTo.FormattingEnabled = true;
            this.cbGivenTo.Location = new System.Drawing.Point(6, 429);
            this.cbGivenTo.Name = "cbGivenTo";
            this.cbGivenTo.Size = new System.Drawing.Size(472, 21);
            this.cbGivenTo.TabIndex = 18;
            // 
            // btnEditRecipients
            // 
            this.btnEditRecipients.AnimationLength = 100;
            this.btnEditRecipients.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEditRecipients.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditRecipients.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditRecipients.ForeColor = System.Drawing.Color.Black;
            this.btnEditRecipients.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnEditRecipients.Image = global::IXDARIA.SysaVio.Reports.ReportsRes.pencil;
            this.btnEditRecipients.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnEditRecipients.Location = new System.Drawing.Point(484, 427);
            this.btnEditRecipients.Name = "btnEditRecipients";
            this.btnEditRecipients.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditRecipients.Size = new System.Drawing.Size(24, 24);
            this.btnEditRecipients.TabIndex = 19;
            this.btnEditRecipients.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditRecipients.Click += new System.EventHandler(this.btnEditRecipients_Click);
            // 
            // dgvFamily
            // 
            this.dgvFamily.AllowUserToAddRows = false;
            this.dgvFamily.AllowUserToDeleteRows = false;
            this.dgvFamily.AllowUserToResizeRows = false;
            this.dgvFamily.AutoGenerateColumns = false;
            this.dgvFamily.BackgroundColor = System.Drawing.Color.White;
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle2.BackColor = System.Drawing.SystemColors.Control;
            cellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFamily.ColumnHeadersDefaultCellStyle = cellStyle2;
            this.dgvFamily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFamily.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fIODataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvFamily.DataSource = this.dsFamily;
            this.dgvFamily.DataMember = "Family";
            this.dgvFamily.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFamily.Location = new System.Drawing.Point(6, 139);
            this.dgvFamily.Name = "dgvFamily";
            this.dgvFamily.RowHeadersVisible = false;
            this.dgvFamily.RowTemplate.Height = 19;
            this.dgvFamily.Size = new System.Drawing.Size(502, 127);
            this.dgvFamily.TabIndex = 14;
            // 
            // vistaSeparator1
            // 
            this.vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator1.Location = new System.Drawing.Point(6, 88);
            this.vistaSeparator1.Name = "vistaSeparator1";
            this.vistaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Indigo;
            this.vistaSeparator1.Size = new System.Drawing.Size(501, 1);
            this.vistaSeparator1.TabIndex = 8;
            this.vistaSeparator1.TabStop = false;
            // 
            // vistaSeparator2
            // 
            this.vistaSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator2.Location = new System.Drawing.Point(6, 485);
            this.vistaSeparator2.Name = "vistaSeparator2";
            this.vistaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Indigo;
            this.vistaSeparator2.Size = new System.Drawing.Size(501, 1);
            this.vistaSeparator2.TabIndex = 23;
            this.vistaSeparator2.TabStop = false;
            // 
            // vistaSeparator3
            // 
            this.vistaSeparator3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator3.Location = new System.Drawing.Point(7, 618);
            this.vistaSeparator3.Name = "vistaSeparator3";
            this.vistaSeparator3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator3.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Indigo;
            this.vistaSeparator3.Size = new System.Drawing.Size(501, 1);
            this.vistaSeparator3.TabIndex = 28;
            this.vistaSeparator3.TabStop = false;
            // 
            // vistaSeparator4
            // 
            this.vistaSeparator4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator4.Location = new System.Drawing.Point(7, 666);
            this.vistaSeparator4.Name = "vistaSeparator4";
            this.vistaSeparator4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator4.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Indigo;
            this.vistaSeparator4.Size = new System.Drawing.Size(501, 1);
            this.vistaSeparator4.TabIndex = 33;
            this.vistaSeparator4.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(185, 625);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 35);
            this.label2.TabIndex = 30;
            this.label2.Text = "Количество распечатанных справок:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCount
            // 
            this.tbCount.Location = new System.Drawing.Point(321, 634);
            this.tbCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.tbCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbCount.Name = "tbCount";
            this.tbCount.Size = new System.Drawing.Size(42, 21);
            this.tbCount.TabIndex = 31;
            this.tbCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tbNum
            // 
            this.tbNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsFamily, "ID.ID", true));
            this.tbNum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbNum.Location = new System.Drawing.Point(6, 21);
            this.tbNum.Name = "tbNum";
            this.tbNum.Size = new System.Drawing.Size(95, 21);
            this.tbNum.TabIndex = 2;
            // 
            // ixdariaSeparator2
            // 
            this.ixdariaSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ixdariaSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator2.Location = new System.Drawing.Point(6, 119);
            this.ixdariaSeparator2.Name = "ixdariaSeparator2";
            this.ixdariaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Indigo;
            this.ixdariaSeparator2.Size = new System.Drawing.Size(501, 1);
            this.ixdariaSeparator2.TabIndex = 12;
            this.ixdariaSeparator2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(3, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(235, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Зарегистрированные на день смерти:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(3, 489);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Должностные лица:";
            // 
            // dtpOnDate
            // 
            this.dtpOnDate.CustomFormat = "dd.MM.yyyy";
            this.dtpOnDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOnDate.Location = new System.Drawing.Point(94, 95);
            this.dtpOnDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpOnDate.Name = "dtpOnDate";
            this.dtpOnDate.NullValue = "";
            this.dtpOnDate.ShortYearDelimiter = '$';
            this.dtpOnDate.Size = new System.Drawing.Size(95, 20);
            this.dtpOnDate.TabIndex = 10;
            this.dtpOnDate.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
            this.dtpOnDate.ValueChanged += new System.EventHandler(this.LoadReferenceTo);
            // 
            // btResponsibleUp
            // 
            this.btResponsibleUp.AnimationLength = 100;
            this.btResponsibleUp.BackColor = System.Drawing.Color.Gainsboro;
            this.btResponsibleUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btResponsibleUp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btResponsibleUp.ForeColor = System.Drawing.Color.Black;
            this.btResponsibleUp.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btResponsibleUp.Image = global::IXDARIA.SysaVio.Reports.ReportsRes.arrow_up;
            this.btResponsibleUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btResponsibleUp.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btResponsibleUp.Location = new System.Drawing.Point(483, 505);
            this.btResponsibleUp.Name = "btResponsibleUp";
            this.btResponsibleUp.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btResponsibleUp.Size = new System.Drawing.Size(24, 38);
            this.btResponsibleUp.TabIndex = 26;
            this.btResponsibleUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btResponsibleUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btResponsibleUp, "Переместить ответственного выше в списке");
            this.btResponsibleUp.Click += new System.EventHandler(this.btResponsibleUp_Click);
            // 
            // btResponsibleDown
            // 
            this.btResponsibleDown.AnimationLength = 100;
            this.btResponsibleDown.BackColor = System.Drawing.Color.Gainsboro;
            this.btResponsibleDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btResponsibleDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btResponsibleDown.ForeColor = System.Drawing.Color.Black;
            this.btResponsibleDown.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btResponsibleDown.Image = global::IXDARIA.SysaVio.Reports.ReportsRes.arrow_down;
            this.btResponsibleDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btResponsibleDown.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btResponsibleDown.Location = new System.Drawing.Point(483, 549);
            this.btResponsibleDown.Name = "btResponsibleDown";
            this.btResponsibleDown.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btResponsibleDown.Size = new System.Drawing.Size(24, 38);
            this.btResponsibleDown.TabIndex = 27;
            this.btResponsibleDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btResponsibleDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btResponsibleDown, "Переместить ответственного ниже в списке");
            this.btResponsibleDown.Click += new System.EventHandler(this.btResponsibleDown_Click);
            // 
            // cmsReg
            // 
            this.cmsReg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.занестиВЖурналToolStripMenuItem,
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem});
            this.cmsReg.Name = "cmsReg";
            this.cmsReg.Size = new System.Drawing.Size(358, 48);
            // 
            // занестиВЖурналToolStripMenuItem
            // 
            this.занестиВЖурналToolStripMenuItem.Name = "занестиВЖурналToolStripMenuItem";
            this.занестиВЖурналToolStripMenuItem.Size = new System.Drawing.Size(357, 22);
            this.занестиВЖурналToolStripMenuItem.Text = "Занести в журнал";
            // 
            // занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem
            // 
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Image = global::IXDARIA.SysaVio.Reports.ReportsRes.attach;
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Name = "занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem";
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Size = new System.Drawing.Size(357, 22);
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Text = "Занести в журнал с вложением документа справки";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(3, 269);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(212, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Проживающие на данный момент:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            cellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle3.BackColor = System.Drawing.SystemColors.Control;
            cellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = cellStyle3;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.HEADRELATION,
            this.FAMILYRELATION,
            this.fIODataGridViewTextBoxColumn2,
            this.hEADRELATIONDataGridViewTextBoxColumn,
            this.fAMILYRELATIONDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.dsFamily;
            this.dataGridView1.DataMember = "CurrentFamily";
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(6, 285);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 19;
            this.dataGridView1.Size = new System.Drawing.Size(502, 125);
            this.dataGridView1.TabIndex = 16;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "FIO";
            this.Column1.FillWeight = 50F;
            this.Column1.HeaderText = "ФИО";
            this.Column1.Name = "Column1";
            // 
            // HEADRELATION
            // 
            this.HEADRELATION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HEADRELATION.DataPropertyName = "HEADRELATION";
            this.HEADRELATION.FillWeight = 25F;
            this.HEADRELATION.HeaderText = "Отношение к главе";
            this.HEADRELATION.Name = "HEADRELATION";
            // 
            // FAMILYRELATION
            // 
            this.FAMILYRELATION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FAMILYRELATION.DataPropertyName = "FAMILYRELATION";
            this.FAMILYRELATION.DataSource = this.dsFamily;
            this.FAMILYRELATION.DisplayMember = "Relations.Title";
            this.FAMILYRELATION.FillWeight = 25F;
            this.FAMILYRELATION.HeaderText = "Отношение";
            this.FAMILYRELATION.Name = "FAMILYRELATION";
            this.FAMILYRELATION.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FAMILYRELATION.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FAMILYRELATION.ValueMember = "Relations.Title";
            // 
            // fIODataGridViewTextBoxColumn2
            // 
            this.fIODataGridViewTextBoxColumn2.DataPropertyName = "FIO";
            this.fIODataGridViewTextBoxColumn2.HeaderText = "FIO";
            this.fIODataGridViewTextBoxColumn2.Name = "fIODataGridViewTextBoxColumn2";
            this.fIODataGridViewTextBoxColumn2.Visible = false;
            // 
            // hEADRELATIONDataGridViewTextBoxColumn
            // 
            this.hEADRELATIONDataGridViewTextBoxColumn.DataPropertyName = "HEADRELATION";
            this.hEADRELATIONDataGridViewTextBoxColumn.HeaderText = "HEADRELATION";
            this.hEADRELATIONDataGridViewTextBoxColumn.Name = "hEADRELATIONDataGridViewTextBoxColumn";
            this.hEADRELATIONDataGridViewTextBoxColumn.Visible = false;
            // 
            // fAMILYRELATIONDataGridViewTextBoxColumn
            // 
            this.fAMILYRELATIONDataGridViewTextBoxColumn.DataPropertyName = "FAMILYRELATION";
            this.fAMILYRELATIONDataGridViewTextBoxColumn.HeaderText = "FAMILYRELATION";
            this.fAMILYRELATIONDataGridViewTextBoxColumn.Name = "fAMILYRELATIONDataGridViewTextBoxColumn";
            this.fAMILYRELATIONDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // cbPrintIcon
            // 
            this.cbPrintIcon.AutoSize = true;
            this.cbPrintIcon.Checked = true;
            this.cbPrintIcon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintIcon.Location = new System.Drawing.Point(368, 96);
            this.cbPrintIcon.Name = "cbPrintIcon";
            this.cbPrintIcon.Size = new System.Drawing.Size(119, 17);
            this.cbPrintIcon.TabIndex = 35;
            this.cbPrintIcon.Text = "Печатать эмблему";
            this.cbPrintIcon.UseVisualStyleBackColor = true;
            // 
            // ucInsertInJournal
            // 
            this.ucInsertInJournal.Enabled = false;
            this.ucInsertInJournal.Location = new System.Drawing.Point(369, 625);
            this.ucInsertInJournal.Name = "ucInsertInJournal";
            this.ucInsertInJournal.Size = new System.Drawing.Size(136, 35);
            this.ucInsertInJournal.TabIndex = 32;
            // 
            // cHKDataGridViewTextBoxColumn
            // 
            this.cHKDataGridViewTextBoxColumn.DataPropertyName = "CHK";
            this.cHKDataGridViewTextBoxColumn.FalseValue = "0";
            this.cHKDataGridViewTextBoxColumn.HeaderText = "";
            this.cHKDataGridViewTextBoxColumn.Name = "cHKDataGridViewTextBoxColumn";
            this.cHKDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cHKDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cHKDataGridViewTextBoxColumn.TrueValue = "1";
            this.cHKDataGridViewTextBoxColumn.Width = 30;
            // 
            // fIODataGridViewTextBoxColumn
            // 
            this.fIODataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.fIODataGridViewTextBoxColumn.DataPropertyName = "FIO";
            this.fIODataGridViewTextBoxColumn.HeaderText = "ФИО";
            this.fIODataGridViewTextBoxColumn.Name = "fIODataGridViewTextBoxColumn";
            this.fIODataGridViewTextBoxColumn.ReadOnly = true;
            this.fIODataGridViewTextBoxColumn.Width = 55;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Должность";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tITLEDataGridViewTextBoxColumn.Width = 89;
            // 
            // fIODataGridViewTextBoxColumn1
            // 
            this.fIODataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fIODataGridViewTextBoxColumn1.DataPropertyName = "FIO";
            this.fIODataGridViewTextBoxColumn1.FillWeight = 50F;
            this.fIODataGridViewTextBoxColumn1.HeaderText = "ФИО";
            this.fIODataGridViewTextBoxColumn1.Name = "fIODataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "HEADRELATION";
            this.dataGridViewTextBoxColumn1.FillWeight = 25F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Отношение к главе";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FAMILYRELATION";
            this.dataGridViewTextBoxColumn2.DataSource = this.dsFamily;
            this.dataGridViewTextBoxColumn2.DisplayMember = "Relations.Title";
            this.dataGridViewTextBoxColumn2.FillWeight = 25F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Отношение";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn2.ValueMember = "Relations.Title";
            // 
            // basementPanel
            // 
            this.basementPanel.Controls.Add(this.cbChooseBase);
            this.basementPanel.Controls.Add(this.label6);
            this.basementPanel.Controls.Add(this.cbAddNote);
            this.basementPanel.Location = new System.Drawing.Point(7, 454);
            this.basementPanel.Name = "basementPanel";
            this.basementPanel.Size = new System.Drawing.Size(499, 25);
            this.basementPanel.TabIndex = 47;
            // 
            // cbChooseBase
            // 
            this.cbChooseBase.FormattingEnabled = true;
            this.cbChooseBase.Items.AddRange(new object[] {
            "Похозяйственная книга",
            "Домовая книга",
            "Поквартирная карточка"});
            this.cbChooseBase.Location = new System.Drawing.Point(122, 2);
            this.cbChooseBase.Name = "cbChooseBase";
            this.cbChooseBase.Size = new System.Drawing.Size(223, 21);
            this.cbChooseBase.TabIndex = 51;
            this.cbChooseBase.SelectedValueChanged += new System.EventHandler(this.cbChooseBase_SelectedValueChanged);
            this.cbChooseBase.TextChanged += new System.EventHandler(this.cbChooseBase_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Выбрать основание:";
            // 
            // cbAddNote
            // 
            this.cbAddNote.AutoSize = true;
            this.cbAddNote.Location = new System.Drawing.Point(351, 4);
            this.cbAddNote.Name = "cbAddNote";
            this.cbAddNote.Size = new System.Drawing.Size(139, 17);
            this.cbAddNote.TabIndex = 23;
            this.cbAddNote.Text = "Добавить примечание";
            this.cbAddNote.UseVisualStyleBackColor = true;
            this.cbAddNote.Visible = false;
            // 
            // referencePanelAndExtracts
            // 
            this.referencePanelAndExtracts.Controls.Add(this.rbTitleCallExtract);
            this.referencePanelAndExtracts.Controls.Add(this.rbTitleCallReference);
            this.referencePanelAndExtracts.Location = new System.Drawing.Point(342, 2);
            this.referencePanelAndExtracts.Name = "referencePanelAndExtracts";
            this.referencePanelAndExtracts.Size = new System.Drawing.Size(164, 17);
            this.referencePanelAndExtracts.TabIndex = 48;
            // 
            // rbTitleCallExtract
            // 
            this.rbTitleCallExtract.AutoSize = true;
            this.rbTitleCallExtract.Location = new System.Drawing.Point(87, -2);
            this.rbTitleCallExtract.Name = "rbTitleCallExtract";
            this.rbTitleCallExtract.Size = new System.Drawing.Size(68, 17);
            this.rbTitleCallExtract.TabIndex = 48;
            this.rbTitleCallExtract.TabStop = true;
            this.rbTitleCallExtract.Text = "Выписка";
            this.rbTitleCallExtract.UseVisualStyleBackColor = true;
            this.rbTitleCallExtract.Visible = false;
            this.rbTitleCallExtract.CheckedChanged += new System.EventHandler(this.rbTitleCallAll_CheckedChanged);
            // 
            // rbTitleCallReference
            // 
            this.rbTitleCallReference.AutoSize = true;
            this.rbTitleCallReference.Location = new System.Drawing.Point(4, -2);
            this.rbTitleCallReference.Name = "rbTitleCallReference";
            this.rbTitleCallReference.Size = new System.Drawing.Size(68, 17);
            this.rbTitleCallReference.TabIndex = 47;
            this.rbTitleCallReference.TabStop = true;
            this.rbTitleCallReference.Text = "Справка";
            this.rbTitleCallReference.UseVisualStyleBackColor = true;
            this.rbTitleCallReference.Visible = false;
            this.rbTitleCallReference.CheckedChanged += new System.EventHandler(this.rbTitleCallAll_CheckedChanged);
            // 
            // cbBasedOn
            // 
            this.cbBasedOn.AutoSize = true;
            this.cbBasedOn.Enabled = false;
            this.cbBasedOn.Location = new System.Drawing.Point(6, 595);
            this.cbBasedOn.Name = "cbBasedOn";
            this.cbBasedOn.Size = new System.Drawing.Size(152, 17);
            this.cbBasedOn.TabIndex = 49;
            this.cbBasedOn.Text = "Действует на основании";
            this.cbBasedOn.UseVisualStyleBackColor = true;
            this.cbBasedOn.CheckedChanged += new System.EventHandler(this.cbBasedOn_CheckedChanged);
            // 
            // fmOnDeathReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(513, 715);
            this.Controls.Add(this.cbBasedOn);
            this.Controls.Add(this.referencePanelAndExtracts);
            this.Controls.Add(this.basementPanel);
            this.Controls.Add(this.cbPrintIcon);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.ucInsertInJournal);
            this.Controls.Add(this.btResponsibleDown);
            this.Controls.Add(this.btResponsibleUp);
            this.Controls.Add(this.dgvResponsible);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ixdariaSeparator2);
            this.Controls.Add(this.dgvFamily);
            this.Controls.Add(this.tbNum);
            this.Controls.Add(this.tbCount);
            this.Controls.Add(this.vistaSeparator4);
            this.Controls.Add(this.vistaSeparator3);
            this.Controls.Add(this.vistaSeparator2);
            this.Controls.Add(this.vistaSeparator1);
            this.Controls.Add(this.btnEditRecipients);
            this.Controls.Add(this.cbGivenTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblGivenTo);
            this.Controls.Add(this.dtpOnDate);
            this.Controls.Add(this.dtpReportDate);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.ToEdit);
            this.Controls.Add(this.ToLabel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(425, 350);
            this.Name = "fmOnDeathReport";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Добавить примечание";
            this.Shown += new System.EventHandler(this.fmOnDeathReport_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dsFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtResponsible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTableTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponsible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResponsible)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsResponsible.Sort = "orderval";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
            this.cmsReg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.basementPanel.ResumeLayout(false);
            this.basementPanel.PerformLayout();
            this.referencePanelAndExtracts.ResumeLayout(false);
            this.referencePanelAndExtracts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ToLabel;
        private System.Windows.Forms.TextBox ToEdit;
        private System.Windows.Forms.Label lblDate;
        private IXDARIA.Core.Controls.ixdariaButton btnClose;
        private IXDARIA.Core.Controls.ixdariaButton btnGenerate;
        private System.Data.DataTable dtFamily;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataTable dtResponsible;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.Label lblNum;
        private System.Data.DataTable dtTableTo;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        public System.Data.DataSet dsFamily;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Windows.Forms.Label lblToDate;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpReportDate;
        private System.Data.DataColumn dataColumn30;
        private System.Windows.Forms.Label lblGivenTo;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Windows.Forms.DataGridView dgvResponsible;
        private System.Windows.Forms.ComboBox cbGivenTo;
        private IXDARIA.Core.Controls.ixdariaButton btnEditRecipients;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator2;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator3;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator4;
        private System.Windows.Forms.DataGridView dgvFamily;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown tbCount;
        private System.Windows.Forms.TextBox tbNum;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpOnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIODataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn2;
        private IXDARIA.Core.Controls.ixdariaButton btResponsibleUp;
        private IXDARIA.Core.Controls.ixdariaButton btResponsibleDown;
        private System.Data.DataColumn dataColumn45;
        private System.Windows.Forms.BindingSource bsResponsible;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip cmsReg;
        private System.Windows.Forms.ToolStripMenuItem занестиВЖурналToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem;
        private Controls.ucInsertInJournal ucInsertInJournal;
        private System.Data.DataTable dataTable5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn HEADRELATION;
        private System.Windows.Forms.DataGridViewComboBoxColumn FAMILYRELATION;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIODataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn hEADRELATIONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fAMILYRELATIONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox cbPrintIcon;
        private System.Windows.Forms.Panel basementPanel;
        private System.Windows.Forms.CheckBox cbAddNote;
        private System.Windows.Forms.Panel referencePanelAndExtracts;
        private System.Windows.Forms.RadioButton rbTitleCallExtract;
        private System.Windows.Forms.RadioButton rbTitleCallReference;
        private System.Windows.Forms.CheckBox cbBasedOn;
        private System.Data.DataColumn dataColumn32;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cHKDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIODataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.ComboBox cbChooseBase;
        private System.Windows.Forms.Label label6;
    }
}
