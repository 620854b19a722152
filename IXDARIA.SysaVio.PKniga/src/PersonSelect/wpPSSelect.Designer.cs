namespace IXDARIA.SysaVio.PKniga.PersonSelect
{
    partial class wpPSSelect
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle birthdateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle fallDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv = new IXDARIA.Core.Controls.ixdariaDataGridView();
            this.FIOcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthdatecol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FallDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namecol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surnamecol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.farmidcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpBirth = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSurname = new IXDARIA.Core.Controls.ixdariaTextBoxName();
            this.tbName = new IXDARIA.Core.Controls.ixdariaTextBoxName();
            this.tbPatr = new IXDARIA.Core.Controls.ixdariaTextBoxName();
            this.dst = new System.Data.DataSet();
            this.fbvlData = new IXDARIA.Core.Controls.ixdariaFbVirtualDataLoader();
            this.lblNew = new System.Windows.Forms.Label();
            this.btCreateNew = new IXDARIA.Core.Controls.ixdariaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(355, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Введите фамилия, имя, отчество и дату рождения жителя:";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FIOcol,
            this.birthdatecol,
            this.AccountCol,
            this.FallDateCol,
            this.AddressCol,
            this.namecol,
            this.surnamecol,
            this.patrcol,
            this.idcol,
            this.farmidcol});
            this.dgv.EvenRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            this.dgv.EvenRowColorMaxRows = 2000;
            this.dgv.Location = new System.Drawing.Point(6, 59);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowCellErrors = false;
            this.dgv.ShowCellToolTips = false;
            this.dgv.Size = new System.Drawing.Size(823, 435);
            this.dgv.TabIndex = 9;
            // 
            // FIOcol
            // 
            this.FIOcol.DataPropertyName = "FIO";
            this.FIOcol.HeaderText = "ФИО жителя";
            this.FIOcol.Name = "FIOcol";
            this.FIOcol.ReadOnly = true;
            this.FIOcol.Width = 200;
            // 
            // birthdatecol
            // 
            this.birthdatecol.DataPropertyName = "birthdate_str";
            birthdateStyle.Format = "d";
            birthdateStyle.NullValue = null;
            this.birthdatecol.DefaultCellStyle = birthdateStyle;
            this.birthdatecol.HeaderText = "Дата рождения";
            this.birthdatecol.Name = "birthdatecol";
            this.birthdatecol.ReadOnly = true;
            this.birthdatecol.Width = 70;
            // 
            // AccountCol
            // 
            this.AccountCol.DataPropertyName = "ACCOUNT";
            this.AccountCol.HeaderText = "№ ЛС";
            this.AccountCol.Name = "AccountCol";
            this.AccountCol.ReadOnly = true;
            this.AccountCol.Width = 70;
            // 
            // FallDateCol
            // 
            this.FallDateCol.DataPropertyName = "FALL_DATE_STR";
            fallDateStyle.Format = "d";
            fallDateStyle.NullValue = null;
            this.FallDateCol.DefaultCellStyle = fallDateStyle;
            this.FallDateCol.HeaderText = "Дата выбытия";
            this.FallDateCol.Name = "FallDateCol";
            this.FallDateCol.ReadOnly = true;
            this.FallDateCol.Width = 70;
            // 
            // AddressCol
            // 
            this.AddressCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AddressCol.DataPropertyName = "ADDRESS_TEXT";
            this.AddressCol.HeaderText = "Адрес регистрации";
            this.AddressCol.Name = "AddressCol";
            this.AddressCol.ReadOnly = true;
            // 
            // namecol
            // 
            this.namecol.DataPropertyName = "name";
            this.namecol.HeaderText = "Column1";
            this.namecol.Name = "namecol";
            this.namecol.Visible = false;
            // 
            // surnamecol
            // 
            this.surnamecol.DataPropertyName = "surname";
            this.surnamecol.HeaderText = "Column1";
            this.surnamecol.Name = "surnamecol";
            this.surnamecol.Visible = false;
            // 
            // patrcol
            // 
            this.patrcol.DataPropertyName = "patronymic";
            this.patrcol.HeaderText = "Column1";
            this.patrcol.Name = "patrcol";
            this.patrcol.Visible = false;
            // 
            // idcol
            // 
            this.idcol.DataPropertyName = "ID";
            this.idcol.HeaderText = "Column1";
            this.idcol.Name = "idcol";
            this.idcol.Visible = false;
            // 
            // farmidcol
            // 
            this.farmidcol.DataPropertyName = "Farm_ID";
            this.farmidcol.HeaderText = "farmid";
            this.farmidcol.Name = "farmidcol";
            this.farmidcol.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Фамилия:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(162, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Имя:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(318, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Отчество:";
            // 
            // dtpBirth
            // 
            this.dtpBirth.CustomFormat = "dd.MM.yyyy";
            this.dtpBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBirth.Location = new System.Drawing.Point(479, 32);
            this.dtpBirth.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpBirth.Name = "dtpBirth";
            this.dtpBirth.NullValue = "";
            this.dtpBirth.Size = new System.Drawing.Size(83, 21);
            this.dtpBirth.TabIndex = 8;
            this.dtpBirth.Value = new System.DateTime(2011, 2, 21, 14, 12, 5, 781);
            this.dtpBirth.ValueChanged += new System.EventHandler(this.tbSurname_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(476, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Дата рождения:";
            // 
            // tbSurname
            // 
            this.tbSurname.Location = new System.Drawing.Point(9, 32);
            this.tbSurname.Name = "tbSurname";
            this.tbSurname.Size = new System.Drawing.Size(150, 21);
            this.tbSurname.TabIndex = 2;
            this.tbSurname.TextChanged += new System.EventHandler(this.tbSurname_TextChanged);
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(165, 32);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(150, 21);
            this.tbName.TabIndex = 4;
            this.tbName.TextChanged += new System.EventHandler(this.tbSurname_TextChanged);
            // 
            // tbPatr
            // 
            this.tbPatr.Location = new System.Drawing.Point(321, 32);
            this.tbPatr.Name = "tbPatr";
            this.tbPatr.Size = new System.Drawing.Size(150, 21);
            this.tbPatr.TabIndex = 6;
            this.tbPatr.TextChanged += new System.EventHandler(this.tbSurname_TextChanged);
            // 
            // dst
            // 
            this.dst.DataSetName = "NewDataSet";
            // 
            // fbvlData
            // 
            this.fbvlData.CacheRecords = 50;
            this.fbvlData.DataGrid = this.dgv;
            this.fbvlData.Filter = "fall_reason_id <> 3 or fall_reason_id is null";
            this.fbvlData.Sortable = false;
            this.fbvlData.SortBy = "FIO";
            this.fbvlData.TableName = "VW_PERSONS";
            // 
            // lblNew
            // 
            this.lblNew.AutoSize = true;
            this.lblNew.Location = new System.Drawing.Point(304, 253);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(226, 13);
            this.lblNew.TabIndex = 10;
            this.lblNew.Text = "Житель с указанными данными не найден.";
            this.lblNew.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblNew.Visible = false;
            // 
            // btCreateNew
            // 
            this.btCreateNew.AnimationLength = 100;
            this.btCreateNew.BackColor = System.Drawing.Color.Gainsboro;
            this.btCreateNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCreateNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCreateNew.ForeColor = System.Drawing.Color.Black;
            this.btCreateNew.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btCreateNew.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.user_add1;
            this.btCreateNew.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCreateNew.Location = new System.Drawing.Point(306, 288);
            this.btCreateNew.Name = "btCreateNew";
            this.btCreateNew.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCreateNew.Size = new System.Drawing.Size(223, 43);
            this.btCreateNew.TabIndex = 11;
            this.btCreateNew.Text = "Создать нового жителя";
            this.btCreateNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCreateNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCreateNew.Click += new System.EventHandler(this.AddNew);
            // 
            // wpPSSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(835, 500);
            this.Controls.Add(this.btCreateNew);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.tbPatr);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.tbSurname);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpBirth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "wpPSSelect";
            this.Text = "Выбор жителя из списка";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaDataGridView dgv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpBirth;
        private System.Windows.Forms.Label label7;
        private IXDARIA.Core.Controls.ixdariaTextBoxName tbSurname;
        private IXDARIA.Core.Controls.ixdariaTextBoxName tbName;
        private IXDARIA.Core.Controls.ixdariaTextBoxName tbPatr;
        private System.Data.DataSet dst;
        private IXDARIA.Core.Controls.ixdariaFbVirtualDataLoader fbvlData;
        private System.Windows.Forms.Label lblNew;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIOcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthdatecol;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn FallDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn namecol;
        private System.Windows.Forms.DataGridViewTextBoxColumn surnamecol;
        private System.Windows.Forms.DataGridViewTextBoxColumn patrcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn idcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn farmidcol;
        private IXDARIA.Core.Controls.ixdariaButton btCreateNew;
    }
}
