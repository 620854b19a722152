namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    partial class fmEquipment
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vistaGroupBox2 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbvsGas = new IXDARIA.Core.Controls.ixdariaTextBoxBook();
            this.mPBUILDINGSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet = new IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSet();
            this.tbvsPower = new IXDARIA.Core.Controls.ixdariaTextBoxBook();
            this.tbvsWaterOtv = new IXDARIA.Core.Controls.ixdariaTextBoxBook();
            this.tbvsFood = new IXDARIA.Core.Controls.ixdariaTextBoxBook();
            this.tbvsOtop = new IXDARIA.Core.Controls.ixdariaTextBoxBook();
            this.tbvsWater = new IXDARIA.Core.Controls.ixdariaTextBoxBook();
            this.vistaHeaderPanel = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.vistaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.cbCat = new System.Windows.Forms.ComboBox();
            this.mPBUILDCATEGORYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bOOKHOUSINGCATEGORYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.taBuildings = new IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSetTableAdapters.taBuildings();
            this.taCat = new IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSetTableAdapters.taCat();
            this.taBookCat = new IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSetTableAdapters.taBookCat();
            this.btDelCat = new IXDARIA.Core.Controls.ixdariaButton();
            this.vistaGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPBUILDINGSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            this.vistaGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPBUILDCATEGORYBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOOKHOUSINGCATEGORYBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaGroupBox2
            // 
            this.vistaGroupBox2.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox2.Controls.Add(this.label9);
            this.vistaGroupBox2.Controls.Add(this.label4);
            this.vistaGroupBox2.Controls.Add(this.label8);
            this.vistaGroupBox2.Controls.Add(this.label5);
            this.vistaGroupBox2.Controls.Add(this.label7);
            this.vistaGroupBox2.Controls.Add(this.label6);
            this.vistaGroupBox2.Controls.Add(this.tbvsGas);
            this.vistaGroupBox2.Controls.Add(this.tbvsPower);
            this.vistaGroupBox2.Controls.Add(this.tbvsWaterOtv);
            this.vistaGroupBox2.Controls.Add(this.tbvsFood);
            this.vistaGroupBox2.Controls.Add(this.tbvsOtop);
            this.vistaGroupBox2.Controls.Add(this.tbvsWater);
            this.vistaGroupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox2.Location = new System.Drawing.Point(12, 111);
            this.vistaGroupBox2.Name = "vistaGroupBox2";
            this.vistaGroupBox2.Padding = new System.Windows.Forms.Padding(2, 17, 2, 2);
            this.vistaGroupBox2.Size = new System.Drawing.Size(576, 210);
            this.vistaGroupBox2.TabIndex = 2;
            this.vistaGroupBox2.Text = "Благоустройство помещения";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(34, 153);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 14);
            this.label9.TabIndex = 10;
            this.label9.Text = "Газоснабжение:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "Водоотведение:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 14);
            this.label8.TabIndex = 8;
            this.label8.Text = "Электроснабжение:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "Отопление:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "Приготовление пищи:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Водоснабжение:";
            // 
            // tbvsGas
            // 
            this.tbvsGas.ArchivedFilter = "archived <> 1";
            this.tbvsGas.BackColor = System.Drawing.SystemColors.Window;
            this.tbvsGas.BookIDField = "ID";
            this.tbvsGas.BookTable = "BOOK_HOUSING_EQUIPMENT";
            this.tbvsGas.BookTitleField = "TITLE";
            this.tbvsGas.Connection = null;
            this.tbvsGas.DataBindings.Add(new System.Windows.Forms.Binding("FilterForeignKey", this.mPBUILDINGSBindingSource, "GID", true));
            this.tbvsGas.DictionaryFilter = "book_id >= 110 and book_id < 130";
            this.tbvsGas.Filter = "book_id >= 110 and book_id < 130 and a.archived <> 1";
            this.tbvsGas.FilterForeignKey = null;
            this.tbvsGas.FocusSelect = false;
            this.tbvsGas.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbvsGas.GeneratorName = "GEN_MP_BUILD_EQUIPMENTS_ID";
            this.tbvsGas.Location = new System.Drawing.Point(129, 150);
            this.tbvsGas.Name = "tbvsGas";
            this.tbvsGas.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbvsGas.PromptForeColor = System.Drawing.Color.Silver;
            this.tbvsGas.PromptText = "";
            this.tbvsGas.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbvsGas.ReadOnly = true;
            this.tbvsGas.Size = new System.Drawing.Size(442, 20);
            this.tbvsGas.TabIndex = 11;
            this.tbvsGas.TableBookID = "EQUIPMENT_ID";
            this.tbvsGas.TableForeignKey = "GID";
            this.tbvsGas.TableName = "MP_BUILD_EQUIPMENTS";
            this.tbvsGas.TablePrimaryKey = "ID";
            this.tbvsGas.Transaction = null;
            // 
            // mPBUILDINGSBindingSource
            // 
            this.mPBUILDINGSBindingSource.DataMember = "MP_BUILDINGS";
            this.mPBUILDINGSBindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbvsPower
            // 
            this.tbvsPower.ArchivedFilter = "archived <> 1";
            this.tbvsPower.BackColor = System.Drawing.SystemColors.Window;
            this.tbvsPower.BookIDField = "ID";
            this.tbvsPower.BookTable = "BOOK_HOUSING_EQUIPMENT";
            this.tbvsPower.BookTitleField = "TITLE";
            this.tbvsPower.Connection = null;
            this.tbvsPower.DataBindings.Add(new System.Windows.Forms.Binding("FilterForeignKey", this.mPBUILDINGSBindingSource, "GID", true));
            this.tbvsPower.DictionaryFilter = "book_id >= 90 and book_id < 110";
            this.tbvsPower.Filter = "book_id >= 90 and book_id < 110 and a.archived <> 1";
            this.tbvsPower.FilterForeignKey = null;
            this.tbvsPower.FocusSelect = false;
            this.tbvsPower.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbvsPower.GeneratorName = "GEN_MP_BUILD_EQUIPMENTS_ID";
            this.tbvsPower.Location = new System.Drawing.Point(129, 124);
            this.tbvsPower.Name = "tbvsPower";
            this.tbvsPower.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbvsPower.PromptForeColor = System.Drawing.Color.Silver;
            this.tbvsPower.PromptText = "";
            this.tbvsPower.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbvsPower.ReadOnly = true;
            this.tbvsPower.Size = new System.Drawing.Size(442, 20);
            this.tbvsPower.TabIndex = 9;
            this.tbvsPower.TableBookID = "EQUIPMENT_ID";
            this.tbvsPower.TableForeignKey = "GID";
            this.tbvsPower.TableName = "MP_BUILD_EQUIPMENTS";
            this.tbvsPower.TablePrimaryKey = "ID";
            this.tbvsPower.Transaction = null;
            // 
            // tbvsWaterOtv
            // 
            this.tbvsWaterOtv.ArchivedFilter = "archived <> 1";
            this.tbvsWaterOtv.BackColor = System.Drawing.SystemColors.Window;
            this.tbvsWaterOtv.BookIDField = "ID";
            this.tbvsWaterOtv.BookTable = "BOOK_HOUSING_EQUIPMENT";
            this.tbvsWaterOtv.BookTitleField = "TITLE";
            this.tbvsWaterOtv.Connection = null;
            this.tbvsWaterOtv.DataBindings.Add(new System.Windows.Forms.Binding("FilterForeignKey", this.mPBUILDINGSBindingSource, "GID", true));
            this.tbvsWaterOtv.DictionaryFilter = "book_id >= 50 and book_id < 70";
            this.tbvsWaterOtv.Filter = "book_id >= 50 and book_id < 70 and a.archived <> 1";
            this.tbvsWaterOtv.FilterForeignKey = null;
            this.tbvsWaterOtv.FocusSelect = false;
            this.tbvsWaterOtv.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbvsWaterOtv.GeneratorName = "GEN_MP_BUILD_EQUIPMENTS_ID";
            this.tbvsWaterOtv.Location = new System.Drawing.Point(129, 72);
            this.tbvsWaterOtv.Name = "tbvsWaterOtv";
            this.tbvsWaterOtv.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbvsWaterOtv.PromptForeColor = System.Drawing.Color.Silver;
            this.tbvsWaterOtv.PromptText = "";
            this.tbvsWaterOtv.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbvsWaterOtv.ReadOnly = true;
            this.tbvsWaterOtv.Size = new System.Drawing.Size(442, 20);
            this.tbvsWaterOtv.TabIndex = 5;
            this.tbvsWaterOtv.TableBookID = "EQUIPMENT_ID";
            this.tbvsWaterOtv.TableForeignKey = "GID";
            this.tbvsWaterOtv.TableName = "MP_BUILD_EQUIPMENTS";
            this.tbvsWaterOtv.TablePrimaryKey = "ID";
            this.tbvsWaterOtv.Transaction = null;
            // 
            // tbvsFood
            // 
            this.tbvsFood.ArchivedFilter = "archived <> 1";
            this.tbvsFood.BackColor = System.Drawing.SystemColors.Window;
            this.tbvsFood.BookIDField = "ID";
            this.tbvsFood.BookTable = "BOOK_HOUSING_EQUIPMENT";
            this.tbvsFood.BookTitleField = "TITLE";
            this.tbvsFood.Connection = null;
            this.tbvsFood.DataBindings.Add(new System.Windows.Forms.Binding("FilterForeignKey", this.mPBUILDINGSBindingSource, "GID", true));
            this.tbvsFood.DictionaryFilter = "book_id >= 70 and book_id < 90";
            this.tbvsFood.Filter = "book_id >= 70 and book_id < 90 and a.archived <> 1";
            this.tbvsFood.FilterForeignKey = null;
            this.tbvsFood.FocusSelect = false;
            this.tbvsFood.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbvsFood.GeneratorName = "GEN_MP_BUILD_EQUIPMENTS_ID";
            this.tbvsFood.Location = new System.Drawing.Point(129, 98);
            this.tbvsFood.Name = "tbvsFood";
            this.tbvsFood.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbvsFood.PromptForeColor = System.Drawing.Color.Silver;
            this.tbvsFood.PromptText = "";
            this.tbvsFood.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbvsFood.ReadOnly = true;
            this.tbvsFood.Size = new System.Drawing.Size(442, 20);
            this.tbvsFood.TabIndex = 7;
            this.tbvsFood.TableBookID = "EQUIPMENT_ID";
            this.tbvsFood.TableForeignKey = "GID";
            this.tbvsFood.TableName = "MP_BUILD_EQUIPMENTS";
            this.tbvsFood.TablePrimaryKey = "ID";
            this.tbvsFood.Transaction = null;
            // 
            // tbvsOtop
            // 
            this.tbvsOtop.ArchivedFilter = "archived <> 1";
            this.tbvsOtop.BackColor = System.Drawing.SystemColors.Window;
            this.tbvsOtop.BookIDField = "ID";
            this.tbvsOtop.BookTable = "BOOK_HOUSING_EQUIPMENT";
            this.tbvsOtop.BookTitleField = "TITLE";
            this.tbvsOtop.Connection = null;
            this.tbvsOtop.DataBindings.Add(new System.Windows.Forms.Binding("FilterForeignKey", this.mPBUILDINGSBindingSource, "GID", true));
            this.tbvsOtop.DictionaryFilter = "book_id >= 30 and book_id < 50";
            this.tbvsOtop.Filter = "book_id >= 30 and book_id < 50 and a.archived <> 1";
            this.tbvsOtop.FilterForeignKey = null;
            this.tbvsOtop.FocusSelect = false;
            this.tbvsOtop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbvsOtop.GeneratorName = "GEN_MP_BUILD_EQUIPMENTS_ID";
            this.tbvsOtop.Location = new System.Drawing.Point(129, 46);
            this.tbvsOtop.Name = "tbvsOtop";
            this.tbvsOtop.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbvsOtop.PromptForeColor = System.Drawing.Color.Silver;
            this.tbvsOtop.PromptText = "";
            this.tbvsOtop.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbvsOtop.ReadOnly = true;
            this.tbvsOtop.Size = new System.Drawing.Size(442, 20);
            this.tbvsOtop.TabIndex = 3;
            this.tbvsOtop.TableBookID = "EQUIPMENT_ID";
            this.tbvsOtop.TableForeignKey = "GID";
            this.tbvsOtop.TableName = "MP_BUILD_EQUIPMENTS";
            this.tbvsOtop.TablePrimaryKey = "ID";
            this.tbvsOtop.Transaction = null;
            // 
            // tbvsWater
            // 
            this.tbvsWater.ArchivedFilter = "archived <> 1";
            this.tbvsWater.BackColor = System.Drawing.SystemColors.Window;
            this.tbvsWater.BookIDField = "ID";
            this.tbvsWater.BookTable = "BOOK_HOUSING_EQUIPMENT";
            this.tbvsWater.BookTitleField = "TITLE";
            this.tbvsWater.Connection = null;
            this.tbvsWater.DataBindings.Add(new System.Windows.Forms.Binding("FilterForeignKey", this.mPBUILDINGSBindingSource, "GID", true));
            this.tbvsWater.DictionaryFilter = "book_id >= 10 and book_id < 30";
            this.tbvsWater.Filter = "book_id >= 10 and book_id < 30 and a.archived <> 1";
            this.tbvsWater.FilterForeignKey = null;
            this.tbvsWater.FocusSelect = false;
            this.tbvsWater.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbvsWater.GeneratorName = "GEN_MP_BUILD_EQUIPMENTS_ID";
            this.tbvsWater.Location = new System.Drawing.Point(129, 20);
            this.tbvsWater.Name = "tbvsWater";
            this.tbvsWater.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbvsWater.PromptForeColor = System.Drawing.Color.Silver;
            this.tbvsWater.PromptText = "";
            this.tbvsWater.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbvsWater.ReadOnly = true;
            this.tbvsWater.Size = new System.Drawing.Size(442, 20);
            this.tbvsWater.TabIndex = 1;
            this.tbvsWater.TableBookID = "EQUIPMENT_ID";
            this.tbvsWater.TableForeignKey = "GID";
            this.tbvsWater.TableName = "MP_BUILD_EQUIPMENTS";
            this.tbvsWater.TablePrimaryKey = "ID";
            this.tbvsWater.Transaction = null;
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel.CommentFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "Определите благоустройство помещения...";
            this.vistaHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.vistaHeaderPanel.Name = "vistaHeaderPanel";
            this.vistaHeaderPanel.Size = new System.Drawing.Size(600, 43);
            this.vistaHeaderPanel.TabIndex = 0;
            this.vistaHeaderPanel.Text = "Благоустройство";
            // 
            // vistaGroupBox1
            // 
            this.vistaGroupBox1.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox1.Controls.Add(this.btDelCat);
            this.vistaGroupBox1.Controls.Add(this.cbCat);
            this.vistaGroupBox1.Controls.Add(this.label2);
            this.vistaGroupBox1.Controls.Add(this.label1);
            this.vistaGroupBox1.Controls.Add(this.dtpDate);
            this.vistaGroupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox1.Location = new System.Drawing.Point(12, 50);
            this.vistaGroupBox1.Name = "vistaGroupBox1";
            this.vistaGroupBox1.Padding = new System.Windows.Forms.Padding(2, 17, 2, 2);
            this.vistaGroupBox1.Size = new System.Drawing.Size(576, 55);
            this.vistaGroupBox1.TabIndex = 1;
            this.vistaGroupBox1.Text = "Категория благоустройства";
            // 
            // cbCat
            // 
            this.cbCat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mPBUILDCATEGORYBindingSource, "CATEGORYIMPROVEMENT", true));
            this.cbCat.DataSource = this.bOOKHOUSINGCATEGORYBindingSource;
            this.cbCat.DisplayMember = "TITLE";
            this.cbCat.FormattingEnabled = true;
            this.cbCat.Location = new System.Drawing.Point(287, 20);
            this.cbCat.Name = "cbCat";
            this.cbCat.Size = new System.Drawing.Size(203, 22);
            this.cbCat.TabIndex = 3;
            this.cbCat.ValueMember = "ID";
            this.cbCat.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // mPBUILDCATEGORYBindingSource
            // 
            this.mPBUILDCATEGORYBindingSource.DataMember = "MP_BUILD_CATEGORY";
            this.mPBUILDCATEGORYBindingSource.DataSource = this.dataSet;
            // 
            // bOOKHOUSINGCATEGORYBindingSource
            // 
            this.bOOKHOUSINGCATEGORYBindingSource.DataMember = "BOOK_HOUSING_CATEGORY";
            this.bOOKHOUSINGCATEGORYBindingSource.DataSource = this.dataSet;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(218, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Категория:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата установки:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mPBUILDCATEGORYBindingSource, "ADD_DATE", true));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(129, 19);
            this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.ShortYearDelimiter = '%';
            this.dtpDate.Size = new System.Drawing.Size(83, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.Value = new System.DateTime(2008, 12, 15, 17, 15, 43, 604);
            // 
            // taBuildings
            // 
            this.taBuildings.ClearBeforeFill = true;
            // 
            // taCat
            // 
            this.taCat.ClearBeforeFill = true;
            // 
            // taBookCat
            // 
            this.taBookCat.ClearBeforeFill = true;
            // 
            // btDelCat
            // 
            this.btDelCat.AnimationLength = 100;
            this.btDelCat.BackColor = System.Drawing.Color.Gainsboro;
            this.btDelCat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelCat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDelCat.ForeColor = System.Drawing.Color.Black;
            this.btDelCat.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btDelCat.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btDelCat.Location = new System.Drawing.Point(496, 18);
            this.btDelCat.Name = "btDelCat";
            this.btDelCat.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btDelCat.Size = new System.Drawing.Size(75, 24);
            this.btDelCat.TabIndex = 4;
            this.btDelCat.Text = "Удалить";
            this.btDelCat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDelCat.Click += new System.EventHandler(this.btDelCat_Click);
            // 
            // fmEquipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 452);
            this.Controls.Add(this.vistaGroupBox1);
            this.Controls.Add(this.vistaGroupBox2);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmEquipment";
            this.Load += new System.EventHandler(this.fmEquipment_Load);
            this.vistaGroupBox2.ResumeLayout(false);
            this.vistaGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPBUILDINGSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.vistaGroupBox1.ResumeLayout(false);
            this.vistaGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPBUILDCATEGORYBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOOKHOUSINGCATEGORYBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.ixdariaHeaderPanel vistaHeaderPanel;
        private Core.Controls.ixdariaGroupBox vistaGroupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Core.Controls.ixdariaTextBoxBook tbvsWaterOtv;
        private Core.Controls.ixdariaTextBoxBook tbvsOtop;
        private Core.Controls.ixdariaTextBoxBook tbvsWater;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Core.Controls.ixdariaTextBoxBook tbvsGas;
        private Core.Controls.ixdariaTextBoxBook tbvsPower;
        private Core.Controls.ixdariaTextBoxBook tbvsFood;
        private System.Windows.Forms.BindingSource mPBUILDINGSBindingSource;
        private DataSet dataSet;
        private DataSetTableAdapters.taBuildings taBuildings;
        private Core.Controls.ixdariaGroupBox vistaGroupBox1;
        private Core.Controls.ixdariaDateTimePicker dtpDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource mPBUILDCATEGORYBindingSource;
        private DataSetTableAdapters.taCat taCat;
        private System.Windows.Forms.BindingSource bOOKHOUSINGCATEGORYBindingSource;
        private DataSetTableAdapters.taBookCat taBookCat;
        private Core.Controls.ixdariaButton btDelCat;
    }
}
