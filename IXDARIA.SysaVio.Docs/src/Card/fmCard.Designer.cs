namespace IXDARIA.SysaVio.Docs.Card
{
    partial class fmCard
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btAsnwer = new System.Windows.Forms.ToolStripButton();
            this.btSaveAsTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.карточкаДокументаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btAttached = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new IXDARIA.SysaVio.Docs.Card.dstCard();
            this.tbNum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbCorOutNum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbCor = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btSelectCor = new IXDARIA.Core.Controls.ixdariaButton();
            this.label10 = new System.Windows.Forms.Label();
            this.cbToExec = new System.Windows.Forms.CheckBox();
            this.dgvSol = new System.Windows.Forms.DataGridView();
            this.sOLDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aUTHORDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsSol = new System.Windows.Forms.BindingSource(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.tbCorAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbCorPhone = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btAdditCor = new IXDARIA.Core.Controls.ixdariaButton();
            this.btSelectBase = new IXDARIA.Core.Controls.ixdariaButton();
            this.tbBase = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btSelectExecutor = new IXDARIA.Core.Controls.ixdariaButton();
            this.tbExecutor = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbComplete = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btNewSol = new IXDARIA.Core.Controls.ixdariaButton();
            this.btDelSol = new IXDARIA.Core.Controls.ixdariaButton();
            this.dtpCompleteDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.vistaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vistaSeparator6 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vistaSeparator5 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.dtpDeadLine = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.vistaSeparator4 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.cboxJ = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.bsJ = new System.Windows.Forms.BindingSource(this.components);
            this.vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.dtpCorOutDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.cboxCat = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.bsCat = new System.Windows.Forms.BindingSource(this.components);
            this.dtpRegDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.cmsAddit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.другиеДокументыВыбранногоКорреспондентаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.дополнительноОКорреспондентеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tslAuthor = new System.Windows.Forms.ToolStripLabel();
            this.btSelectAuthor = new System.Windows.Forms.ToolStripButton();
            this.btEditSol = new IXDARIA.Core.Controls.ixdariaButton();
            this.cbOral = new System.Windows.Forms.CheckBox();
            this.ixdariaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.bApply = new IXDARIA.Core.Controls.ixdariaButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCat)).BeginInit();
            this.cmsAddit.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAsnwer,
            this.btSaveAsTemplate,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.btAttached});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(901, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btAsnwer
            // 
            this.btAsnwer.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.email_to_friend;
            this.btAsnwer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAsnwer.Name = "btAsnwer";
            this.btAsnwer.Size = new System.Drawing.Size(85, 22);
            this.btAsnwer.Text = "Ответить...";
            this.btAsnwer.Click += new System.EventHandler(this.btAsnwer_Click);
            // 
            // btSaveAsTemplate
            // 
            this.btSaveAsTemplate.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.document_properties;
            this.btSaveAsTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSaveAsTemplate.Name = "btSaveAsTemplate";
            this.btSaveAsTemplate.Size = new System.Drawing.Size(155, 22);
            this.btSaveAsTemplate.Text = "Сохранить как шаблон";
            this.btSaveAsTemplate.Click += new System.EventHandler(this.btSaveAsTemplate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.карточкаДокументаToolStripMenuItem});
            this.toolStripButton3.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.printer;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(75, 22);
            this.toolStripButton3.Text = "Печать";
            // 
            // карточкаДокументаToolStripMenuItem
            // 
            this.карточкаДокументаToolStripMenuItem.Name = "карточкаДокументаToolStripMenuItem";
            this.карточкаДокументаToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.карточкаДокументаToolStripMenuItem.Text = "Карточка документа";
            this.карточкаДокументаToolStripMenuItem.Click += new System.EventHandler(this.карточкаДокументаToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btAttached
            // 
            this.btAttached.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.email_attach;
            this.btAttached.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAttached.Name = "btAttached";
            this.btAttached.Size = new System.Drawing.Size(133, 22);
            this.btAttached.Text = "Вложенные файлы";
            this.btAttached.Click += new System.EventHandler(this.btAttached_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Дата:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(5, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Тема:";
            // 
            // tbTitle
            // 
            this.tbTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "TITLE", true));
            this.tbTitle.Location = new System.Drawing.Point(47, 67);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(853, 20);
            this.tbTitle.TabIndex = 2;
            this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            // 
            // bs
            // 
            this.bs.DataMember = "D_DOCS";
            this.bs.DataSource = this.dst;
            // 
            // dst
            // 
            this.dst.DataSetName = "dstCard";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbNum
            // 
            this.tbNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "NUMBER", true));
            this.tbNum.Location = new System.Drawing.Point(630, 100);
            this.tbNum.Name = "tbNum";
            this.tbNum.Size = new System.Drawing.Size(270, 20);
            this.tbNum.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(580, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Номер:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(138, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Категория:";
            // 
            // tbCorOutNum
            // 
            this.tbCorOutNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "COR_OUTNUM", true));
            this.tbCorOutNum.Location = new System.Drawing.Point(108, 188);
            this.tbCorOutNum.Name = "tbCorOutNum";
            this.tbCorOutNum.Size = new System.Drawing.Size(85, 20);
            this.tbCorOutNum.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(41, 192);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Номер исх.:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(199, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Дата исх.:";
            // 
            // tbCor
            // 
            this.tbCor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tbCor.Location = new System.Drawing.Point(108, 134);
            this.tbCor.Name = "tbCor";
            this.tbCor.ReadOnly = true;
            this.tbCor.Size = new System.Drawing.Size(571, 20);
            this.tbCor.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(6, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Корреспондент:";
            // 
            // btSelectCor
            // 
            this.btSelectCor.AnimationLength = 100;
            this.btSelectCor.BackColor = System.Drawing.Color.Gainsboro;
            this.btSelectCor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSelectCor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btSelectCor.ForeColor = System.Drawing.Color.Black;
            this.btSelectCor.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btSelectCor.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.user_add;
            this.btSelectCor.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btSelectCor.Location = new System.Drawing.Point(685, 133);
            this.btSelectCor.Name = "btSelectCor";
            this.btSelectCor.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btSelectCor.Size = new System.Drawing.Size(80, 23);
            this.btSelectCor.TabIndex = 15;
            this.btSelectCor.Text = "Выбрать";
            this.btSelectCor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btSelectCor.Click += new System.EventHandler(this.btSelectCor_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 281);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Срок:";
            // 
            // cbToExec
            // 
            this.cbToExec.AutoSize = true;
            this.cbToExec.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bs, "TO_EXEC", true));
            this.cbToExec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbToExec.Location = new System.Drawing.Point(8, 256);
            this.cbToExec.Name = "cbToExec";
            this.cbToExec.Size = new System.Drawing.Size(110, 17);
            this.cbToExec.TabIndex = 30;
            this.cbToExec.Text = "К исполнению";
            this.cbToExec.UseVisualStyleBackColor = true;
            this.cbToExec.CheckedChanged += new System.EventHandler(this.cbToExec_CheckedChanged);
            // 
            // dgvSol
            // 
            this.dgvSol.AllowUserToAddRows = false;
            this.dgvSol.AllowUserToDeleteRows = false;
            this.dgvSol.AllowUserToResizeRows = false;
            this.dgvSol.AutoGenerateColumns = false;
            this.dgvSol.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSol.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sOLDATEDataGridViewTextBoxColumn,
            this.aUTHORDataGridViewTextBoxColumn,
            this.tITLEDataGridViewTextBoxColumn});
            this.dgvSol.DataSource = this.bsSol;
            this.dgvSol.Location = new System.Drawing.Point(5, 372);
            this.dgvSol.Name = "dgvSol";
            this.dgvSol.ReadOnly = true;
            this.dgvSol.RowHeadersVisible = false;
            this.dgvSol.RowTemplate.Height = 18;
            this.dgvSol.ShowCellToolTips = false;
            this.dgvSol.Size = new System.Drawing.Size(895, 150);
            this.dgvSol.TabIndex = 41;
            this.dgvSol.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSol_CellMouseDoubleClick);
            // 
            // sOLDATEDataGridViewTextBoxColumn
            // 
            this.sOLDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sOLDATEDataGridViewTextBoxColumn.DataPropertyName = "SOL_DATE";
            this.sOLDATEDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.sOLDATEDataGridViewTextBoxColumn.Name = "sOLDATEDataGridViewTextBoxColumn";
            this.sOLDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.sOLDATEDataGridViewTextBoxColumn.Width = 58;
            // 
            // aUTHORDataGridViewTextBoxColumn
            // 
            this.aUTHORDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.aUTHORDataGridViewTextBoxColumn.DataPropertyName = "AUTHOR";
            this.aUTHORDataGridViewTextBoxColumn.DataSource = this.dst.Tables["AUTH_USERS"];
            this.aUTHORDataGridViewTextBoxColumn.DisplayMember = "COALESCE";
            this.aUTHORDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.aUTHORDataGridViewTextBoxColumn.HeaderText = "Автор";
            this.aUTHORDataGridViewTextBoxColumn.Name = "aUTHORDataGridViewTextBoxColumn";
            this.aUTHORDataGridViewTextBoxColumn.ReadOnly = true;
            this.aUTHORDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.aUTHORDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.aUTHORDataGridViewTextBoxColumn.ValueMember = "AUTH_USERS_ID";
            this.aUTHORDataGridViewTextBoxColumn.Width = 62;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Резолюция";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tITLEDataGridViewTextBoxColumn.Width = 89;
            // 
            // bsSol
            // 
            this.bsSol.DataMember = "D_DOCS_SOLUTIONS";
            this.bsSol.DataSource = this.dst;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(367, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Журнал:";
            // 
            // tbCorAddress
            // 
            this.tbCorAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tbCorAddress.Location = new System.Drawing.Point(108, 162);
            this.tbCorAddress.Name = "tbCorAddress";
            this.tbCorAddress.ReadOnly = true;
            this.tbCorAddress.Size = new System.Drawing.Size(602, 20);
            this.tbCorAddress.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(67, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Адрес:";
            // 
            // tbCorPhone
            // 
            this.tbCorPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tbCorPhone.Location = new System.Drawing.Point(771, 162);
            this.tbCorPhone.Name = "tbCorPhone";
            this.tbCorPhone.ReadOnly = true;
            this.tbCorPhone.Size = new System.Drawing.Size(129, 20);
            this.tbCorPhone.TabIndex = 20;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(716, 166);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "Телефон:";
            // 
            // btAdditCor
            // 
            this.btAdditCor.AnimationLength = 100;
            this.btAdditCor.BackColor = System.Drawing.Color.Gainsboro;
            this.btAdditCor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdditCor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAdditCor.ForeColor = System.Drawing.Color.Black;
            this.btAdditCor.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btAdditCor.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.document_info;
            this.btAdditCor.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btAdditCor.Location = new System.Drawing.Point(771, 133);
            this.btAdditCor.Name = "btAdditCor";
            this.btAdditCor.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btAdditCor.Size = new System.Drawing.Size(129, 23);
            this.btAdditCor.TabIndex = 16;
            this.btAdditCor.Text = "Дополнительно...";
            this.btAdditCor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAdditCor.Click += new System.EventHandler(this.btAdditCor_Click);
            // 
            // btSelectBase
            // 
            this.btSelectBase.AnimationLength = 100;
            this.btSelectBase.BackColor = System.Drawing.Color.Gainsboro;
            this.btSelectBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSelectBase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btSelectBase.ForeColor = System.Drawing.Color.Black;
            this.btSelectBase.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btSelectBase.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.document_inspector;
            this.btSelectBase.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btSelectBase.Location = new System.Drawing.Point(810, 220);
            this.btSelectBase.Name = "btSelectBase";
            this.btSelectBase.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btSelectBase.Size = new System.Drawing.Size(90, 23);
            this.btSelectBase.TabIndex = 28;
            this.btSelectBase.Text = "Выбрать";
            this.btSelectBase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btSelectBase.Click += new System.EventHandler(this.btSelectBase_Click);
            // 
            // tbBase
            // 
            this.tbBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tbBase.Location = new System.Drawing.Point(108, 221);
            this.tbBase.Name = "tbBase";
            this.tbBase.ReadOnly = true;
            this.tbBase.Size = new System.Drawing.Size(696, 20);
            this.tbBase.TabIndex = 27;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(42, 225);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Основание:";
            // 
            // btSelectExecutor
            // 
            this.btSelectExecutor.AnimationLength = 100;
            this.btSelectExecutor.BackColor = System.Drawing.Color.Gainsboro;
            this.btSelectExecutor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSelectExecutor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btSelectExecutor.ForeColor = System.Drawing.Color.Black;
            this.btSelectExecutor.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btSelectExecutor.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.user_add;
            this.btSelectExecutor.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btSelectExecutor.Location = new System.Drawing.Point(810, 276);
            this.btSelectExecutor.Name = "btSelectExecutor";
            this.btSelectExecutor.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btSelectExecutor.Size = new System.Drawing.Size(90, 23);
            this.btSelectExecutor.TabIndex = 35;
            this.btSelectExecutor.Text = "Назначить";
            this.btSelectExecutor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btSelectExecutor.Click += new System.EventHandler(this.btSelectExecutor_Click);
            // 
            // tbExecutor
            // 
            this.tbExecutor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tbExecutor.Location = new System.Drawing.Point(242, 277);
            this.tbExecutor.Name = "tbExecutor";
            this.tbExecutor.ReadOnly = true;
            this.tbExecutor.Size = new System.Drawing.Size(562, 20);
            this.tbExecutor.TabIndex = 34;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(153, 281);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 13);
            this.label16.TabIndex = 33;
            this.label16.Text = "Ответственный:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 337);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "Дата:";
            // 
            // cbComplete
            // 
            this.cbComplete.AutoSize = true;
            this.cbComplete.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bs, "COMPLETE", true));
            this.cbComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbComplete.Location = new System.Drawing.Point(8, 312);
            this.cbComplete.Name = "cbComplete";
            this.cbComplete.Size = new System.Drawing.Size(91, 17);
            this.cbComplete.TabIndex = 37;
            this.cbComplete.Text = "Исполнено";
            this.cbComplete.UseVisualStyleBackColor = true;
            this.cbComplete.CheckedChanged += new System.EventHandler(this.cbComplete_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(6, 356);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 13);
            this.label11.TabIndex = 40;
            this.label11.Text = "Резолюции:";
            // 
            // btNewSol
            // 
            this.btNewSol.AnimationLength = 100;
            this.btNewSol.BackColor = System.Drawing.Color.Gainsboro;
            this.btNewSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNewSol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btNewSol.ForeColor = System.Drawing.Color.Black;
            this.btNewSol.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btNewSol.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.add;
            this.btNewSol.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btNewSol.Location = new System.Drawing.Point(819, 528);
            this.btNewSol.Name = "btNewSol";
            this.btNewSol.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btNewSol.Size = new System.Drawing.Size(23, 24);
            this.btNewSol.TabIndex = 42;
            this.btNewSol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btNewSol.Click += new System.EventHandler(this.btNewSol_Click);
            // 
            // btDelSol
            // 
            this.btDelSol.AnimationLength = 100;
            this.btDelSol.BackColor = System.Drawing.Color.Gainsboro;
            this.btDelSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelSol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDelSol.ForeColor = System.Drawing.Color.Black;
            this.btDelSol.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btDelSol.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.delete;
            this.btDelSol.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDelSol.Location = new System.Drawing.Point(877, 528);
            this.btDelSol.Name = "btDelSol";
            this.btDelSol.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDelSol.Size = new System.Drawing.Size(23, 24);
            this.btDelSol.TabIndex = 43;
            this.btDelSol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDelSol.Click += new System.EventHandler(this.btDelSol_Click);
            // 
            // dtpCompleteDate
            // 
            this.dtpCompleteDate.CustomFormat = "dd.MM.yyyy";
            this.dtpCompleteDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "COMPLETE_DATE", true));
            this.dtpCompleteDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCompleteDate.Location = new System.Drawing.Point(62, 333);
            this.dtpCompleteDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpCompleteDate.Name = "dtpCompleteDate";
            this.dtpCompleteDate.NullValue = "";
            this.dtpCompleteDate.ShortYearDelimiter = 41;
            this.dtpCompleteDate.Size = new System.Drawing.Size(85, 20);
            this.dtpCompleteDate.TabIndex = 39;
            this.dtpCompleteDate.Value = new System.DateTime(2009, 6, 17, 15, 8, 37, 3);
            // 
            // vistaSeparator2
            // 
            this.vistaSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator2.Location = new System.Drawing.Point(5, 305);
            this.vistaSeparator2.Name = "vistaSeparator2";
            this.vistaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vistaSeparator2.Size = new System.Drawing.Size(895, 1);
            this.vistaSeparator2.TabIndex = 36;
            this.vistaSeparator2.TabStop = false;
            // 
            // vistaSeparator6
            // 
            this.vistaSeparator6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator6.Location = new System.Drawing.Point(5, 249);
            this.vistaSeparator6.Name = "vistaSeparator6";
            this.vistaSeparator6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator6.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vistaSeparator6.Size = new System.Drawing.Size(895, 1);
            this.vistaSeparator6.TabIndex = 29;
            this.vistaSeparator6.TabStop = false;
            // 
            // vistaSeparator5
            // 
            this.vistaSeparator5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator5.Location = new System.Drawing.Point(5, 214);
            this.vistaSeparator5.Name = "vistaSeparator5";
            this.vistaSeparator5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator5.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vistaSeparator5.Size = new System.Drawing.Size(895, 1);
            this.vistaSeparator5.TabIndex = 25;
            this.vistaSeparator5.TabStop = false;
            // 
            // dtpDeadLine
            // 
            this.dtpDeadLine.CustomFormat = "dd.MM.yyyy";
            this.dtpDeadLine.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "DEADLINE", true));
            this.dtpDeadLine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDeadLine.Location = new System.Drawing.Point(62, 277);
            this.dtpDeadLine.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDeadLine.Name = "dtpDeadLine";
            this.dtpDeadLine.NullValue = "";
            this.dtpDeadLine.ShortYearDelimiter = 41;
            this.dtpDeadLine.Size = new System.Drawing.Size(85, 20);
            this.dtpDeadLine.TabIndex = 32;
            this.dtpDeadLine.Value = new System.DateTime(2009, 6, 17, 15, 8, 37, 3);
            // 
            // vistaSeparator4
            // 
            this.vistaSeparator4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator4.Location = new System.Drawing.Point(5, 127);
            this.vistaSeparator4.Name = "vistaSeparator4";
            this.vistaSeparator4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator4.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vistaSeparator4.Size = new System.Drawing.Size(895, 1);
            this.vistaSeparator4.TabIndex = 12;
            this.vistaSeparator4.TabStop = false;
            // 
            // cboxJ
            // 
            this.cboxJ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxJ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxJ.DataSource = this.bsJ;
            this.cboxJ.DisplayMember = "TITLE";
            this.cboxJ.FormattingEnabled = true;
            this.cboxJ.Location = new System.Drawing.Point(424, 100);
            this.cboxJ.Name = "cboxJ";
            this.cboxJ.Size = new System.Drawing.Size(150, 21);
            this.cboxJ.TabIndex = 9;
            this.cboxJ.ValueMember = "ID";
            // 
            // bsJ
            // 
            this.bsJ.DataMember = "D_BOOK_JOURNALS";
            this.bsJ.DataSource = this.dst;
            // 
            // vistaSeparator1
            // 
            this.vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator1.Location = new System.Drawing.Point(5, 93);
            this.vistaSeparator1.Name = "vistaSeparator1";
            this.vistaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vistaSeparator1.Size = new System.Drawing.Size(895, 1);
            this.vistaSeparator1.TabIndex = 3;
            this.vistaSeparator1.TabStop = false;
            // 
            // dtpCorOutDate
            // 
            this.dtpCorOutDate.CustomFormat = "dd.MM.yyyy";
            this.dtpCorOutDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "COR_OUTDATE", true));
            this.dtpCorOutDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCorOutDate.Location = new System.Drawing.Point(258, 188);
            this.dtpCorOutDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpCorOutDate.Name = "dtpCorOutDate";
            this.dtpCorOutDate.NullValue = "";
            this.dtpCorOutDate.ShortYearDelimiter = 41;
            this.dtpCorOutDate.Size = new System.Drawing.Size(85, 20);
            this.dtpCorOutDate.TabIndex = 24;
            this.dtpCorOutDate.Value = new System.DateTime(2009, 6, 17, 15, 8, 37, 3);
            // 
            // cboxCat
            // 
            this.cboxCat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxCat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxCat.DataSource = this.bsCat;
            this.cboxCat.DisplayMember = "TITLE";
            this.cboxCat.FormattingEnabled = true;
            this.cboxCat.Location = new System.Drawing.Point(211, 100);
            this.cboxCat.Name = "cboxCat";
            this.cboxCat.Size = new System.Drawing.Size(150, 21);
            this.cboxCat.TabIndex = 7;
            this.cboxCat.ValueMember = "ID";
            this.cboxCat.SelectedValueChanged += new System.EventHandler(this.cboxCat_SelectedValueChanged);
            // 
            // bsCat
            // 
            this.bsCat.DataMember = "D_BOOK_JOURNALS";
            this.bsCat.DataSource = this.dst;
            this.bsCat.Filter = "parent_id is null";
            // 
            // dtpRegDate
            // 
            this.dtpRegDate.CustomFormat = "dd.MM.yyyy";
            this.dtpRegDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "REG_DATE", true));
            this.dtpRegDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRegDate.Location = new System.Drawing.Point(47, 100);
            this.dtpRegDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpRegDate.Name = "dtpRegDate";
            this.dtpRegDate.NullValue = "";
            this.dtpRegDate.ShortYearDelimiter = 41;
            this.dtpRegDate.Size = new System.Drawing.Size(85, 20);
            this.dtpRegDate.TabIndex = 5;
            this.dtpRegDate.Value = new System.DateTime(2009, 6, 17, 15, 8, 37, 3);
            // 
            // cmsAddit
            // 
            this.cmsAddit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.другиеДокументыВыбранногоКорреспондентаToolStripMenuItem,
            this.toolStripMenuItem1,
            this.дополнительноОКорреспондентеToolStripMenuItem});
            this.cmsAddit.Name = "cmsAddit";
            this.cmsAddit.Size = new System.Drawing.Size(280, 54);
            // 
            // другиеДокументыВыбранногоКорреспондентаToolStripMenuItem
            // 
            this.другиеДокументыВыбранногоКорреспондентаToolStripMenuItem.Name = "другиеДокументыВыбранногоКорреспондентаToolStripMenuItem";
            this.другиеДокументыВыбранногоКорреспондентаToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.другиеДокументыВыбранногоКорреспондентаToolStripMenuItem.Text = "Другие документы корреспондента...";
            this.другиеДокументыВыбранногоКорреспондентаToolStripMenuItem.Click += new System.EventHandler(this.другиеДокументыВыбранногоКорреспондентаToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(276, 6);
            // 
            // дополнительноОКорреспондентеToolStripMenuItem
            // 
            this.дополнительноОКорреспондентеToolStripMenuItem.Name = "дополнительноОКорреспондентеToolStripMenuItem";
            this.дополнительноОКорреспондентеToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.дополнительноОКорреспондентеToolStripMenuItem.Text = "Дополнительно о корреспонденте...";
            this.дополнительноОКорреспондентеToolStripMenuItem.Click += new System.EventHandler(this.дополнительноОКорреспондентеToolStripMenuItem_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.White;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslAuthor,
            this.btSelectAuthor});
            this.toolStrip2.Location = new System.Drawing.Point(2, 27);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(901, 25);
            this.toolStrip2.TabIndex = 44;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tslAuthor
            // 
            this.tslAuthor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tslAuthor.Name = "tslAuthor";
            this.tslAuthor.Size = new System.Drawing.Size(115, 22);
            this.tslAuthor.Text = "Автор документа:";
            // 
            // btSelectAuthor
            // 
            this.btSelectAuthor.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.user_add;
            this.btSelectAuthor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSelectAuthor.Name = "btSelectAuthor";
            this.btSelectAuthor.Size = new System.Drawing.Size(123, 22);
            this.btSelectAuthor.Text = "Выбрать автора...";
            this.btSelectAuthor.Click += new System.EventHandler(this.btSelectAuthor_Click);
            // 
            // btEditSol
            // 
            this.btEditSol.AnimationLength = 100;
            this.btEditSol.BackColor = System.Drawing.Color.Gainsboro;
            this.btEditSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditSol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEditSol.ForeColor = System.Drawing.Color.Black;
            this.btEditSol.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btEditSol.Image = global::IXDARIA.SysaVio.Docs.Properties.Resources.pencil;
            this.btEditSol.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEditSol.Location = new System.Drawing.Point(848, 528);
            this.btEditSol.Name = "btEditSol";
            this.btEditSol.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEditSol.Size = new System.Drawing.Size(23, 24);
            this.btEditSol.TabIndex = 45;
            this.btEditSol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEditSol.Click += new System.EventHandler(this.btEditSol_Click);
            // 
            // cbOral
            // 
            this.cbOral.AutoSize = true;
            this.cbOral.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bs, "ORAL", true));
            this.cbOral.Location = new System.Drawing.Point(451, 188);
            this.cbOral.Name = "cbOral";
            this.cbOral.Size = new System.Drawing.Size(123, 17);
            this.cbOral.TabIndex = 46;
            this.cbOral.Text = "Устное обращение";
            this.cbOral.UseVisualStyleBackColor = true;
            // 
            // ixdariaSeparator1
            // 
            this.ixdariaSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator1.Location = new System.Drawing.Point(5, 558);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.ixdariaSeparator1.Size = new System.Drawing.Size(895, 1);
            this.ixdariaSeparator1.TabIndex = 47;
            this.ixdariaSeparator1.TabStop = false;
            // 
            // btOK
            // 
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOK.ForeColor = System.Drawing.Color.Black;
            this.btOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btOK.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btOK.Location = new System.Drawing.Point(349, 567);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOK.Size = new System.Drawing.Size(75, 24);
            this.btOK.TabIndex = 48;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCancel.Location = new System.Drawing.Point(430, 567);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 24);
            this.btCancel.TabIndex = 49;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // bApply
            // 
            this.bApply.AnimationLength = 100;
            this.bApply.BackColor = System.Drawing.Color.Gainsboro;
            this.bApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bApply.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bApply.ForeColor = System.Drawing.Color.Black;
            this.bApply.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bApply.InnerBorderColor = System.Drawing.Color.DimGray;
            this.bApply.Location = new System.Drawing.Point(511, 567);
            this.bApply.Name = "bApply";
            this.bApply.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.bApply.Size = new System.Drawing.Size(75, 24);
            this.bApply.TabIndex = 50;
            this.bApply.Text = "Применить";
            this.bApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // fmCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(905, 598);
            this.Controls.Add(this.bApply);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.ixdariaSeparator1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.btEditSol);
            this.Controls.Add(this.cbOral);
            this.Controls.Add(this.btDelSol);
            this.Controls.Add(this.cboxJ);
            this.Controls.Add(this.btAdditCor);
            this.Controls.Add(this.btNewSol);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtpCompleteDate);
            this.Controls.Add(this.cbComplete);
            this.Controls.Add(this.vistaSeparator2);
            this.Controls.Add(this.btSelectExecutor);
            this.Controls.Add(this.tbExecutor);
            this.Controls.Add(this.dgvSol);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.vistaSeparator6);
            this.Controls.Add(this.vistaSeparator5);
            this.Controls.Add(this.btSelectBase);
            this.Controls.Add(this.tbBase);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.dtpDeadLine);
            this.Controls.Add(this.vistaSeparator4);
            this.Controls.Add(this.tbCorPhone);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbCorAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbToExec);
            this.Controls.Add(this.vistaSeparator1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbCor);
            this.Controls.Add(this.cboxCat);
            this.Controls.Add(this.btSelectCor);
            this.Controls.Add(this.dtpCorOutDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tbCorOutNum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbNum);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpRegDate);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmCard";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Карточка документа";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmCard_FormClosing);
            this.Load += new System.EventHandler(this.fmCard_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCat)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsSol.Sort = "SOL_DATE DESC";
            this.bsJ.Sort = "TITLE";
            this.bsCat.Sort = "TITLE";
            this.cmsAddit.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpRegDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.TextBox tbNum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxCat;
        private IXDARIA.Core.Controls.ixdariaButton btSelectCor;
        private System.Windows.Forms.TextBox tbCor;
        private System.Windows.Forms.Label label8;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpCorOutDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbCorOutNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbToExec;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDeadLine;
        private System.Windows.Forms.Label label10;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;
        private System.Windows.Forms.DataGridView dgvSol;
        private System.Windows.Forms.ToolStripButton btSaveAsTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btAttached;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxJ;
        private System.Windows.Forms.Label label13;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator4;
        private System.Windows.Forms.TextBox tbCorAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCorPhone;
        private System.Windows.Forms.Label label14;
        private IXDARIA.Core.Controls.ixdariaButton btAdditCor;
        private IXDARIA.Core.Controls.ixdariaButton btSelectBase;
        private System.Windows.Forms.TextBox tbBase;
        private System.Windows.Forms.Label label15;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator5;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator6;
        private IXDARIA.Core.Controls.ixdariaButton btSelectExecutor;
        private System.Windows.Forms.TextBox tbExecutor;
        private System.Windows.Forms.Label label16;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator2;
        private System.Windows.Forms.Label label9;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpCompleteDate;
        private System.Windows.Forms.CheckBox cbComplete;
        private System.Windows.Forms.Label label11;
        private IXDARIA.Core.Controls.ixdariaButton btNewSol;
        private IXDARIA.Core.Controls.ixdariaButton btDelSol;
        private dstCard dst;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.BindingSource bsCat;
        private System.Windows.Forms.BindingSource bsJ;
        private System.Windows.Forms.ContextMenuStrip cmsAddit;
        private System.Windows.Forms.ToolStripMenuItem другиеДокументыВыбранногоКорреспондентаToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem карточкаДокументаToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel tslAuthor;
        private System.Windows.Forms.ToolStripButton btSelectAuthor;
        private System.Windows.Forms.BindingSource bsSol;
        private System.Windows.Forms.DataGridViewTextBoxColumn sOLDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn aUTHORDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private IXDARIA.Core.Controls.ixdariaButton btEditSol;
        private System.Windows.Forms.ToolStripButton btAsnwer;
        private System.Windows.Forms.CheckBox cbOral;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem дополнительноОКорреспондентеToolStripMenuItem;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator1;
        private IXDARIA.Core.Controls.ixdariaButton btOK;
        private IXDARIA.Core.Controls.ixdariaButton btCancel;
        private IXDARIA.Core.Controls.ixdariaButton bApply;
    }
}
