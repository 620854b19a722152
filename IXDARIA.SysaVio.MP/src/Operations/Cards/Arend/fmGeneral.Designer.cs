namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend
{
    partial class fmGeneral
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
            if(disposing && (components != null))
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmGeneral));
            this.vistaHeaderPanel = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.tbTarget = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnArend = new System.Windows.Forms.Panel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pAYDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAYTYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dst = new IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArend();
            this.sUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dOCNUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.создатьПлатежToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.создатьНачислениеToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.создатьВходящийОстатокToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPays = new System.Windows.Forms.BindingSource(this.components);
            this.lblPeriodInfo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tscYear = new System.Windows.Forms.ToolStripComboBox();
            this.tsddLimits = new System.Windows.Forms.ToolStripDropDownButton();
            this.создатьНовыйПериодРасчетовToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьПериодРасчетовToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddEdit = new System.Windows.Forms.ToolStripDropDownButton();
            this.редактироватьToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.создатьНачислениеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.создатьПлатежToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.создатьВходящийОстатокToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddCalcs = new System.Windows.Forms.ToolStripDropDownButton();
            this.расчетНачисленийToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.перерасчетНачисленийToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddReports = new System.Windows.Forms.ToolStripDropDownButton();
            this.создатьПлатежноеИзвещениеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.создатьУведомлениеToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.реестрИзвещенийToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPeriodPays = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblPeriodBalance = new System.Windows.Forms.Label();
            this.lblPariodChecks = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.bsPeriods = new System.Windows.Forms.BindingSource(this.components);
            this.lblResultBalance = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblFinePays = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFine = new System.Windows.Forms.Label();
            this.lblFineTitle = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblForwardBalance = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFineDebt = new System.Windows.Forms.Label();
            this.vistaHeaderPanel.SuspendLayout();
            this.pnArend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPays)).BeginInit();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPeriods)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel.CommentFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "";
            this.vistaHeaderPanel.Controls.Add(this.tbTarget);
            this.vistaHeaderPanel.Controls.Add(this.label3);
            this.vistaHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel.Location = new System.Drawing.Point(2, 2);
            this.vistaHeaderPanel.Name = "vistaHeaderPanel";
            this.vistaHeaderPanel.Size = new System.Drawing.Size(596, 27);
            this.vistaHeaderPanel.TabIndex = 0;
            this.vistaHeaderPanel.Text = "Расчеты по аренде";
            // 
            // tbTarget
            // 
            this.tbTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbTarget.Location = new System.Drawing.Point(324, 3);
            this.tbTarget.Name = "tbTarget";
            this.tbTarget.Size = new System.Drawing.Size(269, 20);
            this.tbTarget.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(249, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "Назначение:";
            // 
            // pnArend
            // 
            this.pnArend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnArend.Controls.Add(this.dgv);
            this.pnArend.Controls.Add(this.lblPeriodInfo);
            this.pnArend.Controls.Add(this.toolStrip);
            this.pnArend.Location = new System.Drawing.Point(2, 35);
            this.pnArend.Name = "pnArend";
            this.pnArend.Size = new System.Drawing.Size(596, 413);
            this.pnArend.TabIndex = 6;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pAYDATEDataGridViewTextBoxColumn,
            this.pAYTYPEDataGridViewTextBoxColumn,
            this.sUMDataGridViewTextBoxColumn,
            this.dOCNUMDataGridViewTextBoxColumn});
            this.dgv.ContextMenuStrip = this.cms;
            this.dgv.DataSource = this.bsPays;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 56);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(596, 357);
            this.dgv.TabIndex = 1;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // pAYDATEDataGridViewTextBoxColumn
            // 
            this.pAYDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.pAYDATEDataGridViewTextBoxColumn.DataPropertyName = "PAY_DATE";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.pAYDATEDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.pAYDATEDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.pAYDATEDataGridViewTextBoxColumn.Name = "pAYDATEDataGridViewTextBoxColumn";
            this.pAYDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.pAYDATEDataGridViewTextBoxColumn.Width = 58;
            // 
            // pAYTYPEDataGridViewTextBoxColumn
            // 
            this.pAYTYPEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.pAYTYPEDataGridViewTextBoxColumn.DataPropertyName = "PAY_TYPE";
            this.pAYTYPEDataGridViewTextBoxColumn.DataSource = this.dst.Tables["BOOK_AREND_PAY_TYPES"];
            this.pAYTYPEDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.pAYTYPEDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.pAYTYPEDataGridViewTextBoxColumn.HeaderText = "Тип";
            this.pAYTYPEDataGridViewTextBoxColumn.Name = "pAYTYPEDataGridViewTextBoxColumn";
            this.pAYTYPEDataGridViewTextBoxColumn.ReadOnly = true;
            this.pAYTYPEDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pAYTYPEDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pAYTYPEDataGridViewTextBoxColumn.ValueMember = "ID";
            this.pAYTYPEDataGridViewTextBoxColumn.Width = 50;
            // 
            // dst
            // 
            this.dst.DataSetName = "dstArend";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sUMDataGridViewTextBoxColumn
            // 
            this.sUMDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sUMDataGridViewTextBoxColumn.DataPropertyName = "SUM";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.sUMDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.sUMDataGridViewTextBoxColumn.HeaderText = "Сумма";
            this.sUMDataGridViewTextBoxColumn.Name = "sUMDataGridViewTextBoxColumn";
            this.sUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.sUMDataGridViewTextBoxColumn.Width = 67;
            // 
            // dOCNUMDataGridViewTextBoxColumn
            // 
            this.dOCNUMDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dOCNUMDataGridViewTextBoxColumn.DataPropertyName = "DOC_NUM";
            this.dOCNUMDataGridViewTextBoxColumn.HeaderText = "Примечание";
            this.dOCNUMDataGridViewTextBoxColumn.Name = "dOCNUMDataGridViewTextBoxColumn";
            this.dOCNUMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.создатьПлатежToolStripMenuItem1,
            this.toolStripSeparator3,
            this.создатьНачислениеToolStripMenuItem1,
            this.создатьВходящийОстатокToolStripMenuItem1,
            this.toolStripSeparator4,
            this.toolStripMenuItem16});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(228, 148);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Image = global::IXDARIA.SysaVio.MP.Operations.MainResources.edit;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem12.Text = "Редактировать";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.EditCheck);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Image = global::IXDARIA.SysaVio.MP.Operations.MainResources.delete2;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem13.Text = "Удалить";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.DeleteCheck);
            // 
            // создатьПлатежToolStripMenuItem1
            // 
            this.создатьПлатежToolStripMenuItem1.Image = global::IXDARIA.SysaVio.MP.Operations.MainResources.money2;
            this.создатьПлатежToolStripMenuItem1.Name = "создатьПлатежToolStripMenuItem1";
            this.создатьПлатежToolStripMenuItem1.Size = new System.Drawing.Size(227, 22);
            this.создатьПлатежToolStripMenuItem1.Text = "Создать платеж";
            this.создатьПлатежToolStripMenuItem1.Click += new System.EventHandler(this.CreatePay);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(224, 6);
            // 
            // создатьНачислениеToolStripMenuItem1
            // 
            this.создатьНачислениеToolStripMenuItem1.Name = "создатьНачислениеToolStripMenuItem1";
            this.создатьНачислениеToolStripMenuItem1.Size = new System.Drawing.Size(227, 22);
            this.создатьНачислениеToolStripMenuItem1.Text = "Создать начисление";
            this.создатьНачислениеToolStripMenuItem1.Click += new System.EventHandler(this.CreateCheck);
            // 
            // создатьВходящийОстатокToolStripMenuItem1
            // 
            this.создатьВходящийОстатокToolStripMenuItem1.Name = "создатьВходящийОстатокToolStripMenuItem1";
            this.создатьВходящийОстатокToolStripMenuItem1.Size = new System.Drawing.Size(227, 22);
            this.создатьВходящийОстатокToolStripMenuItem1.Text = "Создать входящий остаток";
            this.создатьВходящийОстатокToolStripMenuItem1.Click += new System.EventHandler(this.CreateForwardBalance);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(224, 6);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripSeparator5,
            this.toolStripMenuItem19});
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem16.Text = "Извещения";
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Image = global::IXDARIA.SysaVio.MP.Operations.MainResources.mail2;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem17.Text = "Создать извещение";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.CreatePaymentAdvice);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem18.Text = "Создать уведомление";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.CreatePaymentNotice);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(190, 6);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Image = global::IXDARIA.SysaVio.MP.Operations.MainResources.folder_document;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem19.Text = "Реестр извещений";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.ShowPaymentAdviceRegistry);
            // 
            // bsPays
            // 
            this.bsPays.AllowNew = true;
            this.bsPays.DataMember = "MP_OPERATION_PAYS";
            this.bsPays.DataSource = this.dst;
            // 
            // lblPeriodInfo
            // 
            this.lblPeriodInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPeriodInfo.Location = new System.Drawing.Point(0, 25);
            this.lblPeriodInfo.Name = "lblPeriodInfo";
            this.lblPeriodInfo.Size = new System.Drawing.Size(596, 31);
            this.lblPeriodInfo.TabIndex = 3;
            this.lblPeriodInfo.Text = "label4asdl kjasl;kdf j;laskd jf\r\nas d;lfkj;als kdjf;laksjdfl";
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.White;
            this.toolStrip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscYear,
            this.tsddLimits,
            this.toolStripSeparator2,
            this.tsddEdit,
            this.tsddCalcs,
            this.tsddReports,
            this.toolStripSeparator1});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.ShowItemToolTips = false;
            this.toolStrip.Size = new System.Drawing.Size(596, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // tscYear
            // 
            this.tscYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscYear.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tscYear.Name = "tscYear";
            this.tscYear.Size = new System.Drawing.Size(75, 25);
            this.tscYear.Sorted = true;
            // 
            // tsddLimits
            // 
            this.tsddLimits.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.создатьНовыйПериодРасчетовToolStripMenuItem,
            this.редактироватьToolStripMenuItem,
            this.удалитьПериодРасчетовToolStripMenuItem});
            this.tsddLimits.Image = ((System.Drawing.Image)(resources.GetObject("tsddLimits.Image")));
            this.tsddLimits.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddLimits.Name = "tsddLimits";
            this.tsddLimits.Size = new System.Drawing.Size(120, 22);
            this.tsddLimits.Text = "Параметры года";
            // 
            // создатьНовыйПериодРасчетовToolStripMenuItem
            // 
            this.создатьНовыйПериодРасчетовToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("создатьНовыйПериодРасчетовToolStripMenuItem.Image")));
            this.создатьНовыйПериодРасчетовToolStripMenuItem.Name = "создатьНовыйПериодРасчетовToolStripMenuItem";
            this.создатьНовыйПериодРасчетовToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.создатьНовыйПериодРасчетовToolStripMenuItem.Text = "Создать";
            this.создатьНовыйПериодРасчетовToolStripMenuItem.Click += new System.EventHandler(this.CreatePeriod);
            // 
            // редактироватьToolStripMenuItem
            // 
            this.редактироватьToolStripMenuItem.Image = global::IXDARIA.SysaVio.MP.Operations.MainResources.document_edit;
            this.редактироватьToolStripMenuItem.Name = "редактироватьToolStripMenuItem";
            this.редактироватьToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.редактироватьToolStripMenuItem.Text = "Редактировать";
            this.редактироватьToolStripMenuItem.Click += new System.EventHandler(this.EditPeriod);
            // 
            // удалитьПериодРасчетовToolStripMenuItem
            // 
            this.удалитьПериодРасчетовToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("удалитьПериодРасчетовToolStripMenuItem.Image")));
            this.удалитьПериодРасчетовToolStripMenuItem.Name = "удалитьПериодРасчетовToolStripMenuItem";
            this.удалитьПериодРасчетовToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.удалитьПериодРасчетовToolStripMenuItem.Text = "Удалить";
            this.удалитьПериодРасчетовToolStripMenuItem.Click += new System.EventHandler(this.DeletePeriod);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddEdit
            // 
            this.tsddEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.редактироватьToolStripMenuItem1,
            this.удалитьToolStripMenuItem1,
            this.toolStripMenuItem4,
            this.создатьНачислениеToolStripMenuItem,
            this.создатьПлатежToolStripMenuItem,
            this.создатьВходящийОстатокToolStripMenuItem});
            this.tsddEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsddEdit.Image")));
            this.tsddEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddEdit.Name = "tsddEdit";
            this.tsddEdit.Size = new System.Drawing.Size(73, 22);
            this.tsddEdit.Text = "Правка";
            // 
            // редактироватьToolStripMenuItem1
            // 
            this.редактироватьToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("редактироватьToolStripMenuItem1.Image")));
            this.редактироватьToolStripMenuItem1.Name = "редактироватьToolStripMenuItem1";
            this.редактироватьToolStripMenuItem1.Size = new System.Drawing.Size(214, 22);
            this.редактироватьToolStripMenuItem1.Text = "Редактировать";
            this.редактироватьToolStripMenuItem1.Click += new System.EventHandler(this.EditCheck);
            // 
            // удалитьToolStripMenuItem1
            // 
            this.удалитьToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("удалитьToolStripMenuItem1.Image")));
            this.удалитьToolStripMenuItem1.Name = "удалитьToolStripMenuItem1";
            this.удалитьToolStripMenuItem1.Size = new System.Drawing.Size(214, 22);
            this.удалитьToolStripMenuItem1.Text = "Удалить";
            this.удалитьToolStripMenuItem1.Click += new System.EventHandler(this.DeleteCheck);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(211, 6);
            // 
            // создатьНачислениеToolStripMenuItem
            // 
            this.создатьНачислениеToolStripMenuItem.Name = "создатьНачислениеToolStripMenuItem";
            this.создатьНачислениеToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.создатьНачислениеToolStripMenuItem.Text = "Создать начисление";
            this.создатьНачислениеToolStripMenuItem.Click += new System.EventHandler(this.CreateCheck);
            // 
            // создатьПлатежToolStripMenuItem
            // 
            this.создатьПлатежToolStripMenuItem.Name = "создатьПлатежToolStripMenuItem";
            this.создатьПлатежToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.создатьПлатежToolStripMenuItem.Text = "Создать платеж";
            this.создатьПлатежToolStripMenuItem.Click += new System.EventHandler(this.CreatePay);
            // 
            // создатьВходящийОстатокToolStripMenuItem
            // 
            this.создатьВходящийОстатокToolStripMenuItem.Name = "создатьВходящийОстатокToolStripMenuItem";
            this.создатьВходящийОстатокToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.создатьВходящийОстатокToolStripMenuItem.Text = "Создать входящий остаток";
            this.создатьВходящийОстатокToolStripMenuItem.Click += new System.EventHandler(this.CreateForwardBalance);
            // 
            // tsddCalcs
            // 
            this.tsddCalcs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.расчетНачисленийToolStripMenuItem,
            this.перерасчетНачисленийToolStripMenuItem});
            this.tsddCalcs.Image = ((System.Drawing.Image)(resources.GetObject("tsddCalcs.Image")));
            this.tsddCalcs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddCalcs.Name = "tsddCalcs";
            this.tsddCalcs.Size = new System.Drawing.Size(80, 22);
            this.tsddCalcs.Text = "Расчеты";
            // 
            // расчетНачисленийToolStripMenuItem
            // 
            this.расчетНачисленийToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("расчетНачисленийToolStripMenuItem.Image")));
            this.расчетНачисленийToolStripMenuItem.Name = "расчетНачисленийToolStripMenuItem";
            this.расчетНачисленийToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.расчетНачисленийToolStripMenuItem.Text = "Расчет пени";
            this.расчетНачисленийToolStripMenuItem.Click += new System.EventHandler(this.CalculateFine);
            // 
            // перерасчетНачисленийToolStripMenuItem
            // 
            this.перерасчетНачисленийToolStripMenuItem.Image = global::IXDARIA.SysaVio.MP.Operations.MainResources.calculator;
            this.перерасчетНачисленийToolStripMenuItem.Name = "перерасчетНачисленийToolStripMenuItem";
            this.перерасчетНачисленийToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.перерасчетНачисленийToolStripMenuItem.Text = "Перерасчет начислений";
            this.перерасчетНачисленийToolStripMenuItem.Click += new System.EventHandler(this.CalculateSums);
            // 
            // tsddReports
            // 
            this.tsddReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.создатьПлатежноеИзвещениеToolStripMenuItem,
            this.создатьУведомлениеToolStripMenuItem1,
            this.toolStripMenuItem1,
            this.реестрИзвещенийToolStripMenuItem});
            this.tsddReports.Image = ((System.Drawing.Image)(resources.GetObject("tsddReports.Image")));
            this.tsddReports.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddReports.Name = "tsddReports";
            this.tsddReports.Size = new System.Drawing.Size(95, 22);
            this.tsddReports.Text = "Извещения";
            // 
            // создатьПлатежноеИзвещениеToolStripMenuItem
            // 
            this.создатьПлатежноеИзвещениеToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("создатьПлатежноеИзвещениеToolStripMenuItem.Image")));
            this.создатьПлатежноеИзвещениеToolStripMenuItem.Name = "создатьПлатежноеИзвещениеToolStripMenuItem";
            this.создатьПлатежноеИзвещениеToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.создатьПлатежноеИзвещениеToolStripMenuItem.Text = "Создать платежное извещение";
            this.создатьПлатежноеИзвещениеToolStripMenuItem.Click += new System.EventHandler(this.CreatePaymentAdvice);
            // 
            // создатьУведомлениеToolStripMenuItem1
            // 
            this.создатьУведомлениеToolStripMenuItem1.Image = global::IXDARIA.SysaVio.MP.Operations.MainResources.form_yellow;
            this.создатьУведомлениеToolStripMenuItem1.Name = "создатьУведомлениеToolStripMenuItem1";
            this.создатьУведомлениеToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.создатьУведомлениеToolStripMenuItem1.Text = "Создать уведомление";
            this.создатьУведомлениеToolStripMenuItem1.Click += new System.EventHandler(this.CreatePaymentNotice);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(231, 6);
            // 
            // реестрИзвещенийToolStripMenuItem
            // 
            this.реестрИзвещенийToolStripMenuItem.Image = global::IXDARIA.SysaVio.MP.Operations.MainResources.folder_document;
            this.реестрИзвещенийToolStripMenuItem.Name = "реестрИзвещенийToolStripMenuItem";
            this.реестрИзвещенийToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.реестрИзвещенийToolStripMenuItem.Text = "Реестр извещений";
            this.реестрИзвещенийToolStripMenuItem.Click += new System.EventHandler(this.ShowPaymentAdviceRegistry);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // lblPeriodPays
            // 
            this.lblPeriodPays.AutoSize = true;
            this.lblPeriodPays.Location = new System.Drawing.Point(97, 465);
            this.lblPeriodPays.Name = "lblPeriodPays";
            this.lblPeriodPays.Size = new System.Drawing.Size(37, 14);
            this.lblPeriodPays.TabIndex = 8;
            this.lblPeriodPays.Text = "0,00р.";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(4, 465);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 14);
            this.label16.TabIndex = 7;
            this.label16.Text = "Оплачено за год:";
            // 
            // lblPeriodBalance
            // 
            this.lblPeriodBalance.AutoSize = true;
            this.lblPeriodBalance.Location = new System.Drawing.Point(97, 479);
            this.lblPeriodBalance.Name = "lblPeriodBalance";
            this.lblPeriodBalance.Size = new System.Drawing.Size(37, 14);
            this.lblPeriodBalance.TabIndex = 12;
            this.lblPeriodBalance.Text = "0,00р.";
            // 
            // lblPariodChecks
            // 
            this.lblPariodChecks.AutoSize = true;
            this.lblPariodChecks.Location = new System.Drawing.Point(97, 451);
            this.lblPariodChecks.Name = "lblPariodChecks";
            this.lblPariodChecks.Size = new System.Drawing.Size(37, 14);
            this.lblPariodChecks.TabIndex = 6;
            this.lblPariodChecks.Text = "0,00р.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(-1, 451);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 14);
            this.label13.TabIndex = 5;
            this.label13.Text = "Начислено за год:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(240, 451);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 14);
            this.label12.TabIndex = 11;
            this.label12.Text = "Вх. остаток:";
            // 
            // bsPeriods
            // 
            this.bsPeriods.DataMember = "MP_OPERATION_PAY_PERIODS";
            this.bsPeriods.DataSource = this.dst;
            // 
            // lblResultBalance
            // 
            this.lblResultBalance.AutoSize = true;
            this.lblResultBalance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblResultBalance.Location = new System.Drawing.Point(310, 465);
            this.lblResultBalance.Name = "lblResultBalance";
            this.lblResultBalance.Size = new System.Drawing.Size(38, 14);
            this.lblResultBalance.TabIndex = 18;
            this.lblResultBalance.Text = "0,00р.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(191, 465);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "Остаток по операции:";
            // 
            // lblFinePays
            // 
            this.lblFinePays.AutoSize = true;
            this.lblFinePays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFinePays.Location = new System.Drawing.Point(517, 465);
            this.lblFinePays.Name = "lblFinePays";
            this.lblFinePays.Size = new System.Drawing.Size(37, 14);
            this.lblFinePays.TabIndex = 22;
            this.lblFinePays.Text = "0,00р.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(428, 465);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Пеня, оплачено:";
            // 
            // lblFine
            // 
            this.lblFine.AutoSize = true;
            this.lblFine.Location = new System.Drawing.Point(517, 479);
            this.lblFine.Name = "lblFine";
            this.lblFine.Size = new System.Drawing.Size(37, 14);
            this.lblFine.TabIndex = 21;
            this.lblFine.Text = "0,00р.";
            // 
            // lblFineTitle
            // 
            this.lblFineTitle.AutoSize = true;
            this.lblFineTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFineTitle.Location = new System.Drawing.Point(410, 479);
            this.lblFineTitle.Name = "lblFineTitle";
            this.lblFineTitle.Size = new System.Drawing.Size(107, 14);
            this.lblFineTitle.TabIndex = 20;
            this.lblFineTitle.Text = "Пеня на 21.06.2010:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(30, 479);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 24;
            this.label4.Text = "Долг за год:";
            // 
            // lblForwardBalance
            // 
            this.lblForwardBalance.AutoSize = true;
            this.lblForwardBalance.Location = new System.Drawing.Point(310, 451);
            this.lblForwardBalance.Name = "lblForwardBalance";
            this.lblForwardBalance.Size = new System.Drawing.Size(37, 14);
            this.lblForwardBalance.TabIndex = 25;
            this.lblForwardBalance.Text = "0,00р.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(444, 451);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 14);
            this.label1.TabIndex = 27;
            this.label1.Text = "Долг по пене";
            // 
            // lblFineDebt
            // 
            this.lblFineDebt.AutoSize = true;
            this.lblFineDebt.Location = new System.Drawing.Point(517, 451);
            this.lblFineDebt.Name = "lblFineDebt";
            this.lblFineDebt.Size = new System.Drawing.Size(37, 14);
            this.lblFineDebt.TabIndex = 26;
            this.lblFineDebt.Text = "0,00р.";
            // 
            // fmGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 495);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFineDebt);
            this.Controls.Add(this.lblForwardBalance);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblFinePays);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFine);
            this.Controls.Add(this.lblFineTitle);
            this.Controls.Add(this.lblResultBalance);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pnArend);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Controls.Add(this.lblPariodChecks);
            this.Controls.Add(this.lblPeriodPays);
            this.Controls.Add(this.lblPeriodBalance);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmGeneral";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.vistaHeaderPanel.ResumeLayout(false);
            this.vistaHeaderPanel.PerformLayout();
            this.pnArend.ResumeLayout(false);
            this.pnArend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPays)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPeriods)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsPays.Sort = "PAY_DATE, SORT_RULE";
            this.bsPeriods.Sort = "YEAR";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel;
        private System.Windows.Forms.Panel pnArend;
        public System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox tscYear;
        private System.Windows.Forms.Label lblPeriodPays;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblPeriodBalance;
        private System.Windows.Forms.Label lblPariodChecks;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripDropDownButton tsddLimits;
        private System.Windows.Forms.ToolStripMenuItem создатьНовыйПериодРасчетовToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьПериодРасчетовToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsddCalcs;
        private System.Windows.Forms.ToolStripMenuItem расчетНачисленийToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsddEdit;
        private System.Windows.Forms.ToolStripDropDownButton tsddReports;
        private System.Windows.Forms.ToolStripMenuItem создатьНачислениеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem создатьПлатежToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem создатьВходящийОстатокToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem редактироватьToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem создатьПлатежноеИзвещениеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem создатьУведомлениеToolStripMenuItem1;
        private IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArend dst;
        private System.Windows.Forms.BindingSource bsPeriods;
        private System.Windows.Forms.BindingSource bsPays;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbTarget;
        private System.Windows.Forms.ToolStripMenuItem создатьНачислениеToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem создатьПлатежToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem создатьВходящийОстатокToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem реестрИзвещенийToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn pAYDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn pAYTYPEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dOCNUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lblPeriodInfo;
        private System.Windows.Forms.Label lblResultBalance;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripMenuItem редактироватьToolStripMenuItem;
        private System.Windows.Forms.Label lblFinePays;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFine;
        private System.Windows.Forms.Label lblFineTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblForwardBalance;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFineDebt;
        private System.Windows.Forms.ToolStripMenuItem перерасчетНачисленийToolStripMenuItem;
    }
}
