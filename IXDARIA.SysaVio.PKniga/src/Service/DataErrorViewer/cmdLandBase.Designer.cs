namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    partial class cmdLandBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvF;
        private System.Data.DataSet dst;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.BindingSource bsFarms;
        private IXDARIA.Core.Controls.ixdariaButton btEditFarm;
        protected IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        protected IXDARIA.Core.Controls.ixdariaButton delete_button;
        private System.Windows.Forms.TextBox tbAccountFilter;
        private System.Windows.Forms.Label label2;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn farmIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Account;
        private System.Windows.Forms.DataGridViewTextBoxColumn LandCadastreNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn LandAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn LandCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn LandFunction;
        private System.Windows.Forms.DataGridViewTextBoxColumn LandFunctionMSH;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dgvF = new System.Windows.Forms.DataGridView();
            this.bsFarms = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.btEditFarm = new IXDARIA.Core.Controls.ixdariaButton();
            this.delete_button = new IXDARIA.Core.Controls.ixdariaButton();
            this.tbAccountFilter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.farmIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LandCadastreNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LandAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LandCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LandFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LandFunctionMSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(669, 29);
            this.vistaHeaderPanel1.TabIndex = 12;
            this.vistaHeaderPanel1.Text = "Реквизиты ФНС";
            // 
            // dgvF
            // 
            this.dgvF.AllowUserToAddRows = false;
            this.dgvF.AllowUserToDeleteRows = false;
            this.dgvF.AllowUserToResizeColumns = false;
            this.dgvF.AllowUserToResizeRows = false;
            this.dgvF.AutoGenerateColumns = false;
            this.dgvF.BackgroundColor = System.Drawing.Color.White;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvF.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.farmIDDataGridViewTextBoxColumn,
            this.Account,
            this.LandCadastreNum,
            this.LandAddress,
            this.LandCategory,
            this.LandFunction,
            this.LandFunctionMSH});
            this.dgvF.DataSource = this.bsFarms;
            this.dgvF.Location = new System.Drawing.Point(3, 38);
            this.dgvF.MultiSelect = false;
            this.dgvF.Name = "dgvF";
            this.dgvF.ReadOnly = true;
            this.dgvF.RowHeadersVisible = false;
            this.dgvF.RowTemplate.Height = 18;
            this.dgvF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvF.ShowCellToolTips = false;
            this.dgvF.Size = new System.Drawing.Size(669, 441);
            this.dgvF.TabIndex = 13;
            this.dgvF.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvF_CellDoubleClick);
            // 
            // bsFarms
            // 
            this.bsFarms.DataSource = this.dst;
            this.bsFarms.DataMember = "Farms";
            // 
            // dst
            // 
            this.dst.DataSetName = "NewDataSet";
            this.dst.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn12,
            this.dataColumn15,
            this.dataColumn16});
            this.dataTable1.TableName = "Farms";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "FarmID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Account";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Book";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Page";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "BookType";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Addr";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "LandCadastreNum";
            this.dataColumn7.ColumnName = "LandCadastreNum";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "LandCategory";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "LandAddress";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "LandFunction";
            this.dataColumn15.ColumnName = "LandFunction";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "LandFunctionMSH";
            this.dataColumn16.ColumnName = "LandFunctionMSH";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn11});
            this.dataTable2.TableName = "Persons";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "ID";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "FullName";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "reg_addr";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "account";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "FarmID";
            this.dataColumn11.DataType = typeof(int);
            // 
            // btEditFarm
            // 
            this.btEditFarm.AnimationLength = 100;
            this.btEditFarm.BackColor = System.Drawing.Color.Gainsboro;
            this.btEditFarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEditFarm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEditFarm.ForeColor = System.Drawing.Color.Black;
            this.btEditFarm.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btEditFarm.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.edit;
            this.btEditFarm.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEditFarm.Location = new System.Drawing.Point(555, 485);
            this.btEditFarm.Name = "btEditFarm";
            this.btEditFarm.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEditFarm.Size = new System.Drawing.Size(114, 24);
            this.btEditFarm.TabIndex = 14;
            this.btEditFarm.Text = "Редактировать";
            this.btEditFarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditFarm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEditFarm.Click += new System.EventHandler(this.btEditFarm_Click);
            // 
            // delete_button
            // 
            this.delete_button.AnimationLength = 100;
            this.delete_button.BackColor = System.Drawing.Color.Gainsboro;
            this.delete_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.delete_button.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.delete_button.ForeColor = System.Drawing.Color.Black;
            this.delete_button.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.delete_button.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.delete_button.InnerBorderColor = System.Drawing.Color.DimGray;
            this.delete_button.Location = new System.Drawing.Point(474, 485);
            this.delete_button.Name = "delete_button";
            this.delete_button.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.delete_button.Size = new System.Drawing.Size(75, 24);
            this.delete_button.TabIndex = 15;
            this.delete_button.Text = "Удалить";
            this.delete_button.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.delete_button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.delete_button.Visible = false;
            this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
            // 
            // tbAccountFilter
            // 
            this.tbAccountFilter.Location = new System.Drawing.Point(95, 488);
            this.tbAccountFilter.Name = "tbAccountFilter";
            this.tbAccountFilter.Size = new System.Drawing.Size(80, 20);
            this.tbAccountFilter.TabIndex = 20;
            this.tbAccountFilter.TextChanged += new System.EventHandler(this.tbAccountFilter_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 491);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Поиск по № ЛС:";
            // 
            // farmIDDataGridViewTextBoxColumn
            // 
            this.farmIDDataGridViewTextBoxColumn.DataPropertyName = "FarmID";
            this.farmIDDataGridViewTextBoxColumn.HeaderText = "FarmID";
            this.farmIDDataGridViewTextBoxColumn.Name = "farmIDDataGridViewTextBoxColumn";
            this.farmIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.farmIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // Account
            // 
            this.Account.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Account.DataPropertyName = "Account";
            this.Account.HeaderText = "№ЛС";
            this.Account.Name = "Account";
            this.Account.ReadOnly = true;
            this.Account.Width = 58;
            // 
            // LandCadastreNum
            // 
            this.LandCadastreNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LandCadastreNum.DataPropertyName = "LandCadastreNum";
            this.LandCadastreNum.HeaderText = "Кадастровый номер";
            this.LandCadastreNum.Name = "LandCadastreNum";
            this.LandCadastreNum.ReadOnly = true;
            this.LandCadastreNum.Width = 123;
            // 
            // LandAddress
            // 
            this.LandAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LandAddress.DataPropertyName = "LandAddress";
            this.LandAddress.HeaderText = "Адрес з/у";
            this.LandAddress.Name = "LandAddress";
            this.LandAddress.ReadOnly = true;
            this.LandAddress.Width = 76;
            // 
            // LandCategory
            // 
            this.LandCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LandCategory.DataPropertyName = "LandCategory";
            this.LandCategory.HeaderText = "Категория з/у";
            this.LandCategory.Name = "LandCategory";
            this.LandCategory.ReadOnly = true;
            this.LandCategory.Width = 96;
            // 
            // LandFunction
            // 
            this.LandFunction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LandFunction.DataPropertyName = "LandFunction";
            this.LandFunction.HeaderText = "Разрешенное использование";
            this.LandFunction.Name = "LandFunction";
            this.LandFunction.ReadOnly = true;
            this.LandFunction.Width = 166;
            // 
            // LandFunctionMSH
            // 
            this.LandFunctionMSH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LandFunctionMSH.DataPropertyName = "LandFunctionMSH";
            this.LandFunctionMSH.HeaderText = "Разрешенное использование(Минсельхоз)";
            this.LandFunctionMSH.Name = "LandFunctionMSH";
            this.LandFunctionMSH.ReadOnly = true;
            this.LandFunctionMSH.Width = 227;
            // 
            // cmdLandBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Controls.Add(this.tbAccountFilter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.delete_button);
            this.Controls.Add(this.btEditFarm);
            this.Controls.Add(this.dgvF);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cmdLandBase";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.dgvF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsFarms.Sort = "Account";
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
