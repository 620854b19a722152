namespace IXDARIA.SysaVio.Docs.Main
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.файлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.изменитьМодульToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сменаПользователяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.правкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.шаблоныДокументовToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.отчетыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.печатьЖурналаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сервисToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.настройкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tv = new IXDARIA.Core.Controls.ixdariaTreeViewTransparent();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.cmsDgv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.редактроватьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.создатьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьШаблоныToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.удалитьToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new dstMain();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.новыйДокументToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.btTemplates = new System.Windows.Forms.ToolStripMenuItem();
            this.справочникШаблоновToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btEdit = new System.Windows.Forms.ToolStripButton();
            this.btDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboxYear = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.btLoadByY = new IXDARIA.Core.Controls.ixdariaButton();
            this.cboxType = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ixdariaShadowLine1 = new IXDARIA.Core.Controls.ixdariaShadowLine();
            this.ixdariaShadowLine2 = new IXDARIA.Core.Controls.ixdariaShadowLine();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.allDocs = new System.Windows.Forms.CheckBox();
            this.rEGDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COR_OUTNUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COR_OUTDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dEADLINEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cORDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eXECUTORDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOMPLETEDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.im = new System.Windows.Forms.DataGridViewImageColumn();
            this.NUMBERSORT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.cmsDgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.файлToolStripMenuItem,
            this.правкаToolStripMenuItem,
            this.отчетыToolStripMenuItem,
            this.сервисToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(861, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // файлToolStripMenuItem
            // 
            this.файлToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.изменитьМодульToolStripMenuItem,
            this.сменаПользователяToolStripMenuItem,
            this.toolStripMenuItem6,
            this.выходToolStripMenuItem});
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.файлToolStripMenuItem.Text = "Файл";
            // 
            // изменитьМодульToolStripMenuItem
            // 
            this.изменитьМодульToolStripMenuItem.Name = "изменитьМодульToolStripMenuItem";
            this.изменитьМодульToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.изменитьМодульToolStripMenuItem.Text = "Переход в другой модуль";
            this.изменитьМодульToolStripMenuItem.Click += new System.EventHandler(this.изменитьМодульToolStripMenuItem_Click);
            // 
            // сменаПользователяToolStripMenuItem
            // 
            this.сменаПользователяToolStripMenuItem.Name = "сменаПользователяToolStripMenuItem";
            this.сменаПользователяToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.сменаПользователяToolStripMenuItem.Text = "Смена пользователя";
            this.сменаПользователяToolStripMenuItem.Click += new System.EventHandler(this.сменаПользователяToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(212, 6);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // правкаToolStripMenuItem
            // 
            this.правкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.шаблоныДокументовToolStripMenuItem});
            this.правкаToolStripMenuItem.Name = "правкаToolStripMenuItem";
            this.правкаToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.правкаToolStripMenuItem.Text = "Справочники";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = IXDARIA.SysaVio.Docs.Properties.Resources.book_edit;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem2.Text = "Категории и журналы";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.категорииИЖурналыToolStripMenuItem_Click);
            // 
            // шаблоныДокументовToolStripMenuItem
            // 
            this.шаблоныДокументовToolStripMenuItem.Image = IXDARIA.SysaVio.Docs.Properties.Resources.book_edit;
            this.шаблоныДокументовToolStripMenuItem.Name = "шаблоныДокументовToolStripMenuItem";
            this.шаблоныДокументовToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.шаблоныДокументовToolStripMenuItem.Text = "Шаблоны документов";
            this.шаблоныДокументовToolStripMenuItem.Click += new System.EventHandler(this.шаблоныДокументовToolStripMenuItem_Click);
            // 
            // отчетыToolStripMenuItem
            // 
            this.отчетыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.печатьЖурналаToolStripMenuItem});
            this.отчетыToolStripMenuItem.Name = "отчетыToolStripMenuItem";
            this.отчетыToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.отчетыToolStripMenuItem.Text = "Отчеты";
            // 
            // печатьЖурналаToolStripMenuItem
            // 
            this.печатьЖурналаToolStripMenuItem.Image = IXDARIA.SysaVio.Docs.Properties.Resources.report;
            this.печатьЖурналаToolStripMenuItem.Name = "печатьЖурналаToolStripMenuItem";
            this.печатьЖурналаToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.печатьЖурналаToolStripMenuItem.Text = "Печать журнала";
            this.печатьЖурналаToolStripMenuItem.Click += new System.EventHandler(this.печатьЖурналаToolStripMenuItem_Click);
            // 
            // сервисToolStripMenuItem
            // 
            this.сервисToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.настройкиToolStripMenuItem});
            this.сервисToolStripMenuItem.Name = "сервисToolStripMenuItem";
            this.сервисToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.сервисToolStripMenuItem.Text = "Сервис";
            // 
            // настройкиToolStripMenuItem
            // 
            this.настройкиToolStripMenuItem.Image = IXDARIA.SysaVio.Docs.Properties.Resources.setting_tools;
            this.настройкиToolStripMenuItem.Name = "настройкиToolStripMenuItem";
            this.настройкиToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.настройкиToolStripMenuItem.Text = "Настройки";
            this.настройкиToolStripMenuItem.Click += new System.EventHandler(this.настройкиToolStripMenuItem_Click);
            // 
            // tv
            // 
            this.tv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tv.BackColor = System.Drawing.Color.Transparent;
            this.tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tv.HideSelection = false;
            this.tv.Location = new System.Drawing.Point(0, 85);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(236, 336);
            this.tv.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rEGDATEDataGridViewTextBoxColumn,
            this.nUMBERDataGridViewTextBoxColumn,
            this.COR_OUTNUM,
            this.COR_OUTDATE,
            this.dEADLINEDataGridViewTextBoxColumn,
            this.tITLEDataGridViewTextBoxColumn,
            this.cORDataGridViewTextBoxColumn,
            this.eXECUTORDataGridViewTextBoxColumn,
            this.cOMPLETEDATEDataGridViewTextBoxColumn,
            this.im,
            this.NUMBERSORT});
            this.dgv.ContextMenuStrip = this.cmsDgv;
            this.dgv.DataSource = this.bs;
            this.dgv.Location = new System.Drawing.Point(241, 81);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(618, 340);
            this.dgv.TabIndex = 3;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            // 
            // cmsDgv
            // 
            this.cmsDgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.редактроватьToolStripMenuItem,
            this.toolStripMenuItem1,
            this.создатьToolStripMenuItem,
            this.tsTemplate,
            this.удалитьToolStripMenuItem1});
            this.cmsDgv.Name = "cmsDgv";
            this.cmsDgv.Size = new System.Drawing.Size(230, 98);
            // 
            // редактроватьToolStripMenuItem
            // 
            this.редактроватьToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("редактроватьToolStripMenuItem.Image")));
            this.редактроватьToolStripMenuItem.Name = "редактроватьToolStripMenuItem";
            this.редактроватьToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.редактроватьToolStripMenuItem.Text = "Редактировать";
            this.редактроватьToolStripMenuItem.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(226, 6);
            // 
            // создатьToolStripMenuItem
            // 
            this.создатьToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("создатьToolStripMenuItem.Image")));
            this.создатьToolStripMenuItem.Name = "создатьToolStripMenuItem";
            this.создатьToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.создатьToolStripMenuItem.Text = "Создать";
            this.создатьToolStripMenuItem.Click += new System.EventHandler(this.новыйДокументToolStripMenuItem_Click);
            // 
            // tsTemplate
            // 
            this.tsTemplate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.редактироватьШаблоныToolStripMenuItem,
            this.toolStripMenuItem4});
            this.tsTemplate.Name = "tsTemplate";
            this.tsTemplate.Size = new System.Drawing.Size(229, 22);
            this.tsTemplate.Text = "Создать на основе шаблона";
            // 
            // редактироватьШаблоныToolStripMenuItem
            // 
            this.редактироватьШаблоныToolStripMenuItem.Image = IXDARIA.SysaVio.Docs.Properties.Resources.Book_openHS;
            this.редактироватьШаблоныToolStripMenuItem.Name = "редактироватьШаблоныToolStripMenuItem";
            this.редактироватьШаблоныToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.редактироватьШаблоныToolStripMenuItem.Text = "Справочник шаблонов";
            this.редактироватьШаблоныToolStripMenuItem.Click += new System.EventHandler(this.шаблоныДокументовToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(200, 6);
            // 
            // удалитьToolStripMenuItem1
            // 
            this.удалитьToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("удалитьToolStripMenuItem1.Image")));
            this.удалитьToolStripMenuItem1.Name = "удалитьToolStripMenuItem1";
            this.удалитьToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.удалитьToolStripMenuItem1.Text = "Удалить";
            this.удалитьToolStripMenuItem1.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // bs
            // 
            this.bs.DataMember = "D_LIST_DOCS";
            this.bs.DataSource = this.dst;
            // 
            // dst
            // 
            this.dst.DataSetName = "dstMain";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.toolStripSeparator2,
            this.btEdit,
            this.btDelete,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(861, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.новыйДокументToolStripMenuItem,
            this.toolStripMenuItem3,
            this.btTemplates});
            this.toolStripSplitButton1.Image = IXDARIA.SysaVio.Docs.Properties.Resources.add;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(88, 22);
            this.toolStripSplitButton1.Text = "Создать...";
            // 
            // новыйДокументToolStripMenuItem
            // 
            this.новыйДокументToolStripMenuItem.Image = IXDARIA.SysaVio.Docs.Properties.Resources.document_empty;
            this.новыйДокументToolStripMenuItem.Name = "новыйДокументToolStripMenuItem";
            this.новыйДокументToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.новыйДокументToolStripMenuItem.Text = "Новый документ...";
            this.новыйДокументToolStripMenuItem.Click += new System.EventHandler(this.новыйДокументToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(182, 6);
            // 
            // btTemplates
            // 
            this.btTemplates.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.справочникШаблоновToolStripMenuItem,
            this.toolStripMenuItem5});
            this.btTemplates.Name = "btTemplates";
            this.btTemplates.Size = new System.Drawing.Size(185, 22);
            this.btTemplates.Text = "На основе шаблона";
            // 
            // справочникШаблоновToolStripMenuItem
            // 
            this.справочникШаблоновToolStripMenuItem.Image = IXDARIA.SysaVio.Docs.Properties.Resources.book_edit;
            this.справочникШаблоновToolStripMenuItem.Name = "справочникШаблоновToolStripMenuItem";
            this.справочникШаблоновToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.справочникШаблоновToolStripMenuItem.Text = "Справочник шаблонов";
            this.справочникШаблоновToolStripMenuItem.Click += new System.EventHandler(this.шаблоныДокументовToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(200, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btEdit
            // 
            this.btEdit.Image = IXDARIA.SysaVio.Docs.Properties.Resources.pencil;
            this.btEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(107, 22);
            this.btEdit.Text = "Редактировать";
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btDelete
            // 
            this.btDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDelete.Image = IXDARIA.SysaVio.Docs.Properties.Resources.cross;
            this.btDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(23, 22);
            this.btDelete.Text = "toolStripButton1";
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = IXDARIA.SysaVio.Docs.Properties.Resources.find;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(62, 22);
            this.toolStripButton1.Text = "Поиск";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(242, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Год:";
            // 
            // cboxYear
            // 
            this.cboxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxYear.FormattingEnabled = true;
            this.cboxYear.Location = new System.Drawing.Point(270, 52);
            this.cboxYear.Name = "cboxYear";
            this.cboxYear.Size = new System.Drawing.Size(79, 21);
            this.cboxYear.TabIndex = 3;
            // 
            // btLoadByY
            // 
            this.btLoadByY.AnimationLength = 100;
            this.btLoadByY.BackColor = System.Drawing.Color.Gainsboro;
            this.btLoadByY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLoadByY.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLoadByY.ForeColor = System.Drawing.Color.Black;
            this.btLoadByY.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btLoadByY.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btLoadByY.Location = new System.Drawing.Point(355, 52);
            this.btLoadByY.Name = "btLoadByY";
            this.btLoadByY.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btLoadByY.Size = new System.Drawing.Size(75, 23);
            this.btLoadByY.TabIndex = 5;
            this.btLoadByY.Text = "Загрузить...";
            this.btLoadByY.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btLoadByY.Click += new System.EventHandler(this.btLoadByY_Click);
            // 
            // cboxType
            // 
            this.cboxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxType.FormattingEnabled = true;
            this.cboxType.Items.AddRange(new object[] {
            "(Все)",
            "К исполнению",
            "К исполнению (все исполнители)",
            "Завершенные"});
            this.cboxType.Location = new System.Drawing.Point(32, 52);
            this.cboxType.Name = "cboxType";
            this.cboxType.Size = new System.Drawing.Size(204, 21);
            this.cboxType.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(4, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Вид:";
            // 
            // ixdariaShadowLine1
            // 
            this.ixdariaShadowLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ixdariaShadowLine1.GradientColor1 = System.Drawing.Color.White;
            this.ixdariaShadowLine1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaShadowLine1.LineWidth = 3;
            this.ixdariaShadowLine1.Location = new System.Drawing.Point(237, 81);
            this.ixdariaShadowLine1.Name = "ixdariaShadowLine1";
            this.ixdariaShadowLine1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ixdariaShadowLine1.ShadowAlign = IXDARIA.Core.Controls.ShadowAlign.Far;
            this.ixdariaShadowLine1.Size = new System.Drawing.Size(3, 344);
            this.ixdariaShadowLine1.TabIndex = 8;
            this.ixdariaShadowLine1.TabStop = false;
            // 
            // ixdariaShadowLine2
            // 
            this.ixdariaShadowLine2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaShadowLine2.GradientColor2 = System.Drawing.Color.White;
            this.ixdariaShadowLine2.LineWidth = 2;
            this.ixdariaShadowLine2.Location = new System.Drawing.Point(0, 81);
            this.ixdariaShadowLine2.Name = "ixdariaShadowLine2";
            this.ixdariaShadowLine2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaShadowLine2.ShadowAlign = IXDARIA.Core.Controls.ShadowAlign.Far;
            this.ixdariaShadowLine2.Size = new System.Drawing.Size(240, 2);
            this.ixdariaShadowLine2.TabIndex = 9;
            this.ixdariaShadowLine2.TabStop = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewImageColumn1.DataPropertyName = "im";
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            // 
            // allDocs
            // 
            this.allDocs.AutoSize = true;
            this.allDocs.Checked = true;
            this.allDocs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allDocs.Location = new System.Drawing.Point(437, 56);
            this.allDocs.Name = "allDocs";
            this.allDocs.Size = new System.Drawing.Size(155, 17);
            this.allDocs.TabIndex = 10;
            this.allDocs.Text = "Показать все документы";
            this.allDocs.UseVisualStyleBackColor = true;
            this.allDocs.CheckedChanged += new System.EventHandler(this.allDocs_CheckedChanged);
            // 
            // rEGDATEDataGridViewTextBoxColumn
            // 
            this.rEGDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.rEGDATEDataGridViewTextBoxColumn.DataPropertyName = "REG_DATE";
            this.rEGDATEDataGridViewTextBoxColumn.HeaderText = "Дата рег.";
            this.rEGDATEDataGridViewTextBoxColumn.Name = "rEGDATEDataGridViewTextBoxColumn";
            this.rEGDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.rEGDATEDataGridViewTextBoxColumn.Width = 81;
            // 
            // nUMBERDataGridViewTextBoxColumn
            // 
            this.nUMBERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.nUMBERDataGridViewTextBoxColumn.DataPropertyName = "NUMBER";
            this.nUMBERDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.nUMBERDataGridViewTextBoxColumn.Name = "nUMBERDataGridViewTextBoxColumn";
            this.nUMBERDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMBERDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.nUMBERDataGridViewTextBoxColumn.Width = 66;
            // 
            // COR_OUTNUM
            // 
            this.COR_OUTNUM.DataPropertyName = "COR_OUTNUM";
            this.COR_OUTNUM.HeaderText = "Номер исх.";
            this.COR_OUTNUM.Name = "COR_OUTNUM";
            this.COR_OUTNUM.ReadOnly = true;
            // 
            // COR_OUTDATE
            // 
            this.COR_OUTDATE.DataPropertyName = "COR_OUTDATE";
            this.COR_OUTDATE.HeaderText = "Дата исх.";
            this.COR_OUTDATE.Name = "COR_OUTDATE";
            this.COR_OUTDATE.ReadOnly = true;
            // 
            // dEADLINEDataGridViewTextBoxColumn
            // 
            this.dEADLINEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dEADLINEDataGridViewTextBoxColumn.DataPropertyName = "DEADLINE";
            this.dEADLINEDataGridViewTextBoxColumn.HeaderText = "Срок";
            this.dEADLINEDataGridViewTextBoxColumn.Name = "dEADLINEDataGridViewTextBoxColumn";
            this.dEADLINEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEADLINEDataGridViewTextBoxColumn.Width = 57;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.FillWeight = 150F;
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Тема";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tITLEDataGridViewTextBoxColumn.Width = 125;
            // 
            // cORDataGridViewTextBoxColumn
            // 
            this.cORDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cORDataGridViewTextBoxColumn.DataPropertyName = "COR";
            this.cORDataGridViewTextBoxColumn.FillWeight = 150F;
            this.cORDataGridViewTextBoxColumn.HeaderText = "Корреспондент";
            this.cORDataGridViewTextBoxColumn.Name = "cORDataGridViewTextBoxColumn";
            this.cORDataGridViewTextBoxColumn.ReadOnly = true;
            this.cORDataGridViewTextBoxColumn.Width = 125;
            // 
            // eXECUTORDataGridViewTextBoxColumn
            // 
            this.eXECUTORDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.eXECUTORDataGridViewTextBoxColumn.DataPropertyName = "EXECUTOR";
            this.eXECUTORDataGridViewTextBoxColumn.HeaderText = "Исполнитель";
            this.eXECUTORDataGridViewTextBoxColumn.Name = "eXECUTORDataGridViewTextBoxColumn";
            this.eXECUTORDataGridViewTextBoxColumn.ReadOnly = true;
            this.eXECUTORDataGridViewTextBoxColumn.Width = 99;
            // 
            // cOMPLETEDATEDataGridViewTextBoxColumn
            // 
            this.cOMPLETEDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cOMPLETEDATEDataGridViewTextBoxColumn.DataPropertyName = "COMPLETE_DATE";
            this.cOMPLETEDATEDataGridViewTextBoxColumn.HeaderText = "Дата исполнения";
            this.cOMPLETEDATEDataGridViewTextBoxColumn.Name = "cOMPLETEDATEDataGridViewTextBoxColumn";
            this.cOMPLETEDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.cOMPLETEDATEDataGridViewTextBoxColumn.Width = 111;
            // 
            // im
            // 
            this.im.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.im.DataPropertyName = "im";
            this.im.HeaderText = "";
            this.im.Image = ((System.Drawing.Image)(resources.GetObject("im.Image")));
            this.im.MinimumWidth = 15;
            this.im.Name = "im";
            this.im.ReadOnly = true;
            this.im.Width = 15;
            // 
            // NUMBERSORT
            // 
            this.NUMBERSORT.DataPropertyName = "NUMBERSORT";
            this.NUMBERSORT.HeaderText = "NUMBERSORT";
            this.NUMBERSORT.Name = "NUMBERSORT";
            this.NUMBERSORT.ReadOnly = true;
            this.NUMBERSORT.Visible = false;
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(861, 423);
            this.Controls.Add(this.allDocs);
            this.Controls.Add(this.ixdariaShadowLine2);
            this.Controls.Add(this.ixdariaShadowLine1);
            this.Controls.Add(this.cboxType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btLoadByY);
            this.Controls.Add(this.cboxYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tv);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.cmsDgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bs.Sort = "DEADLINE ASC, REG_DATE DESC, COMPLETE_DATE DESC";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
        private IXDARIA.Core.Controls.ixdariaTreeViewTransparent tv;
        private System.Windows.Forms.ToolStripMenuItem правкаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem сменаПользователяToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem сервисToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem настройкиToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem новыйДокументToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem btTemplates;
        private System.Windows.Forms.ToolStripMenuItem шаблоныДокументовToolStripMenuItem;
        private dstMain dst;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.ToolStripButton btEdit;
        private System.Windows.Forms.ToolStripButton btDelete;
        private System.Windows.Forms.ContextMenuStrip cmsDgv;
        private System.Windows.Forms.ToolStripMenuItem редактроватьToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem создатьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsTemplate;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem редактироватьШаблоныToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem справочникШаблоновToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxYear;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaButton btLoadByY;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem отчетыToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem печатьЖурналаToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private IXDARIA.Core.Controls.ixdariaShadowLine ixdariaShadowLine1;
        private IXDARIA.Core.Controls.ixdariaShadowLine ixdariaShadowLine2;
        private System.Windows.Forms.ToolStripMenuItem изменитьМодульToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.CheckBox allDocs;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEGDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMBERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn COR_OUTNUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn COR_OUTDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dEADLINEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cORDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eXECUTORDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOMPLETEDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn im;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMBERSORT;
    }
}
