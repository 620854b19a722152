namespace IXDARIA.SysaVio.MP.Objects.Search
{
    partial class Infrastructure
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label14 = new System.Windows.Forms.Label();
            this.tbCadastry = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTown = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbType = new System.Windows.Forms.CheckedListBox();
            this.cbTypeEquals = new IXDARIA.Core.Search.SelectComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbCadastryEquals = new IXDARIA.Core.Search.SelectComboBox();
            this.cbNameEquals = new IXDARIA.Core.Search.SelectComboBox();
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
            this.bsStreets = new System.Windows.Forms.BindingSource(this.components);
            this.cboxStreet = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.cboxTown = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.tbDateEnd = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.tbDateBegin = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.cbDateEquals = new IXDARIA.Core.Search.SelectComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).BeginInit();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(35, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 13);
            this.label14.TabIndex = 96;
            this.label14.Text = "Кадастровый номер:";
            // 
            // tbCadastry
            // 
            this.tbCadastry.Location = new System.Drawing.Point(276, 4);
            this.tbCadastry.Name = "tbCadastry";
            this.tbCadastry.Size = new System.Drawing.Size(192, 20);
            this.tbCadastry.TabIndex = 95;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(352, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 93;
            this.label11.Text = "Улица:";
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.Location = new System.Drawing.Point(45, 60);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(105, 13);
            this.lblTown.TabIndex = 91;
            this.lblTown.Text = "Населенный пункт:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(62, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 97;
            this.label3.Text = "Наименование:";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(276, 29);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(192, 20);
            this.tbName.TabIndex = 98;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 13);
            this.label4.TabIndex = 99;
            this.label4.Text = "Год ввода в эксплуатацию:";
            // 
            // lbType
            // 
            this.lbType.CheckOnClick = true;
            this.lbType.FormattingEnabled = true;
            this.lbType.Location = new System.Drawing.Point(360, 114);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(186, 109);
            this.lbType.TabIndex = 103;
            // 
            // cbTypeEquals
            // 
            this.cbTypeEquals.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTypeEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeEquals.FormattingEnabled = true;
            this.cbTypeEquals.Items.AddRange(new object[] {
            "<не задано>",
            "из списка"});
            this.cbTypeEquals.Location = new System.Drawing.Point(156, 114);
            this.cbTypeEquals.Name = "cbTypeEquals";
            this.cbTypeEquals.Size = new System.Drawing.Size(192, 21);
            this.cbTypeEquals.TabIndex = 102;
            this.cbTypeEquals.SelectedIndexChanged += new System.EventHandler(this.cbTypeEquals_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(74, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 101;
            this.label6.Text = "Вид объекта:";
            // 
            // cbCadastryEquals
            // 
            this.cbCadastryEquals.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCadastryEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCadastryEquals.FormattingEnabled = true;
            this.cbCadastryEquals.Items.AddRange(new object[] {
            "<не задано>",
            "равен",
            "начинается с",
            "заканчивается на",
            "содержит",
            "пустой",
            "не пустой"});
            this.cbCadastryEquals.Location = new System.Drawing.Point(156, 3);
            this.cbCadastryEquals.Name = "cbCadastryEquals";
            this.cbCadastryEquals.Size = new System.Drawing.Size(114, 21);
            this.cbCadastryEquals.TabIndex = 104;
            this.cbCadastryEquals.SelectedIndexChanged += new System.EventHandler(this.cbCadastryEquals_SelectedIndexChanged);
            // 
            // cbNameEquals
            // 
            this.cbNameEquals.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbNameEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNameEquals.FormattingEnabled = true;
            this.cbNameEquals.Items.AddRange(new object[] {
            "<не задано>",
            "равен",
            "начинается с",
            "заканчивается на",
            "содержит",
            "пустой",
            "не пустой"});
            this.cbNameEquals.Location = new System.Drawing.Point(156, 30);
            this.cbNameEquals.Name = "cbNameEquals";
            this.cbNameEquals.Size = new System.Drawing.Size(114, 21);
            this.cbNameEquals.TabIndex = 105;
            this.cbNameEquals.SelectedIndexChanged += new System.EventHandler(this.cbNameEquals_SelectedIndexChanged);
            // 
            // dst
            // 
            this.dst.DataSetName = "NewDataSet";
            this.dst.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3});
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
            // bsStreets
            // 
            this.bsStreets.DataSource = this.dst;
            this.bsStreets.DataMember = "Streets";
            // 
            // cboxStreet
            // 
            this.cboxStreet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxStreet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxStreet.DataSource = this.bsStreets;
            this.cboxStreet.DisplayMember = "title";
            this.cboxStreet.FormattingEnabled = true;
            this.cboxStreet.Location = new System.Drawing.Point(400, 58);
            this.cboxStreet.Name = "cboxStreet";
            this.cboxStreet.Size = new System.Drawing.Size(192, 21);
            this.cboxStreet.TabIndex = 107;
            this.cboxStreet.ValueMember = "id";
            // 
            // cboxTown
            // 
            this.cboxTown.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboxTown.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxTown.DataSource = this.dataTable1;
            this.cboxTown.DisplayMember = "title";
            this.cboxTown.FormattingEnabled = true;
            this.cboxTown.Location = new System.Drawing.Point(157, 57);
            this.cboxTown.Name = "cboxTown";
            this.cboxTown.Size = new System.Drawing.Size(192, 21);
            this.cboxTown.TabIndex = 106;
            this.cboxTown.ValueMember = "ID";
            this.cboxTown.SelectedValueChanged += new System.EventHandler(this.cboxTown_SelectedValueChanged);
            // 
            // tbDateEnd
            // 
            this.tbDateEnd.CustomFormat = "dd.MM.yyyy";
            this.tbDateEnd.Enabled = false;
            this.tbDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbDateEnd.Location = new System.Drawing.Point(366, 87);
            this.tbDateEnd.MinimumSize = new System.Drawing.Size(83, 20);
            this.tbDateEnd.Name = "tbDateEnd";
            this.tbDateEnd.NullValue = "";
            this.tbDateEnd.ShortYearDelimiter = 40;
            this.tbDateEnd.Size = new System.Drawing.Size(83, 20);
            this.tbDateEnd.TabIndex = 110;
            this.tbDateEnd.Value = new System.DateTime(2009, 5, 21, 19, 16, 10, 980);
            // 
            // tbDateBegin
            // 
            this.tbDateBegin.CustomFormat = "dd.MM.yyyy";
            this.tbDateBegin.Enabled = false;
            this.tbDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbDateBegin.Location = new System.Drawing.Point(277, 87);
            this.tbDateBegin.MinimumSize = new System.Drawing.Size(83, 20);
            this.tbDateBegin.Name = "tbDateBegin";
            this.tbDateBegin.NullValue = "";
            this.tbDateBegin.ShortYearDelimiter = 40;
            this.tbDateBegin.Size = new System.Drawing.Size(83, 20);
            this.tbDateBegin.TabIndex = 109;
            this.tbDateBegin.Value = new System.DateTime(2009, 5, 21, 19, 16, 10, 980);
            // 
            // cbDateEquals
            // 
            this.cbDateEquals.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDateEquals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateEquals.FormattingEnabled = true;
            this.cbDateEquals.Items.AddRange(new object[] {
            "<не задано>",
            "равна",
            "между",
            "пустая",
            "не пустая"});
            this.cbDateEquals.Location = new System.Drawing.Point(157, 87);
            this.cbDateEquals.Name = "cbDateEquals";
            this.cbDateEquals.Size = new System.Drawing.Size(114, 21);
            this.cbDateEquals.TabIndex = 108;
            this.cbDateEquals.SelectedIndexChanged += new System.EventHandler(this.cbDateEquals_SelectedIndexChanged);
            // 
            // Infrastructure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tbDateEnd);
            this.Controls.Add(this.tbDateBegin);
            this.Controls.Add(this.cbDateEquals);
            this.Controls.Add(this.cboxStreet);
            this.Controls.Add(this.cboxTown);
            this.Controls.Add(this.cbNameEquals);
            this.Controls.Add(this.cbCadastryEquals);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cbTypeEquals);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbCadastry);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblTown);
            this.Name = "Infrastructure";
            this.Size = new System.Drawing.Size(640, 362);
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbInv;
        private IXDARIA.Core.Search.SelectComboBox cbInvEquals;
        private System.Windows.Forms.TextBox tbRegistry;
        private System.Windows.Forms.Label label2;
        private IXDARIA.Core.Search.SelectComboBox cbRegistryEquals;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbCadastry;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox lbType;
        private IXDARIA.Core.Search.SelectComboBox cbTypeEquals;
        private System.Windows.Forms.Label label6;
        private IXDARIA.Core.Search.SelectComboBox cbCadastryEquals;
        private IXDARIA.Core.Search.SelectComboBox cbNameEquals;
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
        private System.Windows.Forms.BindingSource bsStreets;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxStreet;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxTown;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker tbDateEnd;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker tbDateBegin;
        private IXDARIA.Core.Search.SelectComboBox cbDateEquals;
    }
}
