namespace IXDARIA.SysaVio.MP.Objects.Search
{
    partial class Buildings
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbHouseFrom = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbHouseTo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxAppointment = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.dst = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.bsStreets = new System.Windows.Forms.BindingSource(this.components);
            this.lblTown = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSquareTo = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSquareFrom = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mtbYearTo = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mtbYearFrom = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mtbLiveSquareTo = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mtbLiveSquareFrom = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.clbEqMeal = new System.Windows.Forms.CheckedListBox();
            this.label28 = new System.Windows.Forms.Label();
            this.clbEqCanal = new System.Windows.Forms.CheckedListBox();
            this.label29 = new System.Windows.Forms.Label();
            this.clbEqHot = new System.Windows.Forms.CheckedListBox();
            this.label30 = new System.Windows.Forms.Label();
            this.clbEqWater = new System.Windows.Forms.CheckedListBox();
            this.label25 = new System.Windows.Forms.Label();
            this.clbBase = new System.Windows.Forms.CheckedListBox();
            this.label24 = new System.Windows.Forms.Label();
            this.clbRoof = new System.Windows.Forms.CheckedListBox();
            this.label23 = new System.Windows.Forms.Label();
            this.clbWall = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboxOwnerForm = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.tbRoomsTo = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbRoomsFrom = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbFloorsTo = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbFloorsFrom = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbCategory = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.cbBuildings = new System.Windows.Forms.CheckedListBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbCostTo = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbCostFrom = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.rbHouseOdd = new System.Windows.Forms.RadioButton();
            this.rbHouseEvent = new System.Windows.Forms.RadioButton();
            this.rbHouseAll = new System.Windows.Forms.RadioButton();
            this.cbNoClosed = new System.Windows.Forms.CheckBox();
            this.cbClosedOnly = new System.Windows.Forms.CheckBox();
            this.cbEliminated = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbSectorFrom = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbSectorTo = new System.Windows.Forms.TextBox();
            this.cbBlockedBuildinds = new System.Windows.Forms.CheckBox();
            this.tvAddr = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
            this.cboxStreet = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).BeginInit();
            this.SuspendLayout();
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(41, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 45;
            this.label18.Text = "№ дома:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(91, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 13);
            this.label19.TabIndex = 46;
            this.label19.Text = "от";
            // 
            // tbHouseFrom
            // 
            this.tbHouseFrom.Location = new System.Drawing.Point(109, 34);
            this.tbHouseFrom.Name = "tbHouseFrom";
            this.tbHouseFrom.Size = new System.Drawing.Size(27, 20);
            this.tbHouseFrom.TabIndex = 47;
            this.tbHouseFrom.TextChanged += new System.EventHandler(this.tbHouseFrom_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(136, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 13);
            this.label20.TabIndex = 48;
            this.label20.Text = "до";
            // 
            // tbHouseTo
            // 
            this.tbHouseTo.Location = new System.Drawing.Point(155, 34);
            this.tbHouseTo.Name = "tbHouseTo";
            this.tbHouseTo.Size = new System.Drawing.Size(27, 20);
            this.tbHouseTo.TabIndex = 49;
            this.tbHouseTo.TextChanged += new System.EventHandler(this.tbHouseTo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Тип строения:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Назначение:";
            // 
            // cboxAppointment
            // 
            this.cboxAppointment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxAppointment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxAppointment.FormattingEnabled = true;
            this.cboxAppointment.Location = new System.Drawing.Point(301, 60);
            this.cboxAppointment.Name = "cboxAppointment";
            this.cboxAppointment.Size = new System.Drawing.Size(121, 21);
            this.cboxAppointment.TabIndex = 53;
            this.cboxAppointment.SelectedIndexChanged += new System.EventHandler(this.cboxAppointment_SelectedIndexChanged);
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
            // bsStreets
            // 
            this.bsStreets.DataSource = this.dst;
            this.bsStreets.DataMember = "Streets";
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.Location = new System.Drawing.Point(3, 11);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(105, 13);
            this.lblTown.TabIndex = 54;
            this.lblTown.Text = "Населенный пункт:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(140, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 62;
            this.label7.Text = "до";
            // 
            // tbSquareTo
            // 
            this.tbSquareTo.DecimalSigns = 2;
            this.tbSquareTo.Location = new System.Drawing.Point(160, 176);
            this.tbSquareTo.Name = "tbSquareTo";
            this.tbSquareTo.Size = new System.Drawing.Size(31, 20);
            this.tbSquareTo.TabIndex = 61;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(90, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 13);
            this.label6.TabIndex = 60;
            this.label6.Text = "от";
            // 
            // tbSquareFrom
            // 
            this.tbSquareFrom.DecimalSigns = 2;
            this.tbSquareFrom.Location = new System.Drawing.Point(109, 176);
            this.tbSquareFrom.Name = "tbSquareFrom";
            this.tbSquareFrom.Size = new System.Drawing.Size(31, 20);
            this.tbSquareFrom.TabIndex = 59;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 58;
            this.label5.Text = "Площадь:";
            // 
            // mtbYearTo
            // 
            this.mtbYearTo.Location = new System.Drawing.Point(546, 177);
            this.mtbYearTo.Mask = "9999";
            this.mtbYearTo.Name = "mtbYearTo";
            this.mtbYearTo.Size = new System.Drawing.Size(31, 20);
            this.mtbYearTo.TabIndex = 67;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(526, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "до";
            // 
            // mtbYearFrom
            // 
            this.mtbYearFrom.Location = new System.Drawing.Point(495, 177);
            this.mtbYearFrom.Mask = "9999";
            this.mtbYearFrom.Name = "mtbYearFrom";
            this.mtbYearFrom.Size = new System.Drawing.Size(31, 20);
            this.mtbYearFrom.TabIndex = 65;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(476, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "от";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(394, 180);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 63;
            this.label8.Text = "Год постройки";
            // 
            // mtbLiveSquareTo
            // 
            this.mtbLiveSquareTo.Location = new System.Drawing.Point(357, 177);
            this.mtbLiveSquareTo.Name = "mtbLiveSquareTo";
            this.mtbLiveSquareTo.Size = new System.Drawing.Size(31, 20);
            this.mtbLiveSquareTo.TabIndex = 72;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(337, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 71;
            this.label11.Text = "до";
            // 
            // mtbLiveSquareFrom
            // 
            this.mtbLiveSquareFrom.Location = new System.Drawing.Point(306, 177);
            this.mtbLiveSquareFrom.Name = "mtbLiveSquareFrom";
            this.mtbLiveSquareFrom.Size = new System.Drawing.Size(31, 20);
            this.mtbLiveSquareFrom.TabIndex = 70;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(287, 180);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 13);
            this.label12.TabIndex = 69;
            this.label12.Text = "от";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(197, 180);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 13);
            this.label13.TabIndex = 68;
            this.label13.Text = "Жилая площадь:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(31, 368);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(77, 13);
            this.label32.TabIndex = 88;
            this.label32.Text = "Оборудовано:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(40, 252);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(68, 13);
            this.label31.TabIndex = 87;
            this.label31.Text = "Материалы:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(487, 408);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(118, 13);
            this.label27.TabIndex = 86;
            this.label27.Text = "Приготовление пищи:";
            // 
            // clbEqMeal
            // 
            this.clbEqMeal.CheckOnClick = true;
            this.clbEqMeal.FormattingEnabled = true;
            this.clbEqMeal.Location = new System.Drawing.Point(486, 424);
            this.clbEqMeal.Name = "clbEqMeal";
            this.clbEqMeal.Size = new System.Drawing.Size(120, 79);
            this.clbEqMeal.Sorted = true;
            this.clbEqMeal.TabIndex = 85;
            this.clbEqMeal.UseCompatibleTextRendering = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(361, 408);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 13);
            this.label28.TabIndex = 84;
            this.label28.Text = "Водоотведение:";
            // 
            // clbEqCanal
            // 
            this.clbEqCanal.CheckOnClick = true;
            this.clbEqCanal.FormattingEnabled = true;
            this.clbEqCanal.Location = new System.Drawing.Point(360, 424);
            this.clbEqCanal.Name = "clbEqCanal";
            this.clbEqCanal.Size = new System.Drawing.Size(120, 79);
            this.clbEqCanal.Sorted = true;
            this.clbEqCanal.TabIndex = 83;
            this.clbEqCanal.UseCompatibleTextRendering = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(235, 408);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 13);
            this.label29.TabIndex = 82;
            this.label29.Text = "Отопление:";
            // 
            // clbEqHot
            // 
            this.clbEqHot.CheckOnClick = true;
            this.clbEqHot.FormattingEnabled = true;
            this.clbEqHot.Location = new System.Drawing.Point(234, 424);
            this.clbEqHot.Name = "clbEqHot";
            this.clbEqHot.Size = new System.Drawing.Size(120, 79);
            this.clbEqHot.Sorted = true;
            this.clbEqHot.TabIndex = 81;
            this.clbEqHot.UseCompatibleTextRendering = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(110, 408);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(91, 13);
            this.label30.TabIndex = 80;
            this.label30.Text = "Водоснабжение:";
            // 
            // clbEqWater
            // 
            this.clbEqWater.CheckOnClick = true;
            this.clbEqWater.FormattingEnabled = true;
            this.clbEqWater.Location = new System.Drawing.Point(109, 424);
            this.clbEqWater.Name = "clbEqWater";
            this.clbEqWater.Size = new System.Drawing.Size(120, 79);
            this.clbEqWater.Sorted = true;
            this.clbEqWater.TabIndex = 79;
            this.clbEqWater.UseCompatibleTextRendering = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(361, 267);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 78;
            this.label25.Text = "Фундамента";
            // 
            // clbBase
            // 
            this.clbBase.CheckOnClick = true;
            this.clbBase.FormattingEnabled = true;
            this.clbBase.Location = new System.Drawing.Point(360, 283);
            this.clbBase.Name = "clbBase";
            this.clbBase.Size = new System.Drawing.Size(120, 79);
            this.clbBase.Sorted = true;
            this.clbBase.TabIndex = 77;
            this.clbBase.UseCompatibleTextRendering = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(235, 267);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 13);
            this.label24.TabIndex = 76;
            this.label24.Text = "Кровли";
            // 
            // clbRoof
            // 
            this.clbRoof.CheckOnClick = true;
            this.clbRoof.FormattingEnabled = true;
            this.clbRoof.Location = new System.Drawing.Point(234, 283);
            this.clbRoof.Name = "clbRoof";
            this.clbRoof.Size = new System.Drawing.Size(120, 79);
            this.clbRoof.Sorted = true;
            this.clbRoof.TabIndex = 75;
            this.clbRoof.UseCompatibleTextRendering = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(110, 267);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 74;
            this.label23.Text = "Стен";
            // 
            // clbWall
            // 
            this.clbWall.CheckOnClick = true;
            this.clbWall.FormattingEnabled = true;
            this.clbWall.Location = new System.Drawing.Point(109, 283);
            this.clbWall.Name = "clbWall";
            this.clbWall.Size = new System.Drawing.Size(120, 79);
            this.clbWall.Sorted = true;
            this.clbWall.TabIndex = 73;
            this.clbWall.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(428, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 89;
            this.label9.Text = "Форма соб.:";
            // 
            // cboxOwnerForm
            // 
            this.cboxOwnerForm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxOwnerForm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxOwnerForm.FormattingEnabled = true;
            this.cboxOwnerForm.Location = new System.Drawing.Point(499, 59);
            this.cboxOwnerForm.Name = "cboxOwnerForm";
            this.cboxOwnerForm.Size = new System.Drawing.Size(121, 21);
            this.cboxOwnerForm.TabIndex = 90;
            // 
            // tbRoomsTo
            // 
            this.tbRoomsTo.Location = new System.Drawing.Point(357, 203);
            this.tbRoomsTo.Name = "tbRoomsTo";
            this.tbRoomsTo.Size = new System.Drawing.Size(31, 20);
            this.tbRoomsTo.TabIndex = 100;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(337, 206);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 13);
            this.label10.TabIndex = 99;
            this.label10.Text = "до";
            // 
            // tbRoomsFrom
            // 
            this.tbRoomsFrom.Location = new System.Drawing.Point(306, 203);
            this.tbRoomsFrom.Name = "tbRoomsFrom";
            this.tbRoomsFrom.Size = new System.Drawing.Size(31, 20);
            this.tbRoomsFrom.TabIndex = 98;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(287, 206);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 13);
            this.label14.TabIndex = 97;
            this.label14.Text = "от";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(242, 206);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 96;
            this.label15.Text = "Комнат:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(140, 206);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 13);
            this.label16.TabIndex = 95;
            this.label16.Text = "до";
            // 
            // tbFloorsTo
            // 
            this.tbFloorsTo.DecimalSigns = 2;
            this.tbFloorsTo.Location = new System.Drawing.Point(160, 202);
            this.tbFloorsTo.Name = "tbFloorsTo";
            this.tbFloorsTo.Size = new System.Drawing.Size(31, 20);
            this.tbFloorsTo.TabIndex = 94;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(90, 206);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 13);
            this.label21.TabIndex = 93;
            this.label21.Text = "от";
            // 
            // tbFloorsFrom
            // 
            this.tbFloorsFrom.DecimalSigns = 2;
            this.tbFloorsFrom.Location = new System.Drawing.Point(109, 202);
            this.tbFloorsFrom.Name = "tbFloorsFrom";
            this.tbFloorsFrom.Size = new System.Drawing.Size(31, 20);
            this.tbFloorsFrom.TabIndex = 92;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(41, 206);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(48, 13);
            this.label22.TabIndex = 91;
            this.label22.Text = "Этажей:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(106, 387);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(152, 13);
            this.label26.TabIndex = 54;
            this.label26.Text = "Категория благоустройства:";
            // 
            // cbCategory
            // 
            this.cbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Location = new System.Drawing.Point(264, 384);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(216, 21);
            this.cbCategory.TabIndex = 55;
            // 
            // cbBuildings
            // 
            this.cbBuildings.CheckOnClick = true;
            this.cbBuildings.FormattingEnabled = true;
            this.cbBuildings.Location = new System.Drawing.Point(109, 60);
            this.cbBuildings.Name = "cbBuildings";
            this.cbBuildings.Size = new System.Drawing.Size(120, 109);
            this.cbBuildings.Sorted = true;
            this.cbBuildings.TabIndex = 73;
            this.cbBuildings.UseCompatibleTextRendering = true;
            this.cbBuildings.SelectedValueChanged += new System.EventHandler(this.cbBuildings_SelectedValueChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(194, 232);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(19, 13);
            this.label33.TabIndex = 105;
            this.label33.Text = "до";
            // 
            // tbCostTo
            // 
            this.tbCostTo.DecimalSigns = 2;
            this.tbCostTo.Location = new System.Drawing.Point(214, 228);
            this.tbCostTo.Name = "tbCostTo";
            this.tbCostTo.Size = new System.Drawing.Size(82, 20);
            this.tbCostTo.TabIndex = 104;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(90, 232);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(18, 13);
            this.label34.TabIndex = 103;
            this.label34.Text = "от";
            // 
            // tbCostFrom
            // 
            this.tbCostFrom.DecimalSigns = 2;
            this.tbCostFrom.Location = new System.Drawing.Point(109, 228);
            this.tbCostFrom.Name = "tbCostFrom";
            this.tbCostFrom.Size = new System.Drawing.Size(82, 20);
            this.tbCostFrom.TabIndex = 102;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(25, 232);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 13);
            this.label35.TabIndex = 101;
            this.label35.Text = "Стоимость:";
            // 
            // rbHouseOdd
            // 
            this.rbHouseOdd.AutoSize = true;
            this.rbHouseOdd.Location = new System.Drawing.Point(482, 36);
            this.rbHouseOdd.Name = "rbHouseOdd";
            this.rbHouseOdd.Size = new System.Drawing.Size(75, 17);
            this.rbHouseOdd.TabIndex = 108;
            this.rbHouseOdd.Text = "Нечетные";
            this.rbHouseOdd.UseVisualStyleBackColor = true;
            // 
            // rbHouseEvent
            // 
            this.rbHouseEvent.AutoSize = true;
            this.rbHouseEvent.Location = new System.Drawing.Point(418, 36);
            this.rbHouseEvent.Name = "rbHouseEvent";
            this.rbHouseEvent.Size = new System.Drawing.Size(64, 17);
            this.rbHouseEvent.TabIndex = 107;
            this.rbHouseEvent.Text = "Четные";
            this.rbHouseEvent.UseVisualStyleBackColor = true;
            // 
            // rbHouseAll
            // 
            this.rbHouseAll.AutoSize = true;
            this.rbHouseAll.Checked = true;
            this.rbHouseAll.Location = new System.Drawing.Point(374, 36);
            this.rbHouseAll.Name = "rbHouseAll";
            this.rbHouseAll.Size = new System.Drawing.Size(44, 17);
            this.rbHouseAll.TabIndex = 106;
            this.rbHouseAll.TabStop = true;
            this.rbHouseAll.Text = "Все";
            this.rbHouseAll.UseVisualStyleBackColor = true;
            // 
            // cbNoClosed
            // 
            this.cbNoClosed.AutoSize = true;
            this.cbNoClosed.Location = new System.Drawing.Point(238, 85);
            this.cbNoClosed.Name = "cbNoClosed";
            this.cbNoClosed.Size = new System.Drawing.Size(249, 17);
            this.cbNoClosed.TabIndex = 109;
            this.cbNoClosed.Text = "Исключить выбывшие здания и помещения";
            this.cbNoClosed.UseVisualStyleBackColor = true;
            this.cbNoClosed.CheckedChanged += new System.EventHandler(this.ClosedBehavior);
            // 
            // cbClosedOnly
            // 
            this.cbClosedOnly.AutoSize = true;
            this.cbClosedOnly.Location = new System.Drawing.Point(238, 108);
            this.cbClosedOnly.Name = "cbClosedOnly";
            this.cbClosedOnly.Size = new System.Drawing.Size(280, 17);
            this.cbClosedOnly.TabIndex = 110;
            this.cbClosedOnly.Text = "Показать только выбывшие здания и помещения";
            this.cbClosedOnly.UseVisualStyleBackColor = true;
            this.cbClosedOnly.CheckedChanged += new System.EventHandler(this.ClosedBehavior);
            // 
            // cbEliminated
            // 
            this.cbEliminated.AutoSize = true;
            this.cbEliminated.Location = new System.Drawing.Point(238, 131);
            this.cbEliminated.Name = "cbEliminated";
            this.cbEliminated.Size = new System.Drawing.Size(216, 17);
            this.cbEliminated.TabIndex = 111;
            this.cbEliminated.Text = "Исключить ликвидированные здания";
            this.cbEliminated.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(204, 38);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(52, 13);
            this.label36.TabIndex = 112;
            this.label36.Text = "Участок:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(254, 38);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(18, 13);
            this.label37.TabIndex = 113;
            this.label37.Text = "от";
            // 
            // tbSectorFrom
            // 
            this.tbSectorFrom.Location = new System.Drawing.Point(272, 34);
            this.tbSectorFrom.Name = "tbSectorFrom";
            this.tbSectorFrom.Size = new System.Drawing.Size(27, 20);
            this.tbSectorFrom.TabIndex = 114;
            this.tbSectorFrom.TextChanged += new System.EventHandler(this.tbSectorFrom_TextChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(299, 38);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(19, 13);
            this.label38.TabIndex = 115;
            this.label38.Text = "до";
            // 
            // tbSectorTo
            // 
            this.tbSectorTo.Location = new System.Drawing.Point(318, 34);
            this.tbSectorTo.Name = "tbSectorTo";
            this.tbSectorTo.Size = new System.Drawing.Size(27, 20);
            this.tbSectorTo.TabIndex = 116;
            this.tbSectorTo.TextChanged += new System.EventHandler(this.tbSectorTo_TextChanged);
            // 
            // cbBlockedBuildinds
            // 
            this.cbBlockedBuildinds.AutoSize = true;
            this.cbBlockedBuildinds.Enabled = false;
            this.cbBlockedBuildinds.Location = new System.Drawing.Point(238, 155);
            this.cbBlockedBuildinds.Name = "cbBlockedBuildinds";
            this.cbBlockedBuildinds.Size = new System.Drawing.Size(163, 17);
            this.cbBlockedBuildinds.TabIndex = 117;
            this.cbBlockedBuildinds.Text = "Блокированные застройки";
            this.cbBlockedBuildinds.UseVisualStyleBackColor = true;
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
            this.tvAddr.Location = new System.Drawing.Point(109, 7);
            this.tvAddr.Name = "tvAddr";
            this.tvAddr.SelectedNode = null;
            this.tvAddr.ShowFullPath = false;
            this.tvAddr.Size = new System.Drawing.Size(190, 21);
            this.tvAddr.TabIndex = 118;
            this.tvAddr.ValueMember = "id";
            this.tvAddr.DataAccessorChanged += new System.EventHandler(this.tvAddr_DataAccessorChanged);
            // 
            // cboxStreet
            // 
            this.cboxStreet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxStreet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxStreet.DataSource = this.bsStreets;
            this.cboxStreet.DisplayMember = "title";
            this.cboxStreet.FormattingEnabled = true;
            this.cboxStreet.Location = new System.Drawing.Point(376, 7);
            this.cboxStreet.Name = "cboxStreet";
            this.cboxStreet.Size = new System.Drawing.Size(190, 21);
            this.cboxStreet.TabIndex = 119;
            this.cboxStreet.ValueMember = "id";
            this.cboxStreet.SelectedIndexChanged += new System.EventHandler(this.cboxStreet_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(324, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 120;
            this.label17.Text = "Улица:";
            // 
            // Buildings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cboxStreet);
            this.Controls.Add(this.tvAddr);
            this.Controls.Add(this.cbBlockedBuildinds);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.tbSectorFrom);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.tbSectorTo);
            this.Controls.Add(this.cbEliminated);
            this.Controls.Add(this.cbClosedOnly);
            this.Controls.Add(this.cbNoClosed);
            this.Controls.Add(this.rbHouseOdd);
            this.Controls.Add(this.rbHouseEvent);
            this.Controls.Add(this.rbHouseAll);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.tbCostTo);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.tbCostFrom);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.tbRoomsTo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbRoomsFrom);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tbFloorsTo);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.tbFloorsFrom);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboxOwnerForm);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.clbEqMeal);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.clbEqCanal);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.clbEqHot);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.clbEqWater);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.clbBase);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.clbRoof);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.cbBuildings);
            this.Controls.Add(this.clbWall);
            this.Controls.Add(this.mtbLiveSquareTo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mtbLiveSquareFrom);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mtbYearTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mtbYearFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbSquareTo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbSquareFrom);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbCategory);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.lblTown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboxAppointment);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.tbHouseFrom);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbHouseTo);
            this.Name = "Buildings";
            this.Size = new System.Drawing.Size(630, 564);
            this.VisibleChanged += new System.EventHandler(this.Buildings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbHouseFrom;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbHouseTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxAppointment;
        private System.Data.DataSet dst;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.BindingSource bsStreets;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.Label label7;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbSquareTo;
        private System.Windows.Forms.Label label6;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbSquareFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox mtbYearTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox mtbYearFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mtbLiveSquareTo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox mtbLiveSquareFrom;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckedListBox clbEqMeal;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckedListBox clbEqCanal;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckedListBox clbEqHot;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckedListBox clbEqWater;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckedListBox clbBase;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckedListBox clbRoof;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckedListBox clbWall;
        private System.Windows.Forms.Label label9;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxOwnerForm;
        private System.Windows.Forms.MaskedTextBox tbRoomsTo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox tbRoomsFrom;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbFloorsTo;
        private System.Windows.Forms.Label label21;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbFloorsFrom;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private IXDARIA.Core.Controls.ixdariaComboBox cbCategory;
        private System.Windows.Forms.CheckedListBox cbBuildings;
        private System.Windows.Forms.Label label33;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbCostTo;
        private System.Windows.Forms.Label label34;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbCostFrom;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.RadioButton rbHouseOdd;
        private System.Windows.Forms.RadioButton rbHouseEvent;
        private System.Windows.Forms.RadioButton rbHouseAll;
        private System.Windows.Forms.CheckBox cbNoClosed;
        private System.Windows.Forms.CheckBox cbClosedOnly;
        private System.Windows.Forms.CheckBox cbEliminated;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbSectorFrom;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbSectorTo;
        private System.Windows.Forms.CheckBox cbBlockedBuildinds;
        private IXDARIA.Core.Controls.ixdariaComboTreeBox tvAddr;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxStreet;
        private System.Windows.Forms.Label label17;
    }
}
