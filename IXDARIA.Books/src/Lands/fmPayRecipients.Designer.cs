namespace IXDARIA.Books.Lands
{
    public partial class fmPayRecipients
    {
        
        ///<summary>
        /// Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;
        
        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        ///<summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmPayRecipients));
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter1 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter3 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter4 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter5 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter6 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter7 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter8 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter9 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter10 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter11 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter12 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter13 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            FirebirdSql.Data.FirebirdClient.FbParameter fbParameter14 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            this.btAddBank = new IXDARIA.Core.Controls.ixdariaButton();
            this.btDelBank = new IXDARIA.Core.Controls.ixdariaButton();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.dgvPayRecipient = new System.Windows.Forms.DataGridView();
            this.dgvid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvinn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvkpp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OKTMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcheck_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.добавитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.добавитьЮрЛицоToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dstPayRecipient = new System.Data.DataSet();
            this.Table = new System.Data.DataTable();
            this.ID = new System.Data.DataColumn();
            this.TITLE = new System.Data.DataColumn();
            this.INN = new System.Data.DataColumn();
            this.KPP = new System.Data.DataColumn();
            this.CHECK_NUM = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.daPayRecipient = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.cmdDelete = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayRecipient)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dstPayRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table)).BeginInit();
            this.SuspendLayout();
            // 
            // btAddBank
            // 
            this.btAddBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAddBank.AnimationLength = 100;
            this.btAddBank.BackColor = System.Drawing.Color.Gainsboro;
            this.btAddBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddBank.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAddBank.ForeColor = System.Drawing.Color.Black;
            this.btAddBank.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btAddBank.Image = global::IXDARIA.Books.Properties.Resources.add;
            this.btAddBank.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btAddBank.Location = new System.Drawing.Point(564, 439);
            this.btAddBank.Name = "btAddBank";
            this.btAddBank.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btAddBank.Size = new System.Drawing.Size(23, 23);
            this.btAddBank.TabIndex = 18;
            this.btAddBank.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAddBank.Click += new System.EventHandler(this.добавитьToolStripMenuItem_Click);
            // 
            // btDelBank
            // 
            this.btDelBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDelBank.AnimationLength = 100;
            this.btDelBank.BackColor = System.Drawing.Color.Gainsboro;
            this.btDelBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelBank.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDelBank.ForeColor = System.Drawing.Color.Black;
            this.btDelBank.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btDelBank.Image = global::IXDARIA.Books.Properties.Resources.delete;
            this.btDelBank.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDelBank.Location = new System.Drawing.Point(593, 439);
            this.btDelBank.Name = "btDelBank";
            this.btDelBank.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDelBank.Size = new System.Drawing.Size(23, 23);
            this.btDelBank.TabIndex = 19;
            this.btDelBank.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDelBank.Click += new System.EventHandler(this.удалитьToolStripMenuItem_Click);
            // 
            // btCancel
            // 
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCancel.Location = new System.Drawing.Point(313, 484);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 17;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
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
            this.btOK.Location = new System.Drawing.Point(232, 484);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 16;
            this.btOK.Text = "OK";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.separatorLine1.Location = new System.Drawing.Point(2, 472);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.SkyBlue;
            this.separatorLine1.Size = new System.Drawing.Size(617, 2);
            this.separatorLine1.TabIndex = 15;
            this.separatorLine1.TabStop = false;
            // 
            // dgvPayRecipient
            // 
            this.dgvPayRecipient.AllowUserToAddRows = false;
            this.dgvPayRecipient.AllowUserToDeleteRows = false;
            this.dgvPayRecipient.AllowUserToResizeColumns = false;
            this.dgvPayRecipient.AllowUserToResizeRows = false;
            this.dgvPayRecipient.AutoGenerateColumns = false;
            this.dgvPayRecipient.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayRecipient.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPayRecipient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayRecipient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvid,
            this.dgvtitle,
            this.dgvinn,
            this.dgvkpp,
            this.OKTMO,
            this.dgvcheck_num});
            this.dgvPayRecipient.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvPayRecipient.DataMember = "PayRecipient";
            this.dgvPayRecipient.DataSource = this.dstPayRecipient;
            this.dgvPayRecipient.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgvPayRecipient.GridColor = System.Drawing.Color.DarkGray;
            this.dgvPayRecipient.Location = new System.Drawing.Point(2, 5);
            this.dgvPayRecipient.MultiSelect = false;
            this.dgvPayRecipient.Name = "dgvPayRecipient";
            this.dgvPayRecipient.RowHeadersWidth = 5;
            this.dgvPayRecipient.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvPayRecipient.RowTemplate.Height = 18;
            this.dgvPayRecipient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayRecipient.Size = new System.Drawing.Size(617, 428);
            this.dgvPayRecipient.TabIndex = 14;
            // 
            // dgvid
            // 
            this.dgvid.DataPropertyName = "ID";
            this.dgvid.HeaderText = "ID";
            this.dgvid.Name = "dgvid";
            this.dgvid.Visible = false;
            // 
            // dgvtitle
            // 
            this.dgvtitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvtitle.DataPropertyName = "TITLE";
            this.dgvtitle.HeaderText = "Наименование";
            this.dgvtitle.MinimumWidth = 200;
            this.dgvtitle.Name = "dgvtitle";
            this.dgvtitle.Width = 200;
            // 
            // dgvinn
            // 
            this.dgvinn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvinn.DataPropertyName = "INN";
            this.dgvinn.HeaderText = "ИНН";
            this.dgvinn.Name = "dgvinn";
            this.dgvinn.Width = 53;
            // 
            // dgvkpp
            // 
            this.dgvkpp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvkpp.DataPropertyName = "KPP";
            this.dgvkpp.HeaderText = "КПП";
            this.dgvkpp.Name = "dgvkpp";
            this.dgvkpp.Width = 53;
            // 
            // OKTMO
            // 
            this.OKTMO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OKTMO.DataPropertyName = "OKTMO";
            this.OKTMO.HeaderText = "ОКТМО";
            this.OKTMO.Name = "OKTMO";
            this.OKTMO.Width = 69;
            // 
            // dgvcheck_num
            // 
            this.dgvcheck_num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcheck_num.DataPropertyName = "CHECK_NUM";
            this.dgvcheck_num.HeaderText = "№ казначейского счета";
            this.dgvcheck_num.MaxInputLength = 20;
            this.dgvcheck_num.Name = "dgvcheck_num";
            this.dgvcheck_num.Width = 141;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.добавитьToolStripMenuItem,
            this.добавитьЮрЛицоToolStripMenuItem,
            this.удалитьToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(236, 70);
            // 
            // добавитьToolStripMenuItem
            // 
            this.добавитьToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("добавитьToolStripMenuItem.Image")));
            this.добавитьToolStripMenuItem.Name = "добавитьToolStripMenuItem";
            this.добавитьToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.добавитьToolStripMenuItem.Text = "Добавить";
            this.добавитьToolStripMenuItem.Click += new System.EventHandler(this.добавитьToolStripMenuItem_Click);
            // 
            // добавитьЮрЛицоToolStripMenuItem
            // 
            this.добавитьЮрЛицоToolStripMenuItem.Name = "добавитьЮрЛицоToolStripMenuItem";
            this.добавитьЮрЛицоToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.добавитьЮрЛицоToolStripMenuItem.Text = "Добавить юридическое лицо";
            this.добавитьЮрЛицоToolStripMenuItem.Click += new System.EventHandler(this.добавитьЮрЛицоToolStripMenuItem_Click);
            // 
            // удалитьToolStripMenuItem
            // 
            this.удалитьToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("удалитьToolStripMenuItem.Image")));
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.удалитьToolStripMenuItem.Text = "Удалить";
            this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.удалитьToolStripMenuItem_Click);
            // 
            // dstPayRecipient
            // 
            this.dstPayRecipient.DataSetName = "dstPayRecipient";
            this.dstPayRecipient.Namespace = "http://www.tempuri.org/dstPayRecipient.xsd";
            this.dstPayRecipient.Tables.AddRange(new System.Data.DataTable[] {
            this.Table});
            // 
            // Table
            // 
            this.Table.Columns.AddRange(new System.Data.DataColumn[] {
            this.ID,
            this.TITLE,
            this.INN,
            this.KPP,
            this.CHECK_NUM,
            this.dataColumn1});
            this.Table.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ID"}, true)});
            this.Table.PrimaryKey = new System.Data.DataColumn[] {
        this.ID};
            this.Table.TableName = "PayRecipient";
            // 
            // ID
            // 
            this.ID.AllowDBNull = false;
            this.ID.ColumnName = "ID";
            this.ID.DataType = typeof(int);
            // 
            // TITLE
            // 
            this.TITLE.ColumnName = "TITLE";
            this.TITLE.MaxLength = 250;
            // 
            // INN
            // 
            this.INN.ColumnName = "INN";
            this.INN.MaxLength = 50;
            // 
            // KPP
            // 
            this.KPP.ColumnName = "KPP";
            this.KPP.MaxLength = 50;
            // 
            // CHECK_NUM
            // 
            this.CHECK_NUM.ColumnName = "CHECK_NUM";
            this.CHECK_NUM.MaxLength = 100;
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "OKTMO";
            // 
            // daPayRecipient
            // 
            this.daPayRecipient.DeleteCommand = this.cmdDelete;
            this.daPayRecipient.InsertCommand = this.cmdInsert;
            this.daPayRecipient.SelectCommand = this.cmdSelect;
            this.daPayRecipient.UpdateCommand = this.cmdUpdate;
            // 
            // cmdDelete
            // 
            this.cmdDelete.CommandText = "DELETE FROM BOOK_PAY_RECIPIENT WHERE ((ID = @p1))";
            this.cmdDelete.CommandTimeout = 30;
            fbParameter1.FbDbType = FirebirdSql.Data.FirebirdClient.FbDbType.Integer;
            fbParameter1.ParameterName = "@p1";
            fbParameter1.Size = 4;
            fbParameter1.SourceColumn = "ID";
            fbParameter1.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter1.Value = ((object)(resources.GetObject("fbParameter1.Value")));
            this.cmdDelete.Parameters.Add(fbParameter1);
            // 
            // cmdInsert
            // 
            this.cmdInsert.CommandText = "INSERT INTO BOOK_PAY_RECIPIENT (ID, TITLE, INN, KPP, OKTMO, CHECK_NUM) VALUES (@p" +
    "1, @p2, @p3, @p4, @p5, @p6)";
            this.cmdInsert.CommandTimeout = 30;
            fbParameter2.FbDbType = FirebirdSql.Data.FirebirdClient.FbDbType.Integer;
            fbParameter2.ParameterName = "@p1";
            fbParameter2.Size = 4;
            fbParameter2.SourceColumn = "ID";
            fbParameter2.Value = ((object)(resources.GetObject("fbParameter2.Value")));
            fbParameter3.ParameterName = "@p2";
            fbParameter3.Size = 250;
            fbParameter3.SourceColumn = "TITLE";
            fbParameter3.Value = ((object)(resources.GetObject("fbParameter3.Value")));
            fbParameter4.ParameterName = "@p3";
            fbParameter4.Size = 50;
            fbParameter4.SourceColumn = "INN";
            fbParameter4.Value = ((object)(resources.GetObject("fbParameter4.Value")));
            fbParameter5.ParameterName = "@p4";
            fbParameter5.Size = 50;
            fbParameter5.SourceColumn = "KPP";
            fbParameter5.Value = ((object)(resources.GetObject("fbParameter5.Value")));
            fbParameter6.ParameterName = "@p5";
            fbParameter6.Size = 20;
            fbParameter6.SourceColumn = "OKTMO";
            fbParameter6.Value = ((object)(resources.GetObject("fbParameter6.Value")));
            fbParameter7.ParameterName = "@p6";
            fbParameter7.Size = 100;
            fbParameter7.SourceColumn = "CHECK_NUM";
            fbParameter7.Value = ((object)(resources.GetObject("fbParameter7.Value")));
            this.cmdInsert.Parameters.Add(fbParameter2);
            this.cmdInsert.Parameters.Add(fbParameter3);
            this.cmdInsert.Parameters.Add(fbParameter4);
            this.cmdInsert.Parameters.Add(fbParameter5);
            this.cmdInsert.Parameters.Add(fbParameter6);
            this.cmdInsert.Parameters.Add(fbParameter7);
            // 
            // cmdSelect
            // 
            this.cmdSelect.CommandText = "select * from book_pay_recipient";
            this.cmdSelect.CommandTimeout = 30;
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.CommandText = "UPDATE BOOK_PAY_RECIPIENT SET ID = @p1, TITLE = @p2, INN = @p3, KPP = @p4, OKTMO" +
    " = @p5, CHECK_NUM = @p6 WHERE ((ID = @p7))";
            this.cmdUpdate.CommandTimeout = 30;
            fbParameter8.FbDbType = FirebirdSql.Data.FirebirdClient.FbDbType.Integer;
            fbParameter8.ParameterName = "@p1";
            fbParameter8.Size = 4;
            fbParameter8.SourceColumn = "ID";
            fbParameter8.Value = ((object)(resources.GetObject("fbParameter8.Value")));
            fbParameter9.ParameterName = "@p2";
            fbParameter9.Size = 250;
            fbParameter9.SourceColumn = "TITLE";
            fbParameter9.Value = ((object)(resources.GetObject("fbParameter9.Value")));
            fbParameter10.ParameterName = "@p3";
            fbParameter10.Size = 50;
            fbParameter10.SourceColumn = "INN";
            fbParameter10.Value = ((object)(resources.GetObject("fbParameter10.Value")));
            fbParameter11.ParameterName = "@p4";
            fbParameter11.Size = 50;
            fbParameter11.SourceColumn = "KPP";
            fbParameter11.Value = ((object)(resources.GetObject("fbParameter11.Value")));
            fbParameter12.ParameterName = "@p5";
            fbParameter12.Size = 20;
            fbParameter12.SourceColumn = "OKTMO";
            fbParameter12.Value = ((object)(resources.GetObject("fbParameter12.Value")));
            fbParameter13.ParameterName = "@p6";
            fbParameter13.Size = 100;
            fbParameter13.SourceColumn = "CHECK_NUM";
            fbParameter13.Value = ((object)(resources.GetObject("fbParameter13.Value")));
            fbParameter14.FbDbType = FirebirdSql.Data.FirebirdClient.FbDbType.Integer;
            fbParameter14.ParameterName = "@p7";
            fbParameter14.Size = 4;
            fbParameter14.SourceColumn = "ID";
            fbParameter14.SourceVersion = System.Data.DataRowVersion.Original;
            fbParameter14.Value = ((object)(resources.GetObject("fbParameter14.Value")));
            this.cmdUpdate.Parameters.Add(fbParameter8);
            this.cmdUpdate.Parameters.Add(fbParameter9);
            this.cmdUpdate.Parameters.Add(fbParameter10);
            this.cmdUpdate.Parameters.Add(fbParameter11);
            this.cmdUpdate.Parameters.Add(fbParameter12);
            this.cmdUpdate.Parameters.Add(fbParameter13);
            this.cmdUpdate.Parameters.Add(fbParameter14);
            // 
            // fmPayRecipients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(621, 513);
            this.Controls.Add(this.btAddBank);
            this.Controls.Add(this.btDelBank);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.dgvPayRecipient);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmPayRecipients";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Справочник \"Получатели платежей\"";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmPayRecipients_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayRecipient)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dstPayRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private IXDARIA.Core.Controls.ixdariaButton btAddBank;
        private IXDARIA.Core.Controls.ixdariaButton btDelBank;
        private IXDARIA.Core.Controls.ixdariaButton btCancel;
        private IXDARIA.Core.Controls.ixdariaButton btOK;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        public System.Windows.Forms.DataGridView dgvPayRecipient;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem добавитьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem добавитьЮрЛицоToolStripMenuItem;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daPayRecipient;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdDelete;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdInsert;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdSelect;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdUpdate;
        private System.Data.DataSet dstPayRecipient;
        private System.Data.DataTable Table;
        private System.Data.DataColumn ID;
        private System.Data.DataColumn TITLE;
        private System.Data.DataColumn INN;
        private System.Data.DataColumn KPP;
        private System.Data.DataColumn CHECK_NUM;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvinn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvkpp;
        private System.Windows.Forms.DataGridViewTextBoxColumn OKTMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcheck_num;
    }
}
