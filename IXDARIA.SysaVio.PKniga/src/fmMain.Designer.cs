namespace IXDARIA.SysaVio.PKniga
{
    partial class fmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmMain));
            this.cp = new IXDARIA.Core.Controls.ControlPanel();
            this.cbSortPersonsAlf = new System.Windows.Forms.CheckBox();
            this.btPersonHistory = new IXDARIA.Core.Controls.ixdariaButton();
            this.btNotices = new IXDARIA.Core.Controls.ixdariaButton();
            this.btDelPerson = new IXDARIA.Core.Controls.ixdariaButton();
            this.btNewPerson = new IXDARIA.Core.Controls.ixdariaButton();
            this.lblPersons = new IXDARIA.Core.Controls.ixdariaLabel();
            this.vsPersons = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.dgvPersons = new System.Windows.Forms.DataGridView();
            this.sURNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pATRONYMICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IS_DARK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OVER_FARM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPersons = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new IXDARIA.SysaVio.PKniga.dstMain();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ixdariaDateTimePicker2 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ixdariaDateTimePicker1 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.atbMainAddress = new IXDARIA.Core.Controls.ixdariaTextBoxAddress();
            this.btLSHist = new IXDARIA.Core.Controls.ixdariaButton();
            this.ixdariaShadowBorder1 = new IXDARIA.Core.Controls.ixdariaBorder();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbElect = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbAccountNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbPage = new System.Windows.Forms.TextBox();
            this.cboxBookID = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.bsPknigaBooks = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.ixdariaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.btApply = new IXDARIA.Core.Controls.ixdariaButton();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.cmsN = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmPrintedReports = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCustomsList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustoms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomsSep = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsDel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.удалитьИОставитьСсылкуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnOverFarm = new System.Windows.Forms.Panel();
            this.lNote = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.ixdariaShadowLine4 = new IXDARIA.Core.Controls.ixdariaShadowLine();
            this.llCloseMessage = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.llEditOverFarm = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.lblOverFarmInfo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ixdariaShadowLine1 = new IXDARIA.Core.Controls.ixdariaShadowLine();
            this.ixdariaShadowLine2 = new IXDARIA.Core.Controls.ixdariaShadowLine();
            this.ixdariaShadowLine3 = new IXDARIA.Core.Controls.ixdariaShadowLine();
            this.lblNoPersons = new System.Windows.Forms.Label();
            this.cp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPknigaBooks)).BeginInit();
            this.panel2.SuspendLayout();
            this.cmsN.SuspendLayout();
            this.cmsDel.SuspendLayout();
            this.pnOverFarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cp
            // 
            this.cp.AutoShow = false;
            this.cp.BackColor = System.Drawing.Color.FromArgb(226, 237, 247);
            this.cp.ComponentContainer = this;
            this.cp.Controls.Add(this.cbSortPersonsAlf);
            this.cp.Controls.Add(this.btPersonHistory);
            this.cp.Controls.Add(this.btNotices);
            this.cp.Controls.Add(this.btDelPerson);
            this.cp.Controls.Add(this.btNewPerson);
            this.cp.Controls.Add(this.lblPersons);
            this.cp.Controls.Add(this.vsPersons);
            this.cp.Controls.Add(this.dgvPersons);
            this.cp.DefaultItemPadding = 0;
            this.cp.DefaultTopPadding = 5;
            this.cp.Dock = System.Windows.Forms.DockStyle.Left;
            this.cp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cp.Location = new System.Drawing.Point(0, 50);
            this.cp.Name = "cp";
            this.cp.Padding = new System.Windows.Forms.Padding(3);
            this.cp.Size = new System.Drawing.Size(265, 646);
            this.cp.TabIndex = 1;
            this.cp.AfterShow += new System.EventHandler(this.cp_AfterShow);
            // 
            // cbSortPersonsAlf
            // 
            this.cbSortPersonsAlf.AutoSize = true;
            this.cbSortPersonsAlf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbSortPersonsAlf.Location = new System.Drawing.Point(169, 428);
            this.cbSortPersonsAlf.Name = "cbSortPersonsAlf";
            this.cbSortPersonsAlf.Size = new System.Drawing.Size(78, 17);
            this.cbSortPersonsAlf.TabIndex = 7;
            this.cbSortPersonsAlf.Text = "По алфав.";
            this.cbSortPersonsAlf.UseVisualStyleBackColor = true;
            this.cbSortPersonsAlf.CheckedChanged += new System.EventHandler(this.cbSortPersonsAlf_CheckedChanged);
            // 
            // btPersonHistory
            // 
            this.btPersonHistory.AnimationLength = 100;
            this.btPersonHistory.BackColor = System.Drawing.Color.Gainsboro;
            this.btPersonHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPersonHistory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btPersonHistory.ForeColor = System.Drawing.Color.Black;
            this.btPersonHistory.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btPersonHistory.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.calendar;
            this.btPersonHistory.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btPersonHistory.Location = new System.Drawing.Point(175, 617);
            this.btPersonHistory.Name = "btPersonHistory";
            this.btPersonHistory.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btPersonHistory.Size = new System.Drawing.Size(24, 24);
            this.btPersonHistory.TabIndex = 4;
            this.btPersonHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btPersonHistory, "Обзор предыдущие мест жительства");
            this.btPersonHistory.Click += new System.EventHandler(this.btPersonHistory_Click);
            // 
            // btNotices
            // 
            this.btNotices.AnimationLength = 100;
            this.btNotices.BackColor = System.Drawing.Color.Gainsboro;
            this.btNotices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNotices.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btNotices.ForeColor = System.Drawing.Color.Black;
            this.btNotices.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btNotices.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.note;
            this.btNotices.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btNotices.Location = new System.Drawing.Point(3, 617);
            this.btNotices.Name = "btNotices";
            this.btNotices.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btNotices.Size = new System.Drawing.Size(166, 24);
            this.btNotices.TabIndex = 3;
            this.btNotices.Text = "Выходные формы";
            this.btNotices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNotices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btNotices.Click += new System.EventHandler(this.btNotices_Click);
            // 
            // btDelPerson
            // 
            this.btDelPerson.AnimationLength = 100;
            this.btDelPerson.BackColor = System.Drawing.Color.Gainsboro;
            this.btDelPerson.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDelPerson.ForeColor = System.Drawing.Color.Black;
            this.btDelPerson.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btDelPerson.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.btDelPerson.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDelPerson.Location = new System.Drawing.Point(235, 617);
            this.btDelPerson.Name = "btDelPerson";
            this.btDelPerson.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDelPerson.Size = new System.Drawing.Size(24, 24);
            this.btDelPerson.TabIndex = 6;
            this.btDelPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btDelPerson, "Исключение жителя из хозяйства или удаление из базы данных");
            this.btDelPerson.Click += new System.EventHandler(this.btDelPerson_Click);
            // 
            // btNewPerson
            // 
            this.btNewPerson.AnimationLength = 100;
            this.btNewPerson.BackColor = System.Drawing.Color.Gainsboro;
            this.btNewPerson.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btNewPerson.ForeColor = System.Drawing.Color.Black;
            this.btNewPerson.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btNewPerson.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.user_add;
            this.btNewPerson.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btNewPerson.Location = new System.Drawing.Point(205, 617);
            this.btNewPerson.Name = "btNewPerson";
            this.btNewPerson.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btNewPerson.Size = new System.Drawing.Size(24, 24);
            this.btNewPerson.TabIndex = 5;
            this.btNewPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btNewPerson, "Добавление жителя в хозяйство из справочника или создание нового");
            this.btNewPerson.Click += new System.EventHandler(this.btNewPerson_Click);
            // 
            // lblPersons
            // 
            this.lblPersons.AutoSize = true;
            this.lblPersons.BackColor = System.Drawing.Color.Transparent;
            this.lblPersons.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPersons.ForeColor = System.Drawing.Color.Black;
            this.lblPersons.Location = new System.Drawing.Point(1, 429);
            this.lblPersons.Name = "lblPersons";
            this.lblPersons.Size = new System.Drawing.Size(167, 13);
            this.lblPersons.TabIndex = 0;
            this.lblPersons.Text = "Список жителей хозяйства:";
            // 
            // vsPersons
            // 
            this.vsPersons.BackColor = System.Drawing.Color.Black;
            this.vsPersons.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            this.vsPersons.Location = new System.Drawing.Point(0, 424);
            this.vsPersons.Name = "vsPersons";
            this.vsPersons.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vsPersons.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Gray;
            this.vsPersons.Size = new System.Drawing.Size(265, 1);
            this.vsPersons.TabIndex = 1;
            this.vsPersons.TabStop = false;
            // 
            // dgvPersons
            // 
            this.dgvPersons.AllowUserToAddRows = false;
            this.dgvPersons.AllowUserToDeleteRows = false;
            this.dgvPersons.AllowUserToResizeColumns = false;
            this.dgvPersons.AllowUserToResizeRows = false;
            this.dgvPersons.AutoGenerateColumns = false;
            this.dgvPersons.BackgroundColor = System.Drawing.Color.White;
            this.dgvPersons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPersons.ColumnHeadersVisible = false;
            this.dgvPersons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sURNAMEDataGridViewTextBoxColumn,
            this.nAMEDataGridViewTextBoxColumn,
            this.pATRONYMICDataGridViewTextBoxColumn,
            this.IS_DARK,
            this.OVER_FARM});
            this.dgvPersons.DataSource = this.bsPersons;
            this.dgvPersons.Location = new System.Drawing.Point(3, 445);
            this.dgvPersons.Name = "dgvPersons";
            this.dgvPersons.ReadOnly = true;
            this.dgvPersons.RowHeadersVisible = false;
            this.dgvPersons.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            // Mono draws no text in a selected row lower than 20 pixels
            this.dgvPersons.RowTemplate.Height = 20;
            this.dgvPersons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPersons.ShowCellToolTips = false;
            this.dgvPersons.Size = new System.Drawing.Size(258, 169);
            this.dgvPersons.TabIndex = 2;
            this.dgvPersons.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPersons_RowLeave);
            this.dgvPersons.SelectionChanged += new System.EventHandler(this.dgvPersons_SelectionChanged);
            // 
            // sURNAMEDataGridViewTextBoxColumn
            // 
            this.sURNAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.sURNAMEDataGridViewTextBoxColumn.DataPropertyName = "SURNAME";
            this.sURNAMEDataGridViewTextBoxColumn.HeaderText = "SURNAME";
            this.sURNAMEDataGridViewTextBoxColumn.Name = "sURNAMEDataGridViewTextBoxColumn";
            this.sURNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.sURNAMEDataGridViewTextBoxColumn.Width = 5;
            // 
            // nAMEDataGridViewTextBoxColumn
            // 
            this.nAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nAMEDataGridViewTextBoxColumn.HeaderText = "NAME";
            this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.nAMEDataGridViewTextBoxColumn.Width = 5;
            // 
            // pATRONYMICDataGridViewTextBoxColumn
            // 
            this.pATRONYMICDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.pATRONYMICDataGridViewTextBoxColumn.DataPropertyName = "PATRONYMIC";
            this.pATRONYMICDataGridViewTextBoxColumn.HeaderText = "PATRONYMIC";
            this.pATRONYMICDataGridViewTextBoxColumn.Name = "pATRONYMICDataGridViewTextBoxColumn";
            this.pATRONYMICDataGridViewTextBoxColumn.ReadOnly = true;
            this.pATRONYMICDataGridViewTextBoxColumn.Width = 5;
            // 
            // IS_DARK
            // 
            this.IS_DARK.DataPropertyName = "IS_DARK";
            this.IS_DARK.HeaderText = "IS_DARK";
            this.IS_DARK.Name = "IS_DARK";
            this.IS_DARK.ReadOnly = true;
            this.IS_DARK.Visible = false;
            // 
            // OVER_FARM
            // 
            this.OVER_FARM.DataPropertyName = "OVER_FARM";
            this.OVER_FARM.HeaderText = "OVER_FARM";
            this.OVER_FARM.Name = "OVER_FARM";
            this.OVER_FARM.ReadOnly = true;
            this.OVER_FARM.Visible = false;
            // 
            // bsPersons
            // 
            this.bsPersons.DataSource = this.dst;
            this.bsPersons.DataMember = "PERSONS";
            this.bsPersons.Filter = "";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstMain";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(226, 237, 247);
            this.panel1.Controls.Add(this.ixdariaDateTimePicker2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.ixdariaDateTimePicker1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.atbMainAddress);
            this.panel1.Controls.Add(this.btLSHist);
            this.panel1.Controls.Add(this.ixdariaShadowBorder1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbElect);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbAccountNumber);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tbPage);
            this.panel1.Controls.Add(this.cboxBookID);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(902, 50);
            this.panel1.TabIndex = 0;
            // 
            // ixdariaDateTimePicker2
            // 
            this.ixdariaDateTimePicker2.CustomFormat = "dd.MM.yyyy";
            this.ixdariaDateTimePicker2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "HOUSE_BOOK_DATE", true));
            this.ixdariaDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ixdariaDateTimePicker2.Location = new System.Drawing.Point(817, 3);
            this.ixdariaDateTimePicker2.MinimumSize = new System.Drawing.Size(83, 20);
            this.ixdariaDateTimePicker2.Name = "ixdariaDateTimePicker2";
            this.ixdariaDateTimePicker2.NullValue = "";
            this.ixdariaDateTimePicker2.ShortYearDelimiter = 35;
            this.ixdariaDateTimePicker2.Size = new System.Drawing.Size(83, 20);
            this.ixdariaDateTimePicker2.TabIndex = 14;
            this.ixdariaDateTimePicker2.Value = new System.DateTime(2012, 11, 5, 15, 37, 45, 334);
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "PKNIGA_FARMS";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(735, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Дата дом. кн.:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(626, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "№ дом. кн.:";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "HOUSE_BOOK_NUMBER", true));
            this.textBox1.Location = new System.Drawing.Point(695, 3);
            this.textBox1.MaxLength = 25;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(40, 20);
            this.textBox1.TabIndex = 12;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ToBan_KeyPress);
            // 
            // ixdariaDateTimePicker1
            // 
            this.ixdariaDateTimePicker1.CustomFormat = "dd.MM.yyyy";
            this.ixdariaDateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "CREATE_DATE", true));
            this.ixdariaDateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ixdariaDateTimePicker1.Location = new System.Drawing.Point(434, 3);
            this.ixdariaDateTimePicker1.MinimumSize = new System.Drawing.Size(83, 20);
            this.ixdariaDateTimePicker1.Name = "ixdariaDateTimePicker1";
            this.ixdariaDateTimePicker1.NullValue = "";
            this.ixdariaDateTimePicker1.ShortYearDelimiter = 35;
            this.ixdariaDateTimePicker1.Size = new System.Drawing.Size(83, 20);
            this.ixdariaDateTimePicker1.TabIndex = 8;
            this.ixdariaDateTimePicker1.Value = new System.DateTime(2012, 11, 5, 15, 37, 45, 334);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(375, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Дата ЛС:";
            // 
            // atbMainAddress
            // 
            this.atbMainAddress.BackColor = System.Drawing.SystemColors.Window;
            this.atbMainAddress.Database = null;
            this.atbMainAddress.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bs, "ADDRESS_ID", true));
            this.atbMainAddress.EditorConfiguration.AllowAddress = true;
            this.atbMainAddress.EditorConfiguration.AllowExternal = false;
            this.atbMainAddress.EditorConfiguration.AllowLocation = false;
            this.atbMainAddress.FocusSelect = false;
            this.atbMainAddress.ID = null;
            this.atbMainAddress.Location = new System.Drawing.Point(50, 27);
            this.atbMainAddress.Name = "atbMainAddress";
            this.atbMainAddress.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.atbMainAddress.PromptForeColor = System.Drawing.Color.Silver;
            this.atbMainAddress.PromptText = "";
            this.atbMainAddress.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.atbMainAddress.ReadOnly = true;
            this.atbMainAddress.removeAddressFromDbImmediately = true;
            this.atbMainAddress.Size = new System.Drawing.Size(849, 20);
            this.atbMainAddress.StartID = null;
            this.atbMainAddress.TabIndex = 16;
            this.atbMainAddress.AddressTextChanged += new IXDARIA.Core.Controls.ixdariaAddressTextChangedEvent(this.atbMainAddress_AddressTextChanged);
            // 
            // btLSHist
            // 
            this.btLSHist.AnimationLength = 100;
            this.btLSHist.BackColor = System.Drawing.Color.Gainsboro;
            this.btLSHist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLSHist.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLSHist.ForeColor = System.Drawing.Color.Black;
            this.btLSHist.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btLSHist.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.calendar;
            this.btLSHist.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btLSHist.Location = new System.Drawing.Point(346, 1);
            this.btLSHist.Name = "btLSHist";
            this.btLSHist.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btLSHist.Size = new System.Drawing.Size(29, 24);
            this.btLSHist.TabIndex = 6;
            this.btLSHist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btLSHist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btLSHist, "Обзор предыдущих значений");
            this.btLSHist.Click += new System.EventHandler(this.btLSHist_Click);
            // 
            // ixdariaShadowBorder1
            // 
            this.ixdariaShadowBorder1.Location = new System.Drawing.Point(264, 48);
            this.ixdariaShadowBorder1.Name = "ixdariaShadowBorder1";
            this.ixdariaShadowBorder1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaShadowBorder1.ShadowAlign = IXDARIA.Core.Controls.ShadowAlign.TopLeft;
            this.ixdariaShadowBorder1.Size = new System.Drawing.Size(638, 2);
            this.ixdariaShadowBorder1.TabIndex = 11;
            this.ixdariaShadowBorder1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Адрес:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(517, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "№ изб. уч.:";
            // 
            // tbElect
            // 
            this.tbElect.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "ELECTION_DISTRICT", true));
            this.tbElect.Location = new System.Drawing.Point(584, 3);
            this.tbElect.MaxLength = 25;
            this.tbElect.Name = "tbElect";
            this.tbElect.Size = new System.Drawing.Size(42, 20);
            this.tbElect.TabIndex = 10;
            this.tbElect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ToBan_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "№ ЛС:";
            // 
            // tbAccountNumber
            // 
            this.tbAccountNumber.BackColor = System.Drawing.Color.White;
            this.tbAccountNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "ACCOUNT_NUMBER", true));
            this.tbAccountNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbAccountNumber.Location = new System.Drawing.Point(50, 3);
            this.tbAccountNumber.MaxLength = 15;
            this.tbAccountNumber.Name = "tbAccountNumber";
            this.tbAccountNumber.Size = new System.Drawing.Size(50, 21);
            this.tbAccountNumber.TabIndex = 1;
            this.tbAccountNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ToBan_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(100, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "№ книги:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(209, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "№ страницы:";
            // 
            // tbPage
            // 
            this.tbPage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "BOOK_PAGE", true));
            this.tbPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbPage.Location = new System.Drawing.Point(294, 3);
            this.tbPage.MaxLength = 15;
            this.tbPage.Name = "tbPage";
            this.tbPage.Size = new System.Drawing.Size(50, 21);
            this.tbPage.TabIndex = 5;
            this.tbPage.TextChanged += new System.EventHandler(this.tbPage_TextChanged);
            this.tbPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ToBan_KeyPress);
            // 
            // cboxBookID
            // 
            this.cboxBookID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs, "BOOK_ID", true));
            this.cboxBookID.DataSource = this.bsPknigaBooks;
            this.cboxBookID.DisplayMember = "ID";
            this.cboxBookID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxBookID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cboxBookID.FormattingEnabled = true;
            this.cboxBookID.Location = new System.Drawing.Point(159, 3);
            this.cboxBookID.Name = "cboxBookID";
            this.cboxBookID.Size = new System.Drawing.Size(50, 21);
            this.cboxBookID.TabIndex = 3;
            this.cboxBookID.ValueMember = "ID";
            // 
            // bsPknigaBooks
            // 
            this.bsPknigaBooks.DataSource = this.dst;
            this.bsPknigaBooks.DataMember = "PKNIGA_BOOKS";
            this.bsPknigaBooks.Filter = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ixdariaSeparator1);
            this.panel2.Controls.Add(this.btApply);
            this.panel2.Controls.Add(this.btCancel);
            this.panel2.Controls.Add(this.btOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(265, 661);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(637, 35);
            this.panel2.TabIndex = 3;
            // 
            // ixdariaSeparator1
            // 
            this.ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            this.ixdariaSeparator1.Location = new System.Drawing.Point(6, 1);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Gray;
            this.ixdariaSeparator1.Size = new System.Drawing.Size(628, 2);
            this.ixdariaSeparator1.TabIndex = 0;
            this.ixdariaSeparator1.TabStop = false;
            // 
            // btApply
            // 
            this.btApply.AnimationLength = 100;
            this.btApply.BackColor = System.Drawing.Color.Gainsboro;
            this.btApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btApply.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btApply.ForeColor = System.Drawing.Color.Black;
            this.btApply.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btApply.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btApply.Location = new System.Drawing.Point(559, 6);
            this.btApply.Name = "btApply";
            this.btApply.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btApply.Size = new System.Drawing.Size(75, 24);
            this.btApply.TabIndex = 3;
            this.btApply.Text = "Применить";
            this.btApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btApply.Click += new System.EventHandler(this.btApply_Click);
            // 
            // btCancel
            // 
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCancel.Location = new System.Drawing.Point(478, 6);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 24);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOK.ForeColor = System.Drawing.Color.Black;
            this.btOK.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btOK.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btOK.Location = new System.Drawing.Point(397, 6);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOK.Size = new System.Drawing.Size(75, 24);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // cmsN
            // 
            this.cmsN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPrintedReports,
            this.toolStripMenuItem2,
            this.tsmiCustomsList,
            this.toolStripMenuItem1});
            this.cmsN.Name = "cmsN";
            this.cmsN.Size = new System.Drawing.Size(249, 60);
            // 
            // tsmPrintedReports
            // 
            this.tsmPrintedReports.Name = "tsmPrintedReports";
            this.tsmPrintedReports.Size = new System.Drawing.Size(248, 22);
            this.tsmPrintedReports.Text = "Список сформированных справок по ЛС";
            this.tsmPrintedReports.Click += new System.EventHandler(this.ShowPrintedReports);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(245, 6);
            // 
            // tsmiCustomsList
            // 
            this.tsmiCustomsList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCustoms,
            this.tsmiCustomsSep});
            this.tsmiCustomsList.Name = "tsmiCustomsList";
            this.tsmiCustomsList.Size = new System.Drawing.Size(248, 22);
            this.tsmiCustomsList.Text = "Пользовательские шаблоны";
            // 
            // tsmiCustoms
            // 
            this.tsmiCustoms.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCustoms.Image")));
            this.tsmiCustoms.Name = "tsmiCustoms";
            this.tsmiCustoms.Size = new System.Drawing.Size(219, 22);
            this.tsmiCustoms.Text = "Управление шаблонами...";
            this.tsmiCustoms.Click += new System.EventHandler(this.CustomReports);
            // 
            // tsmiCustomsSep
            // 
            this.tsmiCustomsSep.Name = "tsmiCustomsSep";
            this.tsmiCustomsSep.Size = new System.Drawing.Size(216, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(245, 6);
            // 
            // cmsDel
            // 
            this.cmsDel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.удалитьИОставитьСсылкуToolStripMenuItem,
            this.удалитьToolStripMenuItem});
            this.cmsDel.Name = "cmsDel";
            this.cmsDel.Size = new System.Drawing.Size(253, 48);
            // 
            // удалитьИОставитьСсылкуToolStripMenuItem
            // 
            this.удалитьИОставитьСсылкуToolStripMenuItem.Name = "удалитьИОставитьСсылкуToolStripMenuItem";
            this.удалитьИОставитьСсылкуToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.удалитьИОставитьСсылкуToolStripMenuItem.Text = "Удалить жителя из базы данных";
            this.удалитьИОставитьСсылкуToolStripMenuItem.Click += new System.EventHandler(this.DeletePerson);
            // 
            // удалитьToolStripMenuItem
            // 
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.удалитьToolStripMenuItem.Text = "Исключить жителя из хозяйства";
            this.удалитьToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.ExcludePerson);
            // 
            // pnOverFarm
            // 
            this.pnOverFarm.Controls.Add(this.lNote);
            this.pnOverFarm.Controls.Add(this.lblInfo);
            this.pnOverFarm.Controls.Add(this.ixdariaShadowLine4);
            this.pnOverFarm.Controls.Add(this.llCloseMessage);
            this.pnOverFarm.Controls.Add(this.llEditOverFarm);
            this.pnOverFarm.Controls.Add(this.lblOverFarmInfo);
            this.pnOverFarm.Controls.Add(this.label3);
            this.pnOverFarm.Controls.Add(this.pictureBox1);
            this.pnOverFarm.Controls.Add(this.ixdariaShadowLine1);
            this.pnOverFarm.Controls.Add(this.ixdariaShadowLine2);
            this.pnOverFarm.Controls.Add(this.ixdariaShadowLine3);
            this.pnOverFarm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnOverFarm.Location = new System.Drawing.Point(309, 254);
            this.pnOverFarm.Name = "pnOverFarm";
            this.pnOverFarm.Size = new System.Drawing.Size(556, 163);
            this.pnOverFarm.TabIndex = 2;
            this.pnOverFarm.Visible = false;
            // 
            // lNote
            // 
            this.lNote.AutoSize = true;
            this.lNote.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lNote.Location = new System.Drawing.Point(26, 118);
            this.lNote.Name = "lNote";
            this.lNote.Size = new System.Drawing.Size(357, 36);
            this.lNote.TabIndex = 9;
            this.lNote.Text = "Примечание: \r\n     вся история перемещений отражена в архиве изменений регистрации\r\n     или в таблице \"обзор предыдущих мест жительства\"";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(157, 102);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(41, 13);
            this.lblInfo.TabIndex = 8;
            this.lblInfo.Text = "label10";
            // 
            // ixdariaShadowLine4
            // 
            this.ixdariaShadowLine4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ixdariaShadowLine4.GradientColor1 = System.Drawing.Color.FromArgb(171, 188, 205);
            this.ixdariaShadowLine4.GradientColor2 = System.Drawing.Color.FromArgb(171, 188, 205);
            this.ixdariaShadowLine4.LineWidth = 1;
            this.ixdariaShadowLine4.Location = new System.Drawing.Point(0, 1);
            this.ixdariaShadowLine4.Name = "ixdariaShadowLine4";
            this.ixdariaShadowLine4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ixdariaShadowLine4.ShadowAlign = IXDARIA.Core.Controls.ShadowAlign.BottomRight;
            this.ixdariaShadowLine4.Size = new System.Drawing.Size(1, 159);
            this.ixdariaShadowLine4.TabIndex = 7;
            this.ixdariaShadowLine4.TabStop = false;
            // 
            // llCloseMessage
            // 
            this.llCloseMessage.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llCloseMessage.AutoSize = true;
            this.llCloseMessage.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llCloseMessage.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.cross;
            this.llCloseMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llCloseMessage.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llCloseMessage.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llCloseMessage.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.llCloseMessage.Location = new System.Drawing.Point(419, 10);
            this.llCloseMessage.Name = "llCloseMessage";
            this.llCloseMessage.Padding = new System.Windows.Forms.Padding(18, 0, 0, 3);
            this.llCloseMessage.Size = new System.Drawing.Size(128, 16);
            this.llCloseMessage.TabIndex = 3;
            this.llCloseMessage.TabStop = true;
            this.llCloseMessage.Text = "Закрыть сообщение";
            this.llCloseMessage.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llCloseMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCloseMessage_LinkClicked);
            // 
            // llEditOverFarm
            // 
            this.llEditOverFarm.ActiveLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llEditOverFarm.AutoSize = true;
            this.llEditOverFarm.ForeColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llEditOverFarm.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.llEditOverFarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llEditOverFarm.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llEditOverFarm.LinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llEditOverFarm.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.llEditOverFarm.Location = new System.Drawing.Point(7, 102);
            this.llEditOverFarm.Name = "llEditOverFarm";
            this.llEditOverFarm.Padding = new System.Windows.Forms.Padding(18, 0, 0, 3);
            this.llEditOverFarm.Size = new System.Drawing.Size(144, 16);
            this.llEditOverFarm.TabIndex = 4;
            this.llEditOverFarm.TabStop = true;
            this.llEditOverFarm.Text = "Перейти к хозяйству...";
            this.llEditOverFarm.VisitedLinkColor = System.Drawing.Color.FromArgb(6, 103, 194);
            this.llEditOverFarm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEditOverFarm_LinkClicked);
            // 
            // lblOverFarmInfo
            // 
            this.lblOverFarmInfo.Location = new System.Drawing.Point(48, 29);
            this.lblOverFarmInfo.Name = "lblOverFarmInfo";
            this.lblOverFarmInfo.Size = new System.Drawing.Size(499, 56);
            this.lblOverFarmInfo.TabIndex = 2;
            this.lblOverFarmInfo.Text = "label7";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(48, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(335, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Данный житель проживает сейчас в  хозяйстве:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.error;
            this.pictureBox1.Location = new System.Drawing.Point(10, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ixdariaShadowLine1
            // 
            this.ixdariaShadowLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ixdariaShadowLine1.GradientColor1 = System.Drawing.Color.FromArgb(171, 188, 205);
            this.ixdariaShadowLine1.GradientColor2 = System.Drawing.Color.FromArgb(171, 188, 205);
            this.ixdariaShadowLine1.LineWidth = 1;
            this.ixdariaShadowLine1.Location = new System.Drawing.Point(0, 0);
            this.ixdariaShadowLine1.Name = "ixdariaShadowLine1";
            this.ixdariaShadowLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaShadowLine1.ShadowAlign = IXDARIA.Core.Controls.ShadowAlign.TopLeft;
            this.ixdariaShadowLine1.Size = new System.Drawing.Size(553, 1);
            this.ixdariaShadowLine1.TabIndex = 0;
            this.ixdariaShadowLine1.TabStop = false;
            // 
            // ixdariaShadowLine2
            // 
            this.ixdariaShadowLine2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ixdariaShadowLine2.GradientColor1 = System.Drawing.Color.FromArgb(171, 188, 205);
            this.ixdariaShadowLine2.GradientColor2 = System.Drawing.Color.White;
            this.ixdariaShadowLine2.LineWidth = 3;
            this.ixdariaShadowLine2.Location = new System.Drawing.Point(0, 160);
            this.ixdariaShadowLine2.Name = "ixdariaShadowLine2";
            this.ixdariaShadowLine2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaShadowLine2.ShadowAlign = IXDARIA.Core.Controls.ShadowAlign.BottomRight;
            this.ixdariaShadowLine2.Size = new System.Drawing.Size(553, 3);
            this.ixdariaShadowLine2.TabIndex = 5;
            this.ixdariaShadowLine2.TabStop = false;
            // 
            // ixdariaShadowLine3
            // 
            this.ixdariaShadowLine3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ixdariaShadowLine3.GradientColor1 = System.Drawing.Color.FromArgb(171, 188, 205);
            this.ixdariaShadowLine3.GradientColor2 = System.Drawing.Color.White;
            this.ixdariaShadowLine3.LineWidth = 3;
            this.ixdariaShadowLine3.Location = new System.Drawing.Point(553, 0);
            this.ixdariaShadowLine3.Name = "ixdariaShadowLine3";
            this.ixdariaShadowLine3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ixdariaShadowLine3.ShadowAlign = IXDARIA.Core.Controls.ShadowAlign.BottomRight;
            this.ixdariaShadowLine3.Size = new System.Drawing.Size(3, 163);
            this.ixdariaShadowLine3.TabIndex = 6;
            this.ixdariaShadowLine3.TabStop = false;
            // 
            // lblNoPersons
            // 
            this.lblNoPersons.AutoSize = true;
            this.lblNoPersons.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblNoPersons.Location = new System.Drawing.Point(398, 203);
            this.lblNoPersons.Name = "lblNoPersons";
            this.lblNoPersons.Size = new System.Drawing.Size(381, 48);
            this.lblNoPersons.TabIndex = 4;
            this.lblNoPersons.Text = "В хозяйстве нет ни одного человека.\r\n\r\nДобавьте нового или перейдите к другим разделам хозяйства.";
            this.lblNoPersons.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(902, 696);
            this.ComponentLocation = new System.Drawing.Point(271, 54);
            this.ComponentSize = new System.Drawing.Size(625, 602);
            this.Controls.Add(this.lblNoPersons);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cp);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnOverFarm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            // Mono keeps the client size only for a control box taken away after the border style is set
            this.ControlBox = false;
            this.Name = "fmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Карточка хозяйства";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmMain_FormClosing);
            this.Load += new System.EventHandler(this.fmMain_Load);
            this.cp.ResumeLayout(false);
            this.cp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPknigaBooks)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsPersons.Sort = "RELATION_ID";
            this.bsPknigaBooks.Sort = "ID";
            this.panel2.ResumeLayout(false);
            this.cmsN.ResumeLayout(false);
            this.cmsDel.ResumeLayout(false);
            this.pnOverFarm.ResumeLayout(false);
            this.pnOverFarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IXDARIA.Core.Controls.ControlPanel cp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbAccountNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbPage;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxBookID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbElect;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private dstMain dst;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.DataGridView dgvPersons;
        private System.Windows.Forms.BindingSource bsPersons;
        private IXDARIA.Core.Controls.ixdariaLabel lblPersons;
        private IXDARIA.Core.Controls.ixdariaSeparator vsPersons;
        private System.Windows.Forms.ContextMenuStrip cmsN;
        private System.Windows.Forms.ToolStripMenuItem tsmiCustomsList;
        private System.Windows.Forms.ToolStripMenuItem tsmiCustoms;
        private System.Windows.Forms.ToolStripSeparator tsmiCustomsSep;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sURNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pATRONYMICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IS_DARK;
        private System.Windows.Forms.DataGridViewTextBoxColumn OVER_FARM;
        private System.Windows.Forms.ContextMenuStrip cmsDel;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьИОставитьСсылкуToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private IXDARIA.Core.Controls.ixdariaButton btApply;
        private IXDARIA.Core.Controls.ixdariaButton btCancel;
        private IXDARIA.Core.Controls.ixdariaButton btOK;
        private IXDARIA.Core.Controls.ixdariaButton btNotices;
        private IXDARIA.Core.Controls.ixdariaButton btDelPerson;
        private IXDARIA.Core.Controls.ixdariaButton btNewPerson;
        private IXDARIA.Core.Controls.ixdariaButton btPersonHistory;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator1;
        private IXDARIA.Core.Controls.ixdariaBorder ixdariaShadowBorder1;
        private IXDARIA.Core.Controls.ixdariaButton btLSHist;
        private IXDARIA.Core.Controls.ixdariaTextBoxAddress atbMainAddress;
        private System.Windows.Forms.Panel pnOverFarm;
        private System.Windows.Forms.PictureBox pictureBox1;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llCloseMessage;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llEditOverFarm;
        private System.Windows.Forms.Label lblOverFarmInfo;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaShadowLine ixdariaShadowLine4;
        private IXDARIA.Core.Controls.ixdariaShadowLine ixdariaShadowLine1;
        private IXDARIA.Core.Controls.ixdariaShadowLine ixdariaShadowLine2;
        private IXDARIA.Core.Controls.ixdariaShadowLine ixdariaShadowLine3;
        private System.Windows.Forms.CheckBox cbSortPersonsAlf;
        private System.Windows.Forms.Label lblNoPersons;
        private System.Windows.Forms.BindingSource bsPknigaBooks;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker ixdariaDateTimePicker1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintedReports;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker ixdariaDateTimePicker2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lNote;
    }
}
