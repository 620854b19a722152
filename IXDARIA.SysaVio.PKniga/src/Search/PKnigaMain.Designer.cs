namespace IXDARIA.SysaVio.PKniga.Search
{
    partial class PKnigaMain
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
            this.cbSummer = new System.Windows.Forms.CheckBox();
            this.cbTemp = new System.Windows.Forms.CheckBox();
            this.cbService = new System.Windows.Forms.CheckBox();
            this.cbAlf = new System.Windows.Forms.CheckBox();
            this.tbFlatTo = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbFlatFrom = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tbHouseTo = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbHouseFrom = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.bsStreets = new System.Windows.Forms.BindingSource(this.components);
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
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataTable6 = new System.Data.DataTable();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.tbAccount = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.tbElection = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboxBookID = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbClosedOnly = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpShiftTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpShiftFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.cboxShift = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboxMoney = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboxFarmType = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbNoClosed = new System.Windows.Forms.CheckBox();
            this.rbHouseAll = new System.Windows.Forms.RadioButton();
            this.rbHouseEvent = new System.Windows.Forms.RadioButton();
            this.rbHouseOdd = new System.Windows.Forms.RadioButton();
            this.lblNote = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.tbBuildTo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbBuildFrom = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbCorpTo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbCorpFrom = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbSectorTo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbSectorFrom = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tvAddr = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.cboxStreet = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).BeginInit();
            this.SuspendLayout();
            // 
            // cbSummer
            // 
            this.cbSummer.AutoSize = true;
            this.cbSummer.Location = new System.Drawing.Point(3, 54);
            this.cbSummer.Name = "cbSummer";
            this.cbSummer.Size = new System.Drawing.Size(70, 17);
            this.cbSummer.TabIndex = 22;
            this.cbSummer.Text = "Дачники";
            this.cbSummer.UseVisualStyleBackColor = true;
            // 
            // cbTemp
            // 
            this.cbTemp.AutoSize = true;
            this.cbTemp.Location = new System.Drawing.Point(3, 37);
            this.cbTemp.Name = "cbTemp";
            this.cbTemp.Size = new System.Drawing.Size(85, 17);
            this.cbTemp.TabIndex = 21;
            this.cbTemp.Text = "Временные";
            this.cbTemp.UseVisualStyleBackColor = true;
            // 
            // cbService
            // 
            this.cbService.AutoSize = true;
            this.cbService.Location = new System.Drawing.Point(3, 20);
            this.cbService.Name = "cbService";
            this.cbService.Size = new System.Drawing.Size(84, 17);
            this.cbService.TabIndex = 20;
            this.cbService.Text = "Служебные";
            this.cbService.UseVisualStyleBackColor = true;
            // 
            // cbAlf
            // 
            this.cbAlf.AutoSize = true;
            this.cbAlf.Checked = true;
            this.cbAlf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbAlf.Location = new System.Drawing.Point(3, 3);
            this.cbAlf.Name = "cbAlf";
            this.cbAlf.Size = new System.Drawing.Size(134, 17);
            this.cbAlf.TabIndex = 19;
            this.cbAlf.Text = "Алфавитная книга";
            this.cbAlf.UseVisualStyleBackColor = true;
            // 
            // tbFlatTo
            // 
            this.tbFlatTo.Location = new System.Drawing.Point(409, 149);
            this.tbFlatTo.Name = "tbFlatTo";
            this.tbFlatTo.Size = new System.Drawing.Size(27, 20);
            this.tbFlatTo.TabIndex = 66;
            this.tbFlatTo.TextChanged += new System.EventHandler(this.tbFlatTo_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(389, 153);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(19, 13);
            this.label21.TabIndex = 65;
            this.label21.Text = "до";
            // 
            // tbFlatFrom
            // 
            this.tbFlatFrom.Location = new System.Drawing.Point(362, 149);
            this.tbFlatFrom.Name = "tbFlatFrom";
            this.tbFlatFrom.Size = new System.Drawing.Size(27, 20);
            this.tbFlatFrom.TabIndex = 64;
            this.tbFlatFrom.TextChanged += new System.EventHandler(this.tbFlatFrom_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(343, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 13);
            this.label22.TabIndex = 63;
            this.label22.Text = "от";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(266, 153);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(73, 13);
            this.label23.TabIndex = 62;
            this.label23.Text = "№ квартиры:";
            // 
            // tbHouseTo
            // 
            this.tbHouseTo.Location = new System.Drawing.Point(409, 71);
            this.tbHouseTo.Name = "tbHouseTo";
            this.tbHouseTo.Size = new System.Drawing.Size(27, 20);
            this.tbHouseTo.TabIndex = 61;
            this.tbHouseTo.TextChanged += new System.EventHandler(this.tbHouseTo_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(389, 75);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 13);
            this.label20.TabIndex = 60;
            this.label20.Text = "до";
            // 
            // tbHouseFrom
            // 
            this.tbHouseFrom.Location = new System.Drawing.Point(362, 71);
            this.tbHouseFrom.Name = "tbHouseFrom";
            this.tbHouseFrom.Size = new System.Drawing.Size(27, 20);
            this.tbHouseFrom.TabIndex = 59;
            this.tbHouseFrom.TextChanged += new System.EventHandler(this.tbHouseFrom_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(343, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 13);
            this.label19.TabIndex = 58;
            this.label19.Text = "от";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(291, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 57;
            this.label18.Text = "№ дома:";
            // 
            // bsStreets
            // 
            this.bsStreets.DataSource = this.dst;
            this.bsStreets.DataMember = "Streets";
            // 
            // dst
            // 
            this.dst.DataSetName = "NewDataSet";
            this.dst.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3,
            this.dataTable4,
            this.dataTable5,
            this.dataTable6});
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
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9});
            this.dataTable4.TableName = "FarmType";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "ID";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "title";
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn10,
            this.dataColumn11});
            this.dataTable5.TableName = "Money";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "ID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "Title";
            // 
            // dataTable6
            // 
            this.dataTable6.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn12,
            this.dataColumn13});
            this.dataTable6.TableName = "Shift";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "ID";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "TITLE";
            // 
            // tbAccount
            // 
            this.tbAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.tbAccount.FormattingEnabled = true;
            this.tbAccount.Location = new System.Drawing.Point(225, 3);
            this.tbAccount.Name = "tbAccount";
            this.tbAccount.Size = new System.Drawing.Size(60, 21);
            this.tbAccount.TabIndex = 68;
            // 
            // tbElection
            // 
            this.tbElection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbElection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbElection.Location = new System.Drawing.Point(225, 57);
            this.tbElection.Name = "tbElection";
            this.tbElection.Size = new System.Drawing.Size(60, 20);
            this.tbElection.TabIndex = 72;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(132, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 71;
            this.label5.Text = "№ Изб. участка:";
            // 
            // cboxBookID
            // 
            this.cboxBookID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxBookID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxBookID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxBookID.FormattingEnabled = true;
            this.cboxBookID.Location = new System.Drawing.Point(225, 30);
            this.cboxBookID.Name = "cboxBookID";
            this.cboxBookID.Size = new System.Drawing.Size(60, 21);
            this.cboxBookID.TabIndex = 70;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(168, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 69;
            this.label4.Text = "№ Книги:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(184, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "№ ЛС:";
            // 
            // cbClosedOnly
            // 
            this.cbClosedOnly.AutoSize = true;
            this.cbClosedOnly.Location = new System.Drawing.Point(292, 289);
            this.cbClosedOnly.Name = "cbClosedOnly";
            this.cbClosedOnly.Size = new System.Drawing.Size(217, 17);
            this.cbClosedOnly.TabIndex = 85;
            this.cbClosedOnly.Text = "Выбрать только закрытые хозяйства";
            this.cbClosedOnly.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(493, 265);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 84;
            this.label12.Text = "до";
            // 
            // dtpShiftTo
            // 
            this.dtpShiftTo.CustomFormat = "dd.MM.yyyy";
            this.dtpShiftTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpShiftTo.Location = new System.Drawing.Point(513, 262);
            this.dtpShiftTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpShiftTo.Name = "dtpShiftTo";
            this.dtpShiftTo.NullValue = "";
            this.dtpShiftTo.ShortYearDelimiter = 36;
            this.dtpShiftTo.Size = new System.Drawing.Size(83, 20);
            this.dtpShiftTo.TabIndex = 83;
            this.dtpShiftTo.Value = new System.DateTime(2006, 11, 7, 10, 56, 18, 984);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(391, 265);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 13);
            this.label11.TabIndex = 82;
            this.label11.Text = "от";
            // 
            // dtpShiftFrom
            // 
            this.dtpShiftFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpShiftFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpShiftFrom.Location = new System.Drawing.Point(410, 262);
            this.dtpShiftFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpShiftFrom.Name = "dtpShiftFrom";
            this.dtpShiftFrom.NullValue = "";
            this.dtpShiftFrom.ShortYearDelimiter = 36;
            this.dtpShiftFrom.Size = new System.Drawing.Size(83, 20);
            this.dtpShiftFrom.TabIndex = 81;
            this.dtpShiftFrom.Value = new System.DateTime(2006, 11, 7, 10, 56, 18, 984);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(287, 266);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 13);
            this.label13.TabIndex = 80;
            this.label13.Text = "Дата перемещения:";
            // 
            // cboxShift
            // 
            this.cboxShift.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxShift.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxShift.DataSource = this.dst.Tables["Shift"];
            this.cboxShift.DisplayMember = "TITLE";
            this.cboxShift.FormattingEnabled = true;
            this.cboxShift.Location = new System.Drawing.Point(0, 262);
            this.cboxShift.Name = "cboxShift";
            this.cboxShift.Size = new System.Drawing.Size(277, 21);
            this.cboxShift.TabIndex = 79;
            this.cboxShift.ValueMember = "ID";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(-3, 246);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 13);
            this.label10.TabIndex = 78;
            this.label10.Text = "Тип перемещения:";
            // 
            // cboxMoney
            // 
            this.cboxMoney.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxMoney.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxMoney.DataSource = this.dst.Tables["Money"];
            this.cboxMoney.DisplayMember = "Title";
            this.cboxMoney.FormattingEnabled = true;
            this.cboxMoney.Location = new System.Drawing.Point(292, 222);
            this.cboxMoney.Name = "cboxMoney";
            this.cboxMoney.Size = new System.Drawing.Size(304, 21);
            this.cboxMoney.TabIndex = 77;
            this.cboxMoney.ValueMember = "ID";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(289, 207);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(184, 13);
            this.label9.TabIndex = 76;
            this.label9.Text = "Источник средств существования:";
            // 
            // cboxFarmType
            // 
            this.cboxFarmType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxFarmType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxFarmType.DataSource = this.dst.Tables["FarmType"];
            this.cboxFarmType.DisplayMember = "title";
            this.cboxFarmType.FormattingEnabled = true;
            this.cboxFarmType.Location = new System.Drawing.Point(0, 222);
            this.cboxFarmType.Name = "cboxFarmType";
            this.cboxFarmType.Size = new System.Drawing.Size(277, 21);
            this.cboxFarmType.TabIndex = 75;
            this.cboxFarmType.ValueMember = "ID";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(-3, 206);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 74;
            this.label8.Text = "Тип домохозяйства:";
            // 
            // cbNoClosed
            // 
            this.cbNoClosed.AutoSize = true;
            this.cbNoClosed.Location = new System.Drawing.Point(85, 289);
            this.cbNoClosed.Name = "cbNoClosed";
            this.cbNoClosed.Size = new System.Drawing.Size(191, 17);
            this.cbNoClosed.TabIndex = 73;
            this.cbNoClosed.Text = "Исключить закрытые хозяйства";
            this.cbNoClosed.UseVisualStyleBackColor = true;
            this.cbNoClosed.CheckedChanged += new System.EventHandler(this.cbNoClosed_CheckedChanged);
            // 
            // rbHouseAll
            // 
            this.rbHouseAll.AutoSize = true;
            this.rbHouseAll.Checked = true;
            this.rbHouseAll.Location = new System.Drawing.Point(471, 59);
            this.rbHouseAll.Name = "rbHouseAll";
            this.rbHouseAll.Size = new System.Drawing.Size(44, 17);
            this.rbHouseAll.TabIndex = 86;
            this.rbHouseAll.TabStop = true;
            this.rbHouseAll.Text = "Все";
            this.rbHouseAll.UseVisualStyleBackColor = true;
            // 
            // rbHouseEvent
            // 
            this.rbHouseEvent.AutoSize = true;
            this.rbHouseEvent.Location = new System.Drawing.Point(515, 59);
            this.rbHouseEvent.Name = "rbHouseEvent";
            this.rbHouseEvent.Size = new System.Drawing.Size(64, 17);
            this.rbHouseEvent.TabIndex = 87;
            this.rbHouseEvent.TabStop = true;
            this.rbHouseEvent.Text = "Четные";
            this.rbHouseEvent.UseVisualStyleBackColor = true;
            // 
            // rbHouseOdd
            // 
            this.rbHouseOdd.AutoSize = true;
            this.rbHouseOdd.Location = new System.Drawing.Point(579, 59);
            this.rbHouseOdd.Name = "rbHouseOdd";
            this.rbHouseOdd.Size = new System.Drawing.Size(75, 17);
            this.rbHouseOdd.TabIndex = 88;
            this.rbHouseOdd.TabStop = true;
            this.rbHouseOdd.Text = "Нечетные";
            this.rbHouseOdd.UseVisualStyleBackColor = true;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(0, 311);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(101, 13);
            this.lblNote.TabIndex = 89;
            this.lblNote.Text = "Текст примечания";
            // 
            // tbNotes
            // 
            this.tbNotes.Location = new System.Drawing.Point(3, 327);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(593, 56);
            this.tbNotes.TabIndex = 90;
            // 
            // tbBuildTo
            // 
            this.tbBuildTo.Location = new System.Drawing.Point(409, 97);
            this.tbBuildTo.Name = "tbBuildTo";
            this.tbBuildTo.Size = new System.Drawing.Size(27, 20);
            this.tbBuildTo.TabIndex = 95;
            this.tbBuildTo.TextChanged += new System.EventHandler(this.tbBuildTo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(389, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 94;
            this.label1.Text = "до";
            // 
            // tbBuildFrom
            // 
            this.tbBuildFrom.Location = new System.Drawing.Point(362, 97);
            this.tbBuildFrom.Name = "tbBuildFrom";
            this.tbBuildFrom.Size = new System.Drawing.Size(27, 20);
            this.tbBuildFrom.TabIndex = 93;
            this.tbBuildFrom.TextChanged += new System.EventHandler(this.tbBuildFrom_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(343, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "от";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(280, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 91;
            this.label6.Text = "Строение:";
            // 
            // tbCorpTo
            // 
            this.tbCorpTo.Location = new System.Drawing.Point(409, 123);
            this.tbCorpTo.Name = "tbCorpTo";
            this.tbCorpTo.Size = new System.Drawing.Size(27, 20);
            this.tbCorpTo.TabIndex = 100;
            this.tbCorpTo.TextChanged += new System.EventHandler(this.tbCorpTo_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(389, 127);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 99;
            this.label14.Text = "до";
            // 
            // tbCorpFrom
            // 
            this.tbCorpFrom.Location = new System.Drawing.Point(362, 123);
            this.tbCorpFrom.Name = "tbCorpFrom";
            this.tbCorpFrom.Size = new System.Drawing.Size(27, 20);
            this.tbCorpFrom.TabIndex = 98;
            this.tbCorpFrom.TextChanged += new System.EventHandler(this.tbCorpFrom_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(343, 127);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 13);
            this.label15.TabIndex = 97;
            this.label15.Text = "от";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(291, 127);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 96;
            this.label16.Text = "Корпус:";
            // 
            // tbSectorTo
            // 
            this.tbSectorTo.Location = new System.Drawing.Point(409, 175);
            this.tbSectorTo.Name = "tbSectorTo";
            this.tbSectorTo.Size = new System.Drawing.Size(27, 20);
            this.tbSectorTo.TabIndex = 105;
            this.tbSectorTo.TextChanged += new System.EventHandler(this.tbSectorTo_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(389, 179);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 13);
            this.label17.TabIndex = 104;
            this.label17.Text = "до";
            // 
            // tbSectorFrom
            // 
            this.tbSectorFrom.Location = new System.Drawing.Point(362, 175);
            this.tbSectorFrom.Name = "tbSectorFrom";
            this.tbSectorFrom.Size = new System.Drawing.Size(27, 20);
            this.tbSectorFrom.TabIndex = 103;
            this.tbSectorFrom.TextChanged += new System.EventHandler(this.tbSectorFrom_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(343, 179);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(18, 13);
            this.label24.TabIndex = 102;
            this.label24.Text = "от";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(288, 179);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(52, 13);
            this.label25.TabIndex = 101;
            this.label25.Text = "Участок:";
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
            this.tvAddr.Location = new System.Drawing.Point(397, 7);
            this.tvAddr.Name = "tvAddr";
            this.tvAddr.SelectedNode = null;
            this.tvAddr.ShowFullPath = false;
            this.tvAddr.Size = new System.Drawing.Size(291, 21);
            this.tvAddr.TabIndex = 106;
            this.tvAddr.ValueMember = "id";
            this.tvAddr.DataAccessorChanged += new System.EventHandler(this.tvAddr_DataAccessorChanged);
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.Location = new System.Drawing.Point(291, 7);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(105, 13);
            this.lblTown.TabIndex = 53;
            this.lblTown.Text = "Населенный пункт:";
            // 
            // cboxStreet
            // 
            this.cboxStreet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxStreet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxStreet.DataSource = this.bsStreets;
            this.cboxStreet.DisplayMember = "title";
            this.cboxStreet.FormattingEnabled = true;
            this.cboxStreet.Location = new System.Drawing.Point(397, 34);
            this.cboxStreet.Name = "cboxStreet";
            this.cboxStreet.Size = new System.Drawing.Size(291, 21);
            this.cboxStreet.TabIndex = 107;
            this.cboxStreet.ValueMember = "id";
            this.cboxStreet.SelectedIndexChanged += new System.EventHandler(this.cboxStreet_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(349, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 121;
            this.label7.Text = "Улица:";
            // 
            // PKnigaMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboxStreet);
            this.Controls.Add(this.tvAddr);
            this.Controls.Add(this.tbSectorTo);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tbSectorFrom);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.tbCorpTo);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbCorpFrom);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tbBuildTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbBuildFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.rbHouseOdd);
            this.Controls.Add(this.rbHouseEvent);
            this.Controls.Add(this.rbHouseAll);
            this.Controls.Add(this.cbClosedOnly);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dtpShiftTo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtpShiftFrom);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cboxShift);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboxMoney);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboxFarmType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbNoClosed);
            this.Controls.Add(this.tbAccount);
            this.Controls.Add(this.tbElection);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboxBookID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbFlatTo);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.tbFlatFrom);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.tbHouseTo);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbHouseFrom);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lblTown);
            this.Controls.Add(this.cbSummer);
            this.Controls.Add(this.cbTemp);
            this.Controls.Add(this.cbService);
            this.Controls.Add(this.cbAlf);
            this.Name = "PKnigaMain";
            this.Size = new System.Drawing.Size(770, 394);
            this.VisibleChanged += new System.EventHandler(this.PKnigaMain_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tbFlatTo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbFlatFrom;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbHouseTo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbHouseFrom;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private IXDARIA.Core.Controls.ixdariaComboBox tbAccount;
        private System.Windows.Forms.TextBox tbElection;
        private System.Windows.Forms.Label label5;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxBookID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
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
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataTable dataTable5;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataTable dataTable6;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Windows.Forms.BindingSource bsStreets;
        private System.Windows.Forms.CheckBox cbClosedOnly;
        private System.Windows.Forms.Label label12;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpShiftTo;
        private System.Windows.Forms.Label label11;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpShiftFrom;
        private System.Windows.Forms.Label label13;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxShift;
        private System.Windows.Forms.Label label10;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxMoney;
        private System.Windows.Forms.Label label9;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxFarmType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbNoClosed;
        private System.Windows.Forms.RadioButton rbHouseAll;
        private System.Windows.Forms.RadioButton rbHouseEvent;
        private System.Windows.Forms.RadioButton rbHouseOdd;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox tbNotes;
        public System.Windows.Forms.CheckBox cbService;
        public System.Windows.Forms.CheckBox cbSummer;
        public System.Windows.Forms.CheckBox cbTemp;
        public System.Windows.Forms.CheckBox cbAlf;
        private System.Windows.Forms.TextBox tbBuildTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbBuildFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbCorpTo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbCorpFrom;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbSectorTo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbSectorFrom;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private IXDARIA.Core.Controls.ixdariaComboTreeBox tvAddr;
        private System.Windows.Forms.Label lblTown;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxStreet;
        private System.Windows.Forms.Label label7;
    }
}
