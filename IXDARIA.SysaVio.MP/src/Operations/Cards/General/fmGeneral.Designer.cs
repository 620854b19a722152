using IXDARIA.Core;

namespace IXDARIA.SysaVio.MP.Operations.Cards.General
{
    partial class fmGeneral
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vistaGroupBox2 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.btEditSol = new IXDARIA.Core.Controls.ixdariaButton();
            this.btDelSol = new IXDARIA.Core.Controls.ixdariaButton();
            this.btNewSol = new IXDARIA.Core.Controls.ixdariaButton();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.tEXTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHAREDataGridViewTextBoxColumn = new IXDARIA.Core.Controls.ixdariaDataGridViewFractionColumn();
            this.COEF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iSJURDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mPTOPERSONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet = new IXDARIA.SysaVio.MP.Operations.Cards.General.DataSet();
            this.socFrom = new IXDARIA.Core.Controls.ixdariaTextBoxSelectOwner();
            this.mPFROMPERSONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.vistaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dbDateTimePicker2 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.mPOPERATIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtpBeginDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.vistaHeaderPanel = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.taOperation = new IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters.taOperation();
            this.mPBOOKOPERATIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taBookOper = new IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters.taBookOper();
            this.taFromPerson = new IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters.taFromPerson();
            this.taToPerson = new IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters.taToPerson();
            this.tbRent = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.tbCalc = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label3 = new System.Windows.Forms.Label();
            this.vistaGroupBox3 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.vistaGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPTOPERSONBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPFROMPERSONBindingSource)).BeginInit();
            this.vistaGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPOPERATIONBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).BeginInit();
            this.tbRent.SuspendLayout();
            this.vistaGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // vistaGroupBox2
            // 
            this.vistaGroupBox2.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox2.Controls.Add(this.btEditSol);
            this.vistaGroupBox2.Controls.Add(this.btDelSol);
            this.vistaGroupBox2.Controls.Add(this.btNewSol);
            this.vistaGroupBox2.Controls.Add(this.dgv);
            this.vistaGroupBox2.Controls.Add(this.socFrom);
            this.vistaGroupBox2.Controls.Add(this.lblTo);
            this.vistaGroupBox2.Controls.Add(this.lblFrom);
            this.vistaGroupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox2.Location = new System.Drawing.Point(3, 112);
            this.vistaGroupBox2.Name = "vistaGroupBox2";
            this.vistaGroupBox2.Padding = new System.Windows.Forms.Padding(2, 17, 2, 2);
            this.vistaGroupBox2.Size = new System.Drawing.Size(594, 321);
            this.vistaGroupBox2.TabIndex = 2;
            this.vistaGroupBox2.Text = "Стороны соглашения";
            // 
            // btEditSol
            // 
            this.btEditSol.AnimationLength = 100;
            this.btEditSol.BackColor = System.Drawing.Color.Gainsboro;
            this.btEditSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditSol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEditSol.ForeColor = System.Drawing.Color.Black;
            this.btEditSol.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btEditSol.Image = MainResources.pencil;
            this.btEditSol.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEditSol.Location = new System.Drawing.Point(537, 291);
            this.btEditSol.Name = "btEditSol";
            this.btEditSol.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEditSol.Size = new System.Drawing.Size(23, 25);
            this.btEditSol.TabIndex = 5;
            this.btEditSol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEditSol.Click += new System.EventHandler(this.btEditSol_Click);
            // 
            // btDelSol
            // 
            this.btDelSol.AnimationLength = 100;
            this.btDelSol.BackColor = System.Drawing.Color.Gainsboro;
            this.btDelSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelSol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDelSol.ForeColor = System.Drawing.Color.Black;
            this.btDelSol.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btDelSol.Image = MainResources.delete;
            this.btDelSol.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDelSol.Location = new System.Drawing.Point(566, 291);
            this.btDelSol.Name = "btDelSol";
            this.btDelSol.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDelSol.Size = new System.Drawing.Size(23, 25);
            this.btDelSol.TabIndex = 6;
            this.btDelSol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDelSol.Click += new System.EventHandler(this.vplnkDelete_Click);
            // 
            // btNewSol
            // 
            this.btNewSol.AnimationLength = 100;
            this.btNewSol.BackColor = System.Drawing.Color.Gainsboro;
            this.btNewSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewSol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btNewSol.ForeColor = System.Drawing.Color.Black;
            this.btNewSol.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btNewSol.Image = MainResources.add;
            this.btNewSol.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btNewSol.Location = new System.Drawing.Point(508, 291);
            this.btNewSol.Name = "btNewSol";
            this.btNewSol.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btNewSol.Size = new System.Drawing.Size(23, 25);
            this.btNewSol.TabIndex = 4;
            this.btNewSol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btNewSol.Click += new System.EventHandler(this.vplnkNew_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tEXTDataGridViewTextBoxColumn,
            this.sHAREDataGridViewTextBoxColumn,
            this.COEF,
            this.DOCUMENT,
            this.iSJURDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn});
            this.dgv.Location = new System.Drawing.Point(8, 75);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowEditingIcon = false;
            this.dgv.Size = new System.Drawing.Size(581, 210);
            this.dgv.TabIndex = 3;
            // 
            // tEXTDataGridViewTextBoxColumn
            // 
            this.tEXTDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tEXTDataGridViewTextBoxColumn.DataPropertyName = "TEXT";
            this.tEXTDataGridViewTextBoxColumn.HeaderText = "Наименование/ФИО";
            this.tEXTDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.tEXTDataGridViewTextBoxColumn.Name = "tEXTDataGridViewTextBoxColumn";
            this.tEXTDataGridViewTextBoxColumn.ReadOnly = true;
            this.tEXTDataGridViewTextBoxColumn.Width = 340;
            // 
            // sHAREDataGridViewTextBoxColumn
            // 
            this.sHAREDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sHAREDataGridViewTextBoxColumn.DataPropertyName = "SHARE";
            this.sHAREDataGridViewTextBoxColumn.HeaderText = "Доля";
            this.sHAREDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.sHAREDataGridViewTextBoxColumn.Name = "sHAREDataGridViewTextBoxColumn";
            this.sHAREDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.sHAREDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sHAREDataGridViewTextBoxColumn.Width = 80;
            // 
            // COEF
            // 
            this.COEF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.COEF.DataPropertyName = "COEF";
            this.COEF.HeaderText = "Льгота";
            this.COEF.MinimumWidth = 100;
            this.COEF.Name = "COEF";
            // 
            // DOCUMENT
            // 
            this.DOCUMENT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DOCUMENT.DataPropertyName = "DOCUMENT";
            this.DOCUMENT.HeaderText = "Документ";
            this.DOCUMENT.MinimumWidth = 100;
            this.DOCUMENT.Name = "DOCUMENT";
            this.DOCUMENT.Width = 250;
            // 
            // iSJURDataGridViewTextBoxColumn
            // 
            this.iSJURDataGridViewTextBoxColumn.DataPropertyName = "ISJUR";
            this.iSJURDataGridViewTextBoxColumn.HeaderText = "ISJUR";
            this.iSJURDataGridViewTextBoxColumn.Name = "iSJURDataGridViewTextBoxColumn";
            this.iSJURDataGridViewTextBoxColumn.ReadOnly = true;
            this.iSJURDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // mPTOPERSONBindingSource
            // 
            this.mPTOPERSONBindingSource.DataMember = "MP_TO_PERSON";
            this.mPTOPERSONBindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.EnforceConstraints = false;
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // socFrom
            // 
            this.socFrom.BackColor = System.Drawing.SystemColors.Window;
            this.socFrom.BindingSource = this.mPFROMPERSONBindingSource;
            this.socFrom.Database = null;
            this.socFrom.FocusSelect = false;
            this.socFrom.ID = 0;
            this.socFrom.IdField = "PID";
            this.socFrom.IsJur = false;
            this.socFrom.IsJurField = "ISJUR";
            this.socFrom.Location = new System.Drawing.Point(8, 31);
            this.socFrom.Margin = new System.Windows.Forms.Padding(0);
            this.socFrom.Name = "socFrom";
            this.socFrom.NotClearMessage = false;
            this.socFrom.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.socFrom.PromptForeColor = System.Drawing.Color.Silver;
            this.socFrom.PromptText = "";
            this.socFrom.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.socFrom.ReadOnly = true;
            this.socFrom.Size = new System.Drawing.Size(581, 20);
            this.socFrom.TabIndex = 1;
            this.socFrom.Title = "";
            // 
            // mPFROMPERSONBindingSource
            // 
            this.mPFROMPERSONBindingSource.DataMember = "MP_FROM_PERSON";
            this.mPFROMPERSONBindingSource.DataSource = this.dataSet;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTo.Location = new System.Drawing.Point(5, 58);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(143, 14);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "Операция проводится с:";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(5, 17);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(174, 14);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "Операция проводится от имени:";
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vistaGroupBox1
            // 
            this.vistaGroupBox1.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox1.Controls.Add(this.label2);
            this.vistaGroupBox1.Controls.Add(this.label1);
            this.vistaGroupBox1.Controls.Add(this.dbDateTimePicker2);
            this.vistaGroupBox1.Controls.Add(this.dtpBeginDate);
            this.vistaGroupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox1.Location = new System.Drawing.Point(3, 52);
            this.vistaGroupBox1.Name = "vistaGroupBox1";
            this.vistaGroupBox1.Padding = new System.Windows.Forms.Padding(2, 17, 2, 2);
            this.vistaGroupBox1.Size = new System.Drawing.Size(594, 54);
            this.vistaGroupBox1.TabIndex = 1;
            this.vistaGroupBox1.Text = "Срок действия операции";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Дата окончания операции:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(5, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата  начала операции:";
            // 
            // dbDateTimePicker2
            // 
            this.dbDateTimePicker2.CustomFormat = "dd.MM.yyyy";
            this.dbDateTimePicker2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mPOPERATIONBindingSource, "END_DATE", true));
            this.dbDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dbDateTimePicker2.Location = new System.Drawing.Point(391, 20);
            this.dbDateTimePicker2.MinimumSize = new System.Drawing.Size(83, 20);
            this.dbDateTimePicker2.Name = "dbDateTimePicker2";
            this.dbDateTimePicker2.NullValue = "";
            this.dbDateTimePicker2.Size = new System.Drawing.Size(100, 20);
            this.dbDateTimePicker2.TabIndex = 3;
            this.dbDateTimePicker2.Value = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            // 
            // mPOPERATIONBindingSource
            // 
            this.mPOPERATIONBindingSource.DataMember = "MP_OPERATION";
            this.mPOPERATIONBindingSource.DataSource = this.dataSet;
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.CustomFormat = "dd.MM.yyyy";
            this.dtpBeginDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mPOPERATIONBindingSource, "BEGIN_DATE", true));
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBeginDate.Location = new System.Drawing.Point(142, 20);
            this.dtpBeginDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.NullValue = "";
            this.dtpBeginDate.Size = new System.Drawing.Size(100, 20);
            this.dtpBeginDate.TabIndex = 1;
            this.dtpBeginDate.Value = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.dtpBeginDate.ValueChanged += new System.EventHandler(this.dbDateTimePicker1_ValueChanged);
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel.CommentFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "Определите основные сведения об операции над объектом муниципального имущества...";
            this.vistaHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel.Name = "vistaHeaderPanel";
            this.vistaHeaderPanel.Size = new System.Drawing.Size(594, 43);
            this.vistaHeaderPanel.TabIndex = 0;
            this.vistaHeaderPanel.Text = "Основные сведения";
            // 
            // taOperation
            // 
            this.taOperation.ClearBeforeFill = true;
            // 
            // mPBOOKOPERATIONBindingSource
            // 
            this.mPBOOKOPERATIONBindingSource.DataMember = "MP_BOOK_OPERATION";
            this.mPBOOKOPERATIONBindingSource.DataSource = this.dataSet;
            // 
            // taBookOper
            // 
            this.taBookOper.ClearBeforeFill = true;
            // 
            // taFromPerson
            // 
            this.taFromPerson.ClearBeforeFill = true;
            // 
            // taToPerson
            // 
            this.taToPerson.ClearBeforeFill = true;
            // 
            // tbRent
            // 
            this.tbRent.Buttons.Add(this.tbCalc);
            this.tbRent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPOPERATIONBindingSource, "TAXCOST", true));
            this.tbRent.FocusSelect = false;
            this.tbRent.Location = new System.Drawing.Point(220, 18);
            this.tbRent.Name = "tbRent";
            this.tbRent.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbRent.PromptForeColor = System.Drawing.Color.Silver;
            this.tbRent.PromptText = "";
            this.tbRent.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbRent.Size = new System.Drawing.Size(176, 21);
            this.tbRent.TabIndex = 1;
            this.tbRent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbCalc
            // 
            this.tbCalc.BackColor = System.Drawing.Color.Transparent;
            this.tbCalc.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbCalc.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbCalc.ImageClick = MainResources.calculator;
            this.tbCalc.ImageDisabled = MainResources.calculator_dis;
            this.tbCalc.ImageNormal = MainResources.calculator;
            this.tbCalc.ImageOver = MainResources.calculator_over;
            this.tbCalc.Location = new System.Drawing.Point(156, 0);
            this.tbCalc.Name = "tbCalc";
            this.tbCalc.Size = new System.Drawing.Size(16, 17);
            this.tbCalc.TabIndex = 0;
            this.tbCalc.TabStop = false;
            this.tbCalc.Text = "textBoxButton1";
            this.tbCalc.Click += new System.EventHandler(this.tbCalc_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(8, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(212, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Стоимость налога/аренды за год:";
            // 
            // vistaGroupBox3
            // 
            this.vistaGroupBox3.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox3.Controls.Add(this.tbRent);
            this.vistaGroupBox3.Controls.Add(this.label3);
            this.vistaGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox3.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox3.Location = new System.Drawing.Point(3, 439);
            this.vistaGroupBox3.Name = "vistaGroupBox3";
            this.vistaGroupBox3.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.vistaGroupBox3.Size = new System.Drawing.Size(594, 50);
            this.vistaGroupBox3.TabIndex = 3;
            this.vistaGroupBox3.Text = "Стоимость аренды/налога";
            // 
            // fmGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 495);
            this.Controls.Add(this.vistaGroupBox3);
            this.Controls.Add(this.vistaGroupBox2);
            this.Controls.Add(this.vistaGroupBox1);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmGeneral";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Load += new System.EventHandler(this.fmGeneral_Load);
            this.vistaGroupBox2.ResumeLayout(false);
            this.vistaGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPTOPERSONBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.dgv.DataSource = this.mPTOPERSONBindingSource;
            ((System.ComponentModel.ISupportInitialize)(this.mPFROMPERSONBindingSource)).EndInit();
            this.vistaGroupBox1.ResumeLayout(false);
            this.vistaGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPOPERATIONBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).EndInit();
            this.tbRent.ResumeLayout(false);
            this.vistaGroupBox3.ResumeLayout(false);
            this.vistaGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel;
        private IXDARIA.Core.Controls.ixdariaGroupBox vistaGroupBox1;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpBeginDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dbDateTimePicker2;
        private IXDARIA.Core.Controls.ixdariaGroupBox vistaGroupBox2;
        private System.Windows.Forms.Label lblFrom;
        private IXDARIA.Core.Controls.ixdariaTextBoxSelectOwner socFrom;
        private System.Windows.Forms.BindingSource mPOPERATIONBindingSource;
        private DataSet dataSet;
        private IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters.taOperation taOperation;
        private System.Windows.Forms.BindingSource mPBOOKOPERATIONBindingSource;
        private IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters.taBookOper taBookOper;
        private System.Windows.Forms.BindingSource mPFROMPERSONBindingSource;
        private IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters.taFromPerson taFromPerson;
        private System.Windows.Forms.BindingSource mPTOPERSONBindingSource;
        private IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters.taToPerson taToPerson;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DataGridView dgv;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbRent;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbCalc;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaButton btEditSol;
        private IXDARIA.Core.Controls.ixdariaButton btDelSol;
        private IXDARIA.Core.Controls.ixdariaButton btNewSol;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEXTDataGridViewTextBoxColumn;
        private IXDARIA.Core.Controls.ixdariaDataGridViewFractionColumn sHAREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn COEF;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn iSJURDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private IXDARIA.Core.Controls.ixdariaGroupBox vistaGroupBox3;
    }
}
