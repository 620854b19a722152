namespace IXDARIA.SysaVio.MP.GNIExport
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using IXDARIA.Core.Controls;

    public partial class fmGNIExport
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmGNIExport));
            this.tabControl1 = new TabControl();
            this.plate_A = new TabPage();
            this.panel3 = new Panel();
            this.maskedTextBox16 = new MaskedTextBox();
            this.LandsData = new dstLandsData();
            this.maskedTextBox17 = new MaskedTextBox();
            this.label3 = new Label();
            this.label6 = new Label();
            this.mscDateTimePicker9 = new ixdariaDateTimePicker();
            this.mscDateTimePicker8 = new ixdariaDateTimePicker();
            this.maskedTextBox7 = new MaskedTextBox();
            this.maskedTextBox6 = new MaskedTextBox();
            this.maskedTextBox5 = new MaskedTextBox();
            this.maskedTextBox2 = new MaskedTextBox();
            this.maskedTextBox1 = new MaskedTextBox();
            this.label172 = new Label();
            this.label171 = new Label();
            this.label170 = new Label();
            this.label41 = new Label();
            this.textBox15 = new TextBox();
            this.label37 = new Label();
            this.textBox16 = new TextBox();
            this.label38 = new Label();
            this.textBox17 = new TextBox();
            this.label39 = new Label();
            this.textBox12 = new TextBox();
            this.label31 = new Label();
            this.textBox13 = new TextBox();
            this.label32 = new Label();
            this.textBox14 = new TextBox();
            this.label33 = new Label();
            this.label35 = new Label();
            this.label29 = new Label();
            this.textBox11 = new TextBox();
            this.label27 = new Label();
            this.textBox10 = new TextBox();
            this.label26 = new Label();
            this.textBox9 = new TextBox();
            this.label25 = new Label();
            this.textBox8 = new TextBox();
            this.label23 = new Label();
            this.tbAdminTitle = new TextBox();
            this.textBox6 = new TextBox();
            this.label22 = new Label();
            this.label21 = new Label();
            this.label19 = new Label();
            this.label17 = new Label();
            this.label15 = new Label();
            this.tbListCount = new TextBox();
            this.tbFNSTitle = new TextBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label11 = new Label();
            this.label9 = new Label();
            this.label7 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.plate_B = new TabPage();
            this.panel9 = new Panel();
            this.maskedTextBox15 = new MaskedTextBox();
            this.bsLandsAreaInf = new BindingSource(this.components);
            this.maskedTextBox4 = new MaskedTextBox();
            this.maskedTextBox3 = new MaskedTextBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.label96 = new Label();
            this.label83 = new Label();
            this.label82 = new Label();
            this.textBox34 = new TextBox();
            this.label80 = new Label();
            this.textBox33 = new TextBox();
            this.label78 = new Label();
            this.textBox32 = new TextBox();
            this.label77 = new Label();
            this.textBox25 = new TextBox();
            this.label75 = new Label();
            this.textBox31 = new TextBox();
            this.label73 = new Label();
            this.textBox30 = new TextBox();
            this.label71 = new Label();
            this.textBox29 = new TextBox();
            this.label69 = new Label();
            this.textBox28 = new TextBox();
            this.label67 = new Label();
            this.textBox27 = new TextBox();
            this.label65 = new Label();
            this.textBox26 = new TextBox();
            this.label63 = new Label();
            this.label61 = new Label();
            this.textBox24 = new TextBox();
            this.label59 = new Label();
            this.textBox21 = new TextBox();
            this.label53 = new Label();
            this.label51 = new Label();
            this.textBox19 = new TextBox();
            this.label49 = new Label();
            this.label48 = new Label();
            this.panel4 = new Panel();
            this.label46 = new Label();
            this.panel14 = new Panel();
            this.separatorLine15 = new ixdariaSeparator();
            this.separatorLine10 = new ixdariaSeparator();
            this.lblLandsStat = new Label();
            this.llUncheck = new ixdariaColoredLinkLabel();
            this.llCheckAll = new ixdariaColoredLinkLabel();
            this.separatorLine14 = new ixdariaSeparator();
            this.dataGridView2 = new DataGridView();
            this.panel8 = new Panel();
            this.separatorLine11 = new ixdariaSeparator();
            this.vistaSeparator1 = new ixdariaSeparator();
            this.cbExportCurrentLand = new CheckBox();
            this.plate_V = new TabPage();
            this.label97 = new Label();
            this.label84 = new Label();
            this.textBox41 = new TextBox();
            this.label94 = new Label();
            this.label85 = new Label();
            this.textBox36 = new TextBox();
            this.textBox40 = new TextBox();
            this.label89 = new Label();
            this.label93 = new Label();
            this.textBox38 = new TextBox();
            this.textBox39 = new TextBox();
            this.label87 = new Label();
            this.label91 = new Label();
            this.textBox37 = new TextBox();
            this.plate_G = new TabPage();
            this.panel12 = new Panel();
            this.mscDateTimePicker14 = new ixdariaDateTimePicker();
            this.bsLandUsersInf = new BindingSource(this.components);
            this.mscDateTimePicker13 = new ixdariaDateTimePicker();
            this.mscDateTimePicker12 = new ixdariaDateTimePicker();
            this.mscDateTimePicker11 = new ixdariaDateTimePicker();
            this.mscDateTimePicker10 = new ixdariaDateTimePicker();
            this.separatorLine12 = new ixdariaSeparator();
            this.maskedTextBox14 = new MaskedTextBox();
            this.maskedTextBox13 = new MaskedTextBox();
            this.maskedTextBox12 = new MaskedTextBox();
            this.maskedTextBox11 = new MaskedTextBox();
            this.maskedTextBox10 = new MaskedTextBox();
            this.maskedTextBox9 = new MaskedTextBox();
            this.maskedTextBox8 = new MaskedTextBox();
            this.textBox70 = new TextBox();
            this.label162 = new Label();
            this.label160 = new Label();
            this.textBox69 = new TextBox();
            this.label157 = new Label();
            this.label158 = new Label();
            this.label155 = new Label();
            this.label153 = new Label();
            this.label150 = new Label();
            this.textBox68 = new TextBox();
            this.label151 = new Label();
            this.textBox66 = new TextBox();
            this.label148 = new Label();
            this.textBox65 = new TextBox();
            this.label147 = new Label();
            this.label144 = new Label();
            this.label146 = new Label();
            this.textBox64 = new TextBox();
            this.label142 = new Label();
            this.textBox63 = new TextBox();
            this.label140 = new Label();
            this.textBox62 = new TextBox();
            this.label138 = new Label();
            this.label135 = new Label();
            this.textBox61 = new TextBox();
            this.label136 = new Label();
            this.textBox56 = new TextBox();
            this.label127 = new Label();
            this.textBox57 = new TextBox();
            this.label129 = new Label();
            this.textBox58 = new TextBox();
            this.label131 = new Label();
            this.textBox59 = new TextBox();
            this.label133 = new Label();
            this.label125 = new Label();
            this.label123 = new Label();
            this.label121 = new Label();
            this.textBox54 = new TextBox();
            this.label120 = new Label();
            this.textBox53 = new TextBox();
            this.label119 = new Label();
            this.textBox52 = new TextBox();
            this.label116 = new Label();
            this.label115 = new Label();
            this.textBox50 = new TextBox();
            this.label113 = new Label();
            this.label111 = new Label();
            this.label108 = new Label();
            this.label109 = new Label();
            this.textBox47 = new TextBox();
            this.label107 = new Label();
            this.textBox44 = new TextBox();
            this.label103 = new Label();
            this.textBox45 = new TextBox();
            this.label104 = new Label();
            this.textBox46 = new TextBox();
            this.label105 = new Label();
            this.textBox42 = new TextBox();
            this.label99 = new Label();
            this.label101 = new Label();
            this.panel6 = new Panel();
            this.label98 = new Label();
            this.panel16 = new Panel();
            this.separatorLine16 = new ixdariaSeparator();
            this.dataGridView3 = new DataGridView();
            this.fAMILIYADataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.separatorLine13 = new ixdariaSeparator();
            this.vistaSeparator2 = new ixdariaSeparator();
            this.plate_D = new TabPage();
            this.panel13 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.kADASTRNOMERDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.bsLandsAreaInf2 = new BindingSource(this.components);
            this.textBox71 = new TextBox();
            this.label165 = new Label();
            this.panel7 = new Panel();
            this.label164 = new Label();
            this.imageList1 = new ImageList(this.components);
            this.label42 = new Label();
            this.label43 = new Label();
            this.label44 = new Label();
            this.label45 = new Label();
            this.saveFileDialog1 = new SaveFileDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.separatorLine6 = new ixdariaSeparator();
            this.separatorLine9 = new ixdariaSeparator();
            this.separatorLine7 = new ixdariaSeparator();
            this.separatorLine8 = new ixdariaSeparator();
            this.mscDateTimePicker7 = new ixdariaDateTimePicker();
            this.mscDateTimePicker1 = new ixdariaDateTimePicker();
            this.separatorLine1 = new ixdariaSeparator();
            this.separatorLine5 = new ixdariaSeparator();
            this.separatorLine2 = new ixdariaSeparator();
            this.mscDateTimePicker6 = new ixdariaDateTimePicker();
            this.mscDateTimePicker5 = new ixdariaDateTimePicker();
            this.mscDateTimePicker4 = new ixdariaDateTimePicker();
            this.mscDateTimePicker3 = new ixdariaDateTimePicker();
            this.mscDateTimePicker2 = new ixdariaDateTimePicker();
            this.separatorLine3 = new ixdariaSeparator();
            this.separatorLine4 = new ixdariaSeparator();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.UPLOAD = new DataGridViewCheckBoxColumn();
            this.KADASTR_NOMERrow = new DataGridViewTextBoxColumn();
            this.llDeleteCurrentLand = new ixdariaColoredLinkLabel();
            this.llDeleteCheckedLands = new ixdariaColoredLinkLabel();
            this.llRefreshLands = new ixdariaColoredLinkLabel();
            this.llShowErrors = new ixdariaColoredLinkLabel();
            this.coloredLinkLabel2 = new ixdariaColoredLinkLabel();
            this.coloredLinkLabel1 = new ixdariaColoredLinkLabel();
            this.llOwners = new ixdariaColoredLinkLabel();
            this.llPrevLandsOwner = new ixdariaColoredLinkLabel();
            this.llNextLandsOwner = new ixdariaColoredLinkLabel();
            this.llGotoLands = new ixdariaColoredLinkLabel();
            this.tsbSaveClose = new ToolStripButton();
            this.tsbCheck = new ToolStripButton();
            this.tsbCreateXML = new ToolStripButton();
            this.tsbPrint = new ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.plate_A.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LandsData)).BeginInit();
            this.panel2.SuspendLayout();
            this.plate_B.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLandsAreaInf)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel8.SuspendLayout();
            this.plate_V.SuspendLayout();
            this.plate_G.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLandUsersInf)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.panel1.SuspendLayout();
            this.plate_D.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLandsAreaInf2)).BeginInit();
            this.panel7.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();

            this.tabControl1.Controls.Add(this.plate_A);
            this.tabControl1.Controls.Add(this.plate_B);
            this.tabControl1.Controls.Add(this.plate_V);
            this.tabControl1.Controls.Add(this.plate_G);
            this.tabControl1.Controls.Add(this.plate_D);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(3, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(938, 635);
            this.tabControl1.TabIndex = 1;

            this.plate_A.BackColor = Color.White;
            this.plate_A.Controls.Add(this.panel3);
            this.plate_A.Controls.Add(this.panel2);
            this.plate_A.Location = new Point(4, 22);
            this.plate_A.Name = "plate_A";
            this.plate_A.Padding = new Padding(3);
            this.plate_A.Size = new Size(930, 609);
            this.plate_A.TabIndex = 0;
            this.plate_A.Text = "Титульный (Лист А)";

            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.maskedTextBox16);
            this.panel3.Controls.Add(this.maskedTextBox17);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.mscDateTimePicker9);
            this.panel3.Controls.Add(this.mscDateTimePicker8);
            this.panel3.Controls.Add(this.maskedTextBox7);
            this.panel3.Controls.Add(this.maskedTextBox6);
            this.panel3.Controls.Add(this.maskedTextBox5);
            this.panel3.Controls.Add(this.maskedTextBox2);
            this.panel3.Controls.Add(this.maskedTextBox1);
            this.panel3.Controls.Add(this.label172);
            this.panel3.Controls.Add(this.label171);
            this.panel3.Controls.Add(this.label170);
            this.panel3.Controls.Add(this.label41);
            this.panel3.Controls.Add(this.textBox15);
            this.panel3.Controls.Add(this.label37);
            this.panel3.Controls.Add(this.textBox16);
            this.panel3.Controls.Add(this.label38);
            this.panel3.Controls.Add(this.textBox17);
            this.panel3.Controls.Add(this.label39);
            this.panel3.Controls.Add(this.textBox12);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.textBox13);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.textBox14);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.label35);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.textBox11);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.textBox10);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.textBox9);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.textBox8);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.tbAdminTitle);
            this.panel3.Controls.Add(this.textBox6);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.tbListCount);
            this.panel3.Controls.Add(this.tbFNSTitle);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(924, 563);
            this.panel3.TabIndex = 1;

            this.maskedTextBox16.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.KPPOrgMO", true));
            this.maskedTextBox16.Location = new Point(172, 113);
            this.maskedTextBox16.Mask = "999999999";
            this.maskedTextBox16.Name = "maskedTextBox16";
            this.maskedTextBox16.Size = new Size(60, 20);
            this.maskedTextBox16.TabIndex = 52;

            this.LandsData.DataSetName = "dstLandsData";
            this.LandsData.EnforceConstraints = false;
            this.LandsData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.maskedTextBox17.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.INNULOrgMO", true));
            this.maskedTextBox17.Location = new Point(52, 113);
            this.maskedTextBox17.Mask = "9999999999";
            this.maskedTextBox17.Name = "maskedTextBox17";
            this.maskedTextBox17.Size = new Size(81, 20);
            this.maskedTextBox17.TabIndex = 50;

            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label3.Location = new Point(139, 117);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "КПП";

            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label6.Location = new Point(18, 117);
            this.label6.Name = "label6";
            this.label6.Size = new Size(34, 13);
            this.label6.TabIndex = 49;
            this.label6.Text = "ИНН";

            this.mscDateTimePicker9.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker9.DataBindings.Add(new Binding("Value", this.LandsData, "dtWorkPart.DateDoc", true));
            this.mscDateTimePicker9.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker9.Location = new Point(133, 422);
            this.mscDateTimePicker9.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker9.Name = "mscDateTimePicker9";
            this.mscDateTimePicker9.NullValue = "";
            this.mscDateTimePicker9.Size = new Size(83, 20);
            this.mscDateTimePicker9.TabIndex = 44;
            this.mscDateTimePicker9.Value = new DateTime(2007, 4, 27, 13, 8, 4, 125);

            this.mscDateTimePicker8.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker8.DataBindings.Add(new Binding("Value", this.LandsData, "dtWorkPart.DateSign", true));
            this.mscDateTimePicker8.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker8.Location = new Point(133, 315);
            this.mscDateTimePicker8.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker8.Name = "mscDateTimePicker8";
            this.mscDateTimePicker8.NullValue = "";
            this.mscDateTimePicker8.Size = new Size(83, 20);
            this.mscDateTimePicker8.TabIndex = 28;
            this.mscDateTimePicker8.Value = new DateTime(2007, 4, 27, 13, 7, 54, 281);

            this.maskedTextBox7.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.OKATO", true));
            this.maskedTextBox7.Location = new Point(118, 191);
            this.maskedTextBox7.Mask = "99999999999";
            this.maskedTextBox7.Name = "maskedTextBox7";
            this.maskedTextBox7.Size = new Size(74, 20);
            this.maskedTextBox7.TabIndex = 13;

            this.maskedTextBox6.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.CodNO", true));
            this.maskedTextBox6.Location = new Point(862, 20);
            this.maskedTextBox6.Mask = "9999";
            this.maskedTextBox6.Name = "maskedTextBox6";
            this.maskedTextBox6.Size = new Size(35, 20);
            this.maskedTextBox6.TabIndex = 4;

            this.maskedTextBox5.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.Region", true));
            this.maskedTextBox5.Location = new Point(561, 217);
            this.maskedTextBox5.Mask = "99";
            this.maskedTextBox5.Name = "maskedTextBox5";
            this.maskedTextBox5.Size = new Size(25, 20);
            this.maskedTextBox5.TabIndex = 17;

            this.maskedTextBox2.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.GodNalPer", true));
            this.maskedTextBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.maskedTextBox2.Location = new Point(701, 471);
            this.maskedTextBox2.Mask = "9999";
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.Size = new Size(50, 22);
            this.maskedTextBox2.TabIndex = 48;
            this.maskedTextBox2.Text = "2010";

            this.maskedTextBox1.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.GodDoc", true));
            this.maskedTextBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.maskedTextBox1.Location = new Point(338, 471);
            this.maskedTextBox1.Mask = "9999";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new Size(50, 22);
            this.maskedTextBox1.TabIndex = 46;
            this.maskedTextBox1.Text = "2010";

            this.label172.AutoSize = true;
            this.label172.Location = new Point(19, 426);
            this.label172.Name = "label172";
            this.label172.Size = new Size(114, 13);
            this.label172.TabIndex = 43;
            this.label172.Text = "4.3 Дата подписания";

            this.label171.AutoSize = true;
            this.label171.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label171.Location = new Point(437, 474);
            this.label171.Name = "label171";
            this.label171.Size = new Size(264, 16);
            this.label171.TabIndex = 47;
            this.label171.Text = "Год текущего налогового периода";

            this.label170.AutoSize = true;
            this.label170.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label170.Location = new Point(171, 474);
            this.label170.Name = "label170";
            this.label170.Size = new Size(167, 16);
            this.label170.TabIndex = 45;
            this.label170.Text = "Год подачи сведений";

            this.label41.AutoSize = true;
            this.label41.Location = new Point(489, 400);
            this.label41.Name = "label41";
            this.label41.Size = new Size(36, 13);
            this.label41.TabIndex = 41;
            this.label41.Text = "Факс";

            this.textBox15.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.Fax", true));
            this.textBox15.Location = new Point(525, 396);
            this.textBox15.MaxLength = 20;
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new Size(140, 20);
            this.textBox15.TabIndex = 42;

            this.label37.AutoSize = true;
            this.label37.Location = new Point(291, 400);
            this.label37.Name = "label37";
            this.label37.Size = new Size(52, 13);
            this.label37.TabIndex = 39;
            this.label37.Text = "Телефон";

            this.textBox16.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.Tel", true));
            this.textBox16.Location = new Point(343, 396);
            this.textBox16.MaxLength = 20;
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new Size(140, 20);
            this.textBox16.TabIndex = 40;

            this.label38.AutoSize = true;
            this.label38.Location = new Point(205, 400);
            this.label38.Name = "label38";
            this.label38.Size = new Size(26, 13);
            this.label38.TabIndex = 37;
            this.label38.Text = "Код";

            this.textBox17.Location = new Point(231, 396);
            this.textBox17.MaxLength = 20;
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new Size(54, 20);
            this.textBox17.TabIndex = 38;

            this.label39.AutoSize = true;
            this.label39.Location = new Point(19, 400);
            this.label39.Name = "label39";
            this.label39.Size = new Size(180, 13);
            this.label39.TabIndex = 36;
            this.label39.Text = "4.2 Номер контактного телефона:";

            this.textBox12.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.Otch_isp", true));
            this.textBox12.Location = new Point(466, 370);
            this.textBox12.MaxLength = 60;
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Size(174, 20);
            this.textBox12.TabIndex = 35;

            this.label31.AutoSize = true;
            this.label31.Location = new Point(412, 374);
            this.label31.Name = "label31";
            this.label31.Size = new Size(54, 13);
            this.label31.TabIndex = 34;
            this.label31.Text = "Отчество";

            this.textBox13.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.Imya_isp", true));
            this.textBox13.Location = new Point(281, 370);
            this.textBox13.MaxLength = 60;
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Size(125, 20);
            this.textBox13.TabIndex = 33;

            this.label32.AutoSize = true;
            this.label32.Location = new Point(252, 374);
            this.label32.Name = "label32";
            this.label32.Size = new Size(29, 13);
            this.label32.TabIndex = 32;
            this.label32.Text = "Имя";

            this.textBox14.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.Fam_isp", true));
            this.textBox14.Location = new Point(93, 370);
            this.textBox14.MaxLength = 60;
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Size(153, 20);
            this.textBox14.TabIndex = 31;

            this.label33.AutoSize = true;
            this.label33.Location = new Point(19, 374);
            this.label33.Name = "label33";
            this.label33.Size = new Size(74, 13);
            this.label33.TabIndex = 30;
            this.label33.Text = "4.1 Фамилия";

            this.label35.AutoSize = true;
            this.label35.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label35.Location = new Point(3, 351);
            this.label35.Name = "label35";
            this.label35.Size = new Size(122, 16);
            this.label35.TabIndex = 29;
            this.label35.Text = "4. Исполнитель";

            this.label29.AutoSize = true;
            this.label29.Location = new Point(19, 319);
            this.label29.Name = "label29";
            this.label29.Size = new Size(114, 13);
            this.label29.TabIndex = 27;
            this.label29.Text = "3.3 Дата подписания";

            this.textBox11.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.DoljGlMO", true));
            this.textBox11.Location = new Point(102, 289);
            this.textBox11.MaxLength = 45;
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new Size(728, 20);
            this.textBox11.TabIndex = 26;

            this.label27.AutoSize = true;
            this.label27.Location = new Point(19, 293);
            this.label27.Name = "label27";
            this.label27.Size = new Size(83, 13);
            this.label27.TabIndex = 25;
            this.label27.Text = "3.2 Должность";

            this.textBox10.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.Otch_GlMO", true));
            this.textBox10.Location = new Point(466, 263);
            this.textBox10.MaxLength = 60;
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Size(174, 20);
            this.textBox10.TabIndex = 24;

            this.label26.AutoSize = true;
            this.label26.Location = new Point(412, 267);
            this.label26.Name = "label26";
            this.label26.Size = new Size(54, 13);
            this.label26.TabIndex = 23;
            this.label26.Text = "Отчество";

            this.textBox9.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.Imya_GlMO", true));
            this.textBox9.Location = new Point(281, 263);
            this.textBox9.MaxLength = 60;
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Size(125, 20);
            this.textBox9.TabIndex = 22;

            this.label25.AutoSize = true;
            this.label25.Location = new Point(252, 267);
            this.label25.Name = "label25";
            this.label25.Size = new Size(29, 13);
            this.label25.TabIndex = 21;
            this.label25.Text = "Имя";

            this.textBox8.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.Fio_GlMO", true));
            this.textBox8.Location = new Point(93, 263);
            this.textBox8.MaxLength = 60;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Size(153, 20);
            this.textBox8.TabIndex = 20;

            this.label23.AutoSize = true;
            this.label23.Location = new Point(19, 267);
            this.label23.Name = "label23";
            this.label23.Size = new Size(74, 13);
            this.label23.TabIndex = 19;
            this.label23.Text = "3.1 Фамилия";

            this.tbAdminTitle.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.NaimOrgMO", true));
            this.tbAdminTitle.Location = new Point(40, 152);
            this.tbAdminTitle.MaxLength = 255;
            this.tbAdminTitle.Multiline = true;
            this.tbAdminTitle.Name = "tbAdminTitle";
            this.tbAdminTitle.Size = new Size(790, 33);
            this.tbAdminTitle.TabIndex = 11;

            this.textBox6.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.SubjectRF", true));
            this.textBox6.Location = new Point(212, 217);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(317, 20);
            this.textBox6.TabIndex = 15;

            this.label22.AutoSize = true;
            this.label22.Location = new Point(535, 221);
            this.label22.Name = "label22";
            this.label22.Size = new Size(26, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "Код";

            this.label21.AutoSize = true;
            this.label21.Location = new Point(836, 24);
            this.label21.Name = "label21";
            this.label21.Size = new Size(26, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "Код";

            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label19.Location = new Point(3, 244);
            this.label19.Name = "label19";
            this.label19.Size = new Size(163, 16);
            this.label19.TabIndex = 18;
            this.label19.Text = "3. Должностное лицо";

            this.label17.AutoSize = true;
            this.label17.Location = new Point(19, 221);
            this.label17.Name = "label17";
            this.label17.Size = new Size(193, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "2.3 Субъект Российской Федерации";

            this.label15.AutoSize = true;
            this.label15.Location = new Point(19, 195);
            this.label15.Name = "label15";
            this.label15.Size = new Size(99, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "2.2 Код по ОКАТО";

            this.tbListCount.Location = new Point(58, 60);
            this.tbListCount.Name = "tbListCount";
            this.tbListCount.Size = new Size(63, 20);
            this.tbListCount.TabIndex = 7;

            this.tbFNSTitle.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.NaimenNalogOrg", true));
            this.tbFNSTitle.Location = new Point(51, 21);
            this.tbFNSTitle.Name = "tbFNSTitle";
            this.tbFNSTitle.Size = new Size(779, 20);
            this.tbFNSTitle.TabIndex = 2;

            this.label13.AutoSize = true;
            this.label13.Location = new Point(121, 63);
            this.label13.Name = "label13";
            this.label13.Size = new Size(59, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "страницах";

            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            this.label14.Location = new Point(350, 44);
            this.label14.Name = "label14";
            this.label14.Size = new Size(180, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "(наименование налогового органа)";

            this.label11.AutoSize = true;
            this.label11.Location = new Point(19, 136);
            this.label11.Name = "label11";
            this.label11.Size = new Size(337, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "2.1 Полное наименование органа муниципального образования ";

            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label9.Location = new Point(3, 94);
            this.label9.Name = "label9";
            this.label9.Size = new Size(299, 16);
            this.label9.TabIndex = 9;
            this.label9.Text = "2. Орган муниципального образования";

            this.label7.AutoSize = true;
            this.label7.Location = new Point(19, 63);
            this.label7.Name = "label7";
            this.label7.Size = new Size(39, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "1.2 На";

            this.label5.AutoSize = true;
            this.label5.Location = new Point(19, 24);
            this.label5.Name = "label5";
            this.label5.Size = new Size(32, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "1.1 В";

            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label4.Location = new Point(3, 2);
            this.label4.Name = "label4";
            this.label4.Size = new Size(197, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "1. Форма представляется";

            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(924, 40);
            this.panel2.TabIndex = 0;

            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label2.Location = new Point(215, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(495, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "о земельных участках, расположенных в пределах муниципального образования";

            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label1.Location = new Point(424, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "СВЕДЕНИЯ";

            this.plate_B.BackColor = Color.White;
            this.plate_B.Controls.Add(this.panel9);
            this.plate_B.Controls.Add(this.panel4);
            this.plate_B.Controls.Add(this.panel14);
            this.plate_B.Controls.Add(this.panel8);
            this.plate_B.Location = new Point(4, 22);
            this.plate_B.Name = "plate_B";
            this.plate_B.Padding = new Padding(3);
            this.plate_B.Size = new Size(930, 609);
            this.plate_B.TabIndex = 1;
            this.plate_B.Text = "Земельные участки (Лист Б)";

            this.panel9.AutoScroll = true;
            this.panel9.BackColor = Color.White;
            this.panel9.Controls.Add(this.maskedTextBox15);
            this.panel9.Controls.Add(this.maskedTextBox4);
            this.panel9.Controls.Add(this.maskedTextBox3);
            this.panel9.Controls.Add(this.checkBox2);
            this.panel9.Controls.Add(this.checkBox1);
            this.panel9.Controls.Add(this.label96);
            this.panel9.Controls.Add(this.label83);
            this.panel9.Controls.Add(this.label82);
            this.panel9.Controls.Add(this.textBox34);
            this.panel9.Controls.Add(this.label80);
            this.panel9.Controls.Add(this.textBox33);
            this.panel9.Controls.Add(this.label78);
            this.panel9.Controls.Add(this.textBox32);
            this.panel9.Controls.Add(this.label77);
            this.panel9.Controls.Add(this.textBox25);
            this.panel9.Controls.Add(this.label75);
            this.panel9.Controls.Add(this.textBox31);
            this.panel9.Controls.Add(this.label73);
            this.panel9.Controls.Add(this.textBox30);
            this.panel9.Controls.Add(this.label71);
            this.panel9.Controls.Add(this.textBox29);
            this.panel9.Controls.Add(this.label69);
            this.panel9.Controls.Add(this.textBox28);
            this.panel9.Controls.Add(this.label67);
            this.panel9.Controls.Add(this.textBox27);
            this.panel9.Controls.Add(this.label65);
            this.panel9.Controls.Add(this.textBox26);
            this.panel9.Controls.Add(this.label63);
            this.panel9.Controls.Add(this.label61);
            this.panel9.Controls.Add(this.textBox24);
            this.panel9.Controls.Add(this.label59);
            this.panel9.Controls.Add(this.textBox21);
            this.panel9.Controls.Add(this.label53);
            this.panel9.Controls.Add(this.label51);
            this.panel9.Controls.Add(this.textBox19);
            this.panel9.Controls.Add(this.label49);
            this.panel9.Controls.Add(this.label48);
            this.panel9.Dock = DockStyle.Fill;
            this.panel9.Location = new Point(3, 68);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(696, 538);
            this.panel9.TabIndex = 2;

            this.maskedTextBox15.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "OKATO", true));
            this.maskedTextBox15.Location = new Point(111, 6);
            this.maskedTextBox15.Mask = "99999999999";
            this.maskedTextBox15.Name = "maskedTextBox15";
            this.maskedTextBox15.Size = new Size(76, 20);
            this.maskedTextBox15.TabIndex = 1;

            this.bsLandsAreaInf.DataMember = "dtLandsAreaInf";
            this.bsLandsAreaInf.DataSource = this.LandsData;
            this.bsLandsAreaInf.CurrentChanged += new EventHandler(this.bsLandsAreaInf_CurrentChanged);

            this.maskedTextBox4.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "OKEI", true));
            this.maskedTextBox4.Location = new Point(517, 418);
            this.maskedTextBox4.Mask = "999";
            this.maskedTextBox4.Name = "maskedTextBox4";
            this.maskedTextBox4.Size = new Size(27, 20);
            this.maskedTextBox4.TabIndex = 35;

            this.maskedTextBox3.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "KOD_ZEM", true));
            this.maskedTextBox3.Location = new Point(160, 58);
            this.maskedTextBox3.Mask = "999999999999";
            this.maskedTextBox3.Name = "maskedTextBox3";
            this.maskedTextBox3.Size = new Size(79, 20);
            this.maskedTextBox3.TabIndex = 5;

            this.checkBox2.AutoSize = true;
            this.checkBox2.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBox2.DataBindings.Add(new Binding("Checked", this.bsLandsAreaInf, "IND_STR", true));
            this.checkBox2.Enabled = false;
            this.checkBox2.Location = new Point(19, 146);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(263, 17);
            this.checkBox2.TabIndex = 9;
            this.checkBox2.Text = "4.2 Индивидуальное жилищное строительство";
            this.checkBox2.UseVisualStyleBackColor = true;

            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBox1.DataBindings.Add(new Binding("Checked", this.bsLandsAreaInf, "JIL_STR", true));
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new Point(19, 123);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(178, 17);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "4.1 Жилищное строительство";
            this.checkBox1.UseVisualStyleBackColor = true;

            this.label96.AutoSize = true;
            this.label96.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label96.Location = new Point(234, 173);
            this.label96.Name = "label96";
            this.label96.Size = new Size(16, 13);
            this.label96.TabIndex = 12;
            this.label96.Text = "%";

            this.label83.AutoSize = true;
            this.label83.Location = new Point(617, 509);
            this.label83.Name = "label83";
            this.label83.Size = new Size(0, 13);
            this.label83.TabIndex = 36;

            this.label82.AutoSize = true;
            this.label82.Location = new Point(337, 422);
            this.label82.Name = "label82";
            this.label82.Size = new Size(180, 13);
            this.label82.TabIndex = 34;
            this.label82.Text = "Код единицы измерения по ОКЕИ";

            this.textBox34.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "PLOSH_ZU", true));
            this.textBox34.Location = new Point(204, 418);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new Size(127, 20);
            this.textBox34.TabIndex = 33;

            this.label80.AutoSize = true;
            this.label80.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label80.Location = new Point(3, 422);
            this.label80.Name = "label80";
            this.label80.Size = new Size(201, 13);
            this.label80.TabIndex = 32;
            this.label80.Text = "7. Площадь земельного участка";

            this.textBox33.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "POL_DKK", true));
            this.textBox33.Location = new Point(143, 392);
            this.textBox33.MaxLength = 6;
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new Size(547, 20);
            this.textBox33.TabIndex = 31;

            this.label78.AutoSize = true;
            this.label78.Location = new Point(19, 396);
            this.label78.Name = "label78";
            this.label78.Size = new Size(124, 13);
            this.label78.TabIndex = 30;
            this.label78.Text = "6.8 Положение на ДКК";

            this.textBox32.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "NAPR_ORIENT", true));
            this.textBox32.Location = new Point(528, 366);
            this.textBox32.MaxLength = 254;
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new Size(162, 20);
            this.textBox32.TabIndex = 29;

            this.label77.AutoSize = true;
            this.label77.Location = new Point(353, 370);
            this.label77.Name = "label77";
            this.label77.Size = new Size(175, 13);
            this.label77.TabIndex = 28;
            this.label77.Text = "от ориентира по направлению на";

            this.textBox25.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "RAS_ORIENT", true));
            this.textBox25.Location = new Point(203, 366);
            this.textBox25.MaxLength = 254;
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new Size(144, 20);
            this.textBox25.TabIndex = 27;

            this.label75.AutoSize = true;
            this.label75.Location = new Point(19, 370);
            this.label75.Name = "label75";
            this.label75.Size = new Size(184, 13);
            this.label75.TabIndex = 26;
            this.label75.Text = "6.7 Участок находится примерно в";

            this.textBox31.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "NAIM_OR", true));
            this.textBox31.Location = new Point(179, 340);
            this.textBox31.MaxLength = 254;
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new Size(511, 20);
            this.textBox31.TabIndex = 25;

            this.label73.AutoSize = true;
            this.label73.Location = new Point(19, 344);
            this.label73.Name = "label73";
            this.label73.Size = new Size(160, 13);
            this.label73.TabIndex = 24;
            this.label73.Text = "6.6 Наименование ориентира:";

            this.textBox30.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "DOM", true));
            this.textBox30.Location = new Point(264, 314);
            this.textBox30.MaxLength = 8;
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new Size(426, 20);
            this.textBox30.TabIndex = 23;

            this.label71.AutoSize = true;
            this.label71.Location = new Point(19, 318);
            this.label71.Name = "label71";
            this.label71.Size = new Size(245, 13);
            this.label71.TabIndex = 22;
            this.label71.Text = "6.5 Номер дома (владения, корпуса, строения)";

            this.textBox29.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "ULICA_NAIMEN", true));
            this.textBox29.Location = new Point(214, 288);
            this.textBox29.MaxLength = 40;
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new Size(476, 20);
            this.textBox29.TabIndex = 21;

            this.label69.AutoSize = true;
            this.label69.Location = new Point(19, 292);
            this.label69.Name = "label69";
            this.label69.Size = new Size(195, 13);
            this.label69.TabIndex = 20;
            this.label69.Text = "6.4 Улица (проспект, переулок и т.д.)";

            this.textBox28.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "NASEL_PUNKT_NAIMEN", true));
            this.textBox28.Location = new Point(249, 262);
            this.textBox28.MaxLength = 40;
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new Size(441, 20);
            this.textBox28.TabIndex = 19;

            this.label67.AutoSize = true;
            this.label67.Location = new Point(19, 266);
            this.label67.Name = "label67";
            this.label67.Size = new Size(230, 13);
            this.label67.TabIndex = 18;
            this.label67.Text = "6.3 Населенный пункт (село, поселок и т.д.)";

            this.textBox27.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "GOROD_NAIMEN", true));
            this.textBox27.Location = new Point(74, 236);
            this.textBox27.MaxLength = 40;
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new Size(616, 20);
            this.textBox27.TabIndex = 17;

            this.label65.AutoSize = true;
            this.label65.Location = new Point(19, 240);
            this.label65.Name = "label65";
            this.label65.Size = new Size(55, 13);
            this.label65.TabIndex = 16;
            this.label65.Text = "6.2 Город";

            this.textBox26.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "RAION_NAIMEN", true));
            this.textBox26.Location = new Point(75, 210);
            this.textBox26.MaxLength = 40;
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new Size(615, 20);
            this.textBox26.TabIndex = 15;

            this.label63.AutoSize = true;
            this.label63.Location = new Point(19, 214);
            this.label63.Name = "label63";
            this.label63.Size = new Size(56, 13);
            this.label63.TabIndex = 14;
            this.label63.Text = "6.1 Район";

            this.label61.AutoSize = true;
            this.label61.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label61.Location = new Point(3, 194);
            this.label61.Name = "label61";
            this.label61.Size = new Size(248, 13);
            this.label61.TabIndex = 13;
            this.label61.Text = "6. Почтовый адрес земельного участка:";

            this.textBox24.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "NALOG_STAV", true));
            this.textBox24.Location = new Point(134, 169);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new Size(100, 20);
            this.textBox24.TabIndex = 11;

            this.label59.AutoSize = true;
            this.label59.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label59.Location = new Point(3, 173);
            this.label59.Name = "label59";
            this.label59.Size = new Size(131, 13);
            this.label59.TabIndex = 10;
            this.label59.Text = "5. Налоговая ставка";

            this.textBox21.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "RAZR_ISP", true));
            this.textBox21.Location = new Point(200, 84);
            this.textBox21.MaxLength = 254;
            this.textBox21.Multiline = true;
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Size(490, 33);
            this.textBox21.TabIndex = 7;

            this.label53.AutoSize = true;
            this.label53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label53.Location = new Point(3, 94);
            this.label53.Name = "label53";
            this.label53.Size = new Size(197, 13);
            this.label53.TabIndex = 6;
            this.label53.Text = "4. Разрешенное использование";

            this.label51.AutoSize = true;
            this.label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label51.Location = new Point(3, 62);
            this.label51.Name = "label51";
            this.label51.Size = new Size(157, 13);
            this.label51.TabIndex = 4;
            this.label51.Text = "3. Код категории земель";

            this.textBox19.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "KADASTR_NOMER", true));
            this.textBox19.Location = new Point(270, 32);
            this.textBox19.MaxLength = 100;
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new Size(420, 20);
            this.textBox19.TabIndex = 3;

            this.label49.AutoSize = true;
            this.label49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label49.Location = new Point(3, 36);
            this.label49.Name = "label49";
            this.label49.Size = new Size(267, 13);
            this.label49.TabIndex = 2;
            this.label49.Text = "2. Кадастровый номер земельного участка";

            this.label48.AutoSize = true;
            this.label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label48.Location = new Point(3, 10);
            this.label48.Name = "label48";
            this.label48.Size = new Size(108, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "1. Код по ОКАТО";

            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add(this.label46);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(3, 28);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(696, 40);
            this.panel4.TabIndex = 1;

            this.label46.Anchor = AnchorStyles.Top;
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label46.Location = new Point(231, 14);
            this.label46.Name = "label46";
            this.label46.Size = new Size(234, 13);
            this.label46.TabIndex = 0;
            this.label46.Text = "СВЕДЕНИЯ О ЗЕМЕЛЬНОМ УЧАСТКЕ";

            this.panel14.BackColor = Color.White;
            this.panel14.Controls.Add(this.separatorLine15);
            this.panel14.Controls.Add(this.separatorLine10);
            this.panel14.Controls.Add(this.lblLandsStat);
            this.panel14.Controls.Add(this.llDeleteCurrentLand);
            this.panel14.Controls.Add(this.llDeleteCheckedLands);
            this.panel14.Controls.Add(this.llRefreshLands);
            this.panel14.Controls.Add(this.llUncheck);
            this.panel14.Controls.Add(this.llCheckAll);
            this.panel14.Controls.Add(this.separatorLine14);
            this.panel14.Controls.Add(this.dataGridView2);
            this.panel14.Dock = DockStyle.Right;
            this.panel14.Location = new Point(699, 28);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(228, 578);
            this.panel14.TabIndex = 3;

            this.separatorLine15.Location = new Point(3, 535);
            this.separatorLine15.Name = "separatorLine15";
            this.separatorLine15.Orientation = Orientation.Horizontal;
            this.separatorLine15.Size = new Size(222, 2);
            this.separatorLine15.TabIndex = 7;
            this.separatorLine15.TabStop = false;

            this.separatorLine10.Location = new Point(3, 508);
            this.separatorLine10.Name = "separatorLine10";
            this.separatorLine10.Orientation = Orientation.Horizontal;
            this.separatorLine10.Size = new Size(222, 2);
            this.separatorLine10.TabIndex = 6;
            this.separatorLine10.TabStop = false;

            this.lblLandsStat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.lblLandsStat.Location = new Point(3, 476);
            this.lblLandsStat.Name = "lblLandsStat";
            this.lblLandsStat.Size = new Size(222, 13);
            this.lblLandsStat.TabIndex = 2;
            this.lblLandsStat.Text = "Отмечено 0 из 0";
            this.lblLandsStat.TextAlign = ContentAlignment.TopCenter;

            this.llUncheck.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llUncheck.AutoSize = true;
            this.llUncheck.ForeColor = Color.FromArgb(6, 103, 194);
            this.llUncheck.Image = null;
            this.llUncheck.ImageAlign = ContentAlignment.MiddleLeft;
            this.llUncheck.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llUncheck.LinkColor = Color.FromArgb(6, 103, 194);
            this.llUncheck.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llUncheck.Location = new Point(143, 492);
            this.llUncheck.Name = "llUncheck";
            this.llUncheck.Size = new Size(82, 13);
            this.llUncheck.TabIndex = 4;
            this.llUncheck.TabStop = true;
            this.llUncheck.Text = "Снять отметки";
            this.llUncheck.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llUncheck.LinkClicked += new LinkLabelLinkClickedEventHandler(this.UncheckAllLands);

            this.llCheckAll.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llCheckAll.AutoSize = true;
            this.llCheckAll.ForeColor = Color.FromArgb(6, 103, 194);
            this.llCheckAll.Image = null;
            this.llCheckAll.ImageAlign = ContentAlignment.MiddleLeft;
            this.llCheckAll.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llCheckAll.LinkColor = Color.FromArgb(6, 103, 194);
            this.llCheckAll.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llCheckAll.Location = new Point(60, 492);
            this.llCheckAll.Name = "llCheckAll";
            this.llCheckAll.Size = new Size(77, 13);
            this.llCheckAll.TabIndex = 3;
            this.llCheckAll.TabStop = true;
            this.llCheckAll.Text = "Отметить все";
            this.llCheckAll.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llCheckAll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CheckAllLands);

            this.separatorLine14.Dock = DockStyle.Left;
            this.separatorLine14.Location = new Point(0, 0);
            this.separatorLine14.Name = "separatorLine14";
            this.separatorLine14.Orientation = Orientation.Vertical;
            this.separatorLine14.Size = new Size(2, 578);
            this.separatorLine14.TabIndex = 1;
            this.separatorLine14.TabStop = false;

            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] { this.UPLOAD, this.KADASTR_NOMERrow });
            this.dataGridView2.DataSource = this.bsLandsAreaInf;
            this.dataGridView2.Location = new Point(3, 3);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 18;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new Size(222, 470);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.dataGridView2.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView2_CellEndEdit);

            this.panel8.Controls.Add(this.llShowErrors);
            this.panel8.Controls.Add(this.separatorLine11);
            this.panel8.Controls.Add(this.vistaSeparator1);
            this.panel8.Controls.Add(this.coloredLinkLabel2);
            this.panel8.Controls.Add(this.coloredLinkLabel1);
            this.panel8.Controls.Add(this.llOwners);
            this.panel8.Controls.Add(this.cbExportCurrentLand);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(924, 25);
            this.panel8.TabIndex = 0;

            this.separatorLine11.Location = new Point(696, 3);
            this.separatorLine11.Name = "separatorLine11";
            this.separatorLine11.Orientation = Orientation.Vertical;
            this.separatorLine11.Size = new Size(2, 19);
            this.separatorLine11.TabIndex = 2;
            this.separatorLine11.TabStop = false;

            this.vistaSeparator1.BackColor = Color.FromArgb(101, 147, 207);
            this.vistaSeparator1.Dock = DockStyle.Bottom;
            this.vistaSeparator1.Location = new Point(0, 24);
            this.vistaSeparator1.Name = "vistaSeparator1";
            this.vistaSeparator1.Size = new Size(924, 1);
            this.vistaSeparator1.TabIndex = 70;
            this.vistaSeparator1.TabStop = false;

            this.cbExportCurrentLand.AutoSize = true;
            this.cbExportCurrentLand.BackColor = Color.Transparent;
            this.cbExportCurrentLand.DataBindings.Add(new Binding("Checked", this.bsLandsAreaInf, "UPLOAD", true));
            this.cbExportCurrentLand.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.cbExportCurrentLand.Location = new Point(3, 4);
            this.cbExportCurrentLand.Name = "cbExportCurrentLand";
            this.cbExportCurrentLand.Size = new Size(217, 17);
            this.cbExportCurrentLand.TabIndex = 0;
            this.cbExportCurrentLand.Text = "Выгружать данные по этому ЗУ";
            this.cbExportCurrentLand.UseVisualStyleBackColor = false;

            this.plate_V.BackColor = Color.White;
            this.plate_V.Controls.Add(this.label97);
            this.plate_V.Controls.Add(this.label84);
            this.plate_V.Controls.Add(this.textBox41);
            this.plate_V.Controls.Add(this.label94);
            this.plate_V.Controls.Add(this.label85);
            this.plate_V.Controls.Add(this.textBox36);
            this.plate_V.Controls.Add(this.textBox40);
            this.plate_V.Controls.Add(this.label89);
            this.plate_V.Controls.Add(this.label93);
            this.plate_V.Controls.Add(this.textBox38);
            this.plate_V.Controls.Add(this.textBox39);
            this.plate_V.Controls.Add(this.label87);
            this.plate_V.Controls.Add(this.label91);
            this.plate_V.Controls.Add(this.textBox37);
            this.plate_V.Location = new Point(4, 22);
            this.plate_V.Name = "plate_V";
            this.plate_V.Size = new Size(930, 609);
            this.plate_V.TabIndex = 2;
            this.plate_V.Text = "Лист В";

            this.label97.AutoSize = true;
            this.label97.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label97.Location = new Point(234, 160);
            this.label97.Name = "label97";
            this.label97.Size = new Size(16, 13);
            this.label97.TabIndex = 13;
            this.label97.Text = "%";

            this.label84.Dock = DockStyle.Top;
            this.label84.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label84.Location = new Point(0, 0);
            this.label84.Name = "label84";
            this.label84.Size = new Size(930, 40);
            this.label84.TabIndex = 0;
            this.label84.Text = "СВЕДЕНИЯ\r\nо земельном участке, по территории которого проходят границы нескольких муниципальных образований";
            this.label84.TextAlign = ContentAlignment.MiddleCenter;

            this.textBox41.Location = new Point(134, 156);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new Size(100, 20);
            this.textBox41.TabIndex = 12;

            this.label94.AutoSize = true;
            this.label94.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label94.Location = new Point(3, 160);
            this.label94.Name = "label94";
            this.label94.Size = new Size(131, 13);
            this.label94.TabIndex = 11;
            this.label94.Text = "5. Налоговая ставка";

            this.label85.AutoSize = true;
            this.label85.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label85.Location = new Point(3, 47);
            this.label85.Name = "label85";
            this.label85.Size = new Size(108, 13);
            this.label85.TabIndex = 1;
            this.label85.Text = "1. Код по ОКАТО";

            this.textBox36.Location = new Point(111, 43);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new Size(100, 20);
            this.textBox36.TabIndex = 2;

            this.textBox40.Location = new Point(637, 125);
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new Size(47, 20);
            this.textBox40.TabIndex = 10;

            this.label89.AutoSize = true;
            this.label89.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label89.Location = new Point(3, 73);
            this.label89.Name = "label89";
            this.label89.Size = new Size(267, 13);
            this.label89.TabIndex = 3;
            this.label89.Text = "2. Кадастровый номер земельного участка";

            this.label93.AutoSize = true;
            this.label93.Location = new Point(457, 129);
            this.label93.Name = "label93";
            this.label93.Size = new Size(180, 13);
            this.label93.TabIndex = 9;
            this.label93.Text = "Код единицы измерения по ОКЕИ";

            this.textBox38.Location = new Point(270, 69);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new Size(350, 20);
            this.textBox38.TabIndex = 4;

            this.textBox39.Location = new Point(298, 126);
            this.textBox39.MaxLength = 12;
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new Size(153, 20);
            this.textBox39.TabIndex = 8;

            this.label87.AutoSize = true;
            this.label87.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label87.Location = new Point(3, 99);
            this.label87.Name = "label87";
            this.label87.Size = new Size(157, 13);
            this.label87.TabIndex = 5;
            this.label87.Text = "3. Код категории земель";

            this.label91.AutoSize = true;
            this.label91.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label91.Location = new Point(3, 123);
            this.label91.Name = "label91";
            this.label91.Size = new Size(295, 26);
            this.label91.TabIndex = 7;
            this.label91.Text = "4. Площадь земельного участка, приходящаяся\r\nна территорию муниципального образования";

            this.textBox37.Location = new Point(160, 95);
            this.textBox37.MaxLength = 12;
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new Size(206, 20);
            this.textBox37.TabIndex = 6;

            this.plate_G.BackColor = Color.White;
            this.plate_G.Controls.Add(this.panel12);
            this.plate_G.Controls.Add(this.panel6);
            this.plate_G.Controls.Add(this.panel16);
            this.plate_G.Controls.Add(this.panel1);
            this.plate_G.Location = new Point(4, 22);
            this.plate_G.Name = "plate_G";
            this.plate_G.Size = new Size(930, 609);
            this.plate_G.TabIndex = 3;
            this.plate_G.Text = "Правообладатели (Лист Г)";

            this.panel12.AutoScroll = true;
            this.panel12.BackColor = Color.White;
            this.panel12.Controls.Add(this.mscDateTimePicker14);
            this.panel12.Controls.Add(this.mscDateTimePicker13);
            this.panel12.Controls.Add(this.mscDateTimePicker12);
            this.panel12.Controls.Add(this.mscDateTimePicker11);
            this.panel12.Controls.Add(this.mscDateTimePicker10);
            this.panel12.Controls.Add(this.separatorLine12);
            this.panel12.Controls.Add(this.maskedTextBox14);
            this.panel12.Controls.Add(this.maskedTextBox13);
            this.panel12.Controls.Add(this.maskedTextBox12);
            this.panel12.Controls.Add(this.maskedTextBox11);
            this.panel12.Controls.Add(this.maskedTextBox10);
            this.panel12.Controls.Add(this.maskedTextBox9);
            this.panel12.Controls.Add(this.maskedTextBox8);
            this.panel12.Controls.Add(this.textBox70);
            this.panel12.Controls.Add(this.label162);
            this.panel12.Controls.Add(this.label160);
            this.panel12.Controls.Add(this.textBox69);
            this.panel12.Controls.Add(this.label157);
            this.panel12.Controls.Add(this.label158);
            this.panel12.Controls.Add(this.label155);
            this.panel12.Controls.Add(this.label153);
            this.panel12.Controls.Add(this.label150);
            this.panel12.Controls.Add(this.textBox68);
            this.panel12.Controls.Add(this.label151);
            this.panel12.Controls.Add(this.textBox66);
            this.panel12.Controls.Add(this.label148);
            this.panel12.Controls.Add(this.textBox65);
            this.panel12.Controls.Add(this.label147);
            this.panel12.Controls.Add(this.label144);
            this.panel12.Controls.Add(this.label146);
            this.panel12.Controls.Add(this.textBox64);
            this.panel12.Controls.Add(this.label142);
            this.panel12.Controls.Add(this.textBox63);
            this.panel12.Controls.Add(this.label140);
            this.panel12.Controls.Add(this.textBox62);
            this.panel12.Controls.Add(this.label138);
            this.panel12.Controls.Add(this.label135);
            this.panel12.Controls.Add(this.textBox61);
            this.panel12.Controls.Add(this.label136);
            this.panel12.Controls.Add(this.textBox56);
            this.panel12.Controls.Add(this.label127);
            this.panel12.Controls.Add(this.textBox57);
            this.panel12.Controls.Add(this.label129);
            this.panel12.Controls.Add(this.textBox58);
            this.panel12.Controls.Add(this.label131);
            this.panel12.Controls.Add(this.textBox59);
            this.panel12.Controls.Add(this.label133);
            this.panel12.Controls.Add(this.label125);
            this.panel12.Controls.Add(this.label123);
            this.panel12.Controls.Add(this.label121);
            this.panel12.Controls.Add(this.textBox54);
            this.panel12.Controls.Add(this.label120);
            this.panel12.Controls.Add(this.textBox53);
            this.panel12.Controls.Add(this.label119);
            this.panel12.Controls.Add(this.textBox52);
            this.panel12.Controls.Add(this.label116);
            this.panel12.Controls.Add(this.label115);
            this.panel12.Controls.Add(this.textBox50);
            this.panel12.Controls.Add(this.label113);
            this.panel12.Controls.Add(this.label111);
            this.panel12.Controls.Add(this.label108);
            this.panel12.Controls.Add(this.label109);
            this.panel12.Controls.Add(this.textBox47);
            this.panel12.Controls.Add(this.label107);
            this.panel12.Controls.Add(this.textBox44);
            this.panel12.Controls.Add(this.label103);
            this.panel12.Controls.Add(this.textBox45);
            this.panel12.Controls.Add(this.label104);
            this.panel12.Controls.Add(this.textBox46);
            this.panel12.Controls.Add(this.label105);
            this.panel12.Controls.Add(this.textBox42);
            this.panel12.Controls.Add(this.label99);
            this.panel12.Controls.Add(this.label101);
            this.panel12.Dock = DockStyle.Fill;
            this.panel12.Location = new Point(0, 65);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(696, 544);
            this.panel12.TabIndex = 2;

            this.mscDateTimePicker14.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker14.DataBindings.Add(new Binding("Value", this.bsLandUsersInf, "DATA_DOC", true));
            this.mscDateTimePicker14.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker14.Location = new Point(167, 245);
            this.mscDateTimePicker14.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker14.Name = "mscDateTimePicker14";
            this.mscDateTimePicker14.NullValue = "";
            this.mscDateTimePicker14.Size = new Size(83, 20);
            this.mscDateTimePicker14.TabIndex = 29;
            this.mscDateTimePicker14.Value = new DateTime(2007, 4, 27, 13, 13, 22, 640);

            this.bsLandUsersInf.DataMember = "dtLandUsersInf";
            this.bsLandUsersInf.DataSource = this.LandsData;

            this.mscDateTimePicker13.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker13.DataBindings.Add(new Binding("Value", this.bsLandUsersInf, "DATA_SM_PRAV", true));
            this.mscDateTimePicker13.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker13.Location = new Point(202, 662);
            this.mscDateTimePicker13.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker13.Name = "mscDateTimePicker13";
            this.mscDateTimePicker13.NullValue = "";
            this.mscDateTimePicker13.Size = new Size(83, 20);
            this.mscDateTimePicker13.TabIndex = 69;
            this.mscDateTimePicker13.Value = new DateTime(2007, 4, 27, 13, 10, 38, 406);

            this.mscDateTimePicker12.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker12.DataBindings.Add(new Binding("Value", this.bsLandUsersInf, "DATA_COM_PRAV", true));
            this.mscDateTimePicker12.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker12.Location = new Point(195, 636);
            this.mscDateTimePicker12.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker12.Name = "mscDateTimePicker12";
            this.mscDateTimePicker12.NullValue = "";
            this.mscDateTimePicker12.Size = new Size(83, 20);
            this.mscDateTimePicker12.TabIndex = 65;
            this.mscDateTimePicker12.Value = new DateTime(2007, 4, 27, 13, 10, 31, 125);

            this.mscDateTimePicker11.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker11.DataBindings.Add(new Binding("Value", this.bsLandUsersInf, "DATA_PR_PRAV", true));
            this.mscDateTimePicker11.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker11.Location = new Point(178, 596);
            this.mscDateTimePicker11.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker11.Name = "mscDateTimePicker11";
            this.mscDateTimePicker11.NullValue = "";
            this.mscDateTimePicker11.Size = new Size(83, 20);
            this.mscDateTimePicker11.TabIndex = 62;
            this.mscDateTimePicker11.Value = new DateTime(2007, 4, 27, 13, 10, 27, 515);

            this.mscDateTimePicker10.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker10.DataBindings.Add(new Binding("Value", this.bsLandUsersInf, "DATA_REG_PRAV", true));
            this.mscDateTimePicker10.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker10.Location = new Point(173, 518);
            this.mscDateTimePicker10.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker10.Name = "mscDateTimePicker10";
            this.mscDateTimePicker10.NullValue = "";
            this.mscDateTimePicker10.Size = new Size(83, 20);
            this.mscDateTimePicker10.TabIndex = 52;
            this.mscDateTimePicker10.Value = new DateTime(2007, 4, 27, 13, 10, 24, 453);

            this.separatorLine12.Location = new Point(3, 55);
            this.separatorLine12.Name = "separatorLine12";
            this.separatorLine12.Orientation = Orientation.Horizontal;
            this.separatorLine12.Size = new Size(673, 2);
            this.separatorLine12.TabIndex = 4;
            this.separatorLine12.TabStop = false;

            this.maskedTextBox14.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "KOD_VID_PRAV", true));
            this.maskedTextBox14.Location = new Point(595, 570);
            this.maskedTextBox14.Mask = "999999999999";
            this.maskedTextBox14.Name = "maskedTextBox14";
            this.maskedTextBox14.Size = new Size(81, 20);
            this.maskedTextBox14.TabIndex = 60;

            this.maskedTextBox13.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "INDEX", true));
            this.maskedTextBox13.Location = new Point(133, 284);
            this.maskedTextBox13.Mask = "999999";
            this.maskedTextBox13.Name = "maskedTextBox13";
            this.maskedTextBox13.Size = new Size(44, 20);
            this.maskedTextBox13.TabIndex = 32;

            this.maskedTextBox12.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "REGION", true));
            this.maskedTextBox12.Location = new Point(649, 310);
            this.maskedTextBox12.Mask = "99";
            this.maskedTextBox12.Name = "maskedTextBox12";
            this.maskedTextBox12.Size = new Size(27, 20);
            this.maskedTextBox12.TabIndex = 36;

            this.maskedTextBox11.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "KOD_VID_DOC", true));
            this.maskedTextBox11.Location = new Point(655, 168);
            this.maskedTextBox11.Mask = "99";
            this.maskedTextBox11.Name = "maskedTextBox11";
            this.maskedTextBox11.Size = new Size(21, 20);
            this.maskedTextBox11.TabIndex = 21;

            this.maskedTextBox10.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "KPP", true));
            this.maskedTextBox10.Location = new Point(172, 128);
            this.maskedTextBox10.Mask = "999999999";
            this.maskedTextBox10.Name = "maskedTextBox10";
            this.maskedTextBox10.Size = new Size(60, 20);
            this.maskedTextBox10.TabIndex = 16;

            this.maskedTextBox9.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "INNFL", true));
            this.maskedTextBox9.Location = new Point(52, 128);
            this.maskedTextBox9.Mask = "999999999999";
            this.maskedTextBox9.Name = "maskedTextBox9";
            this.maskedTextBox9.Size = new Size(81, 20);
            this.maskedTextBox9.TabIndex = 14;

            this.maskedTextBox8.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "OKATO", true));
            this.maskedTextBox8.Location = new Point(111, 29);
            this.maskedTextBox8.Mask = "99999999999";
            this.maskedTextBox8.Name = "maskedTextBox8";
            this.maskedTextBox8.Size = new Size(74, 20);
            this.maskedTextBox8.TabIndex = 3;

            this.textBox70.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "DOLYA_PRAV", true));
            this.textBox70.Location = new Point(152, 688);
            this.textBox70.MaxLength = 20;
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new Size(52, 20);
            this.textBox70.TabIndex = 71;

            this.label162.AutoSize = true;
            this.label162.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label162.Location = new Point(3, 692);
            this.label162.Name = "label162";
            this.label162.Size = new Size(149, 13);
            this.label162.TabIndex = 70;
            this.label162.Text = "9. Размер доли в праве";

            this.label160.AutoSize = true;
            this.label160.Location = new Point(19, 666);
            this.label160.Name = "label160";
            this.label160.Size = new Size(183, 13);
            this.label160.TabIndex = 68;
            this.label160.Text = "8.2 Дата смерти правообладателя";

            this.textBox69.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "NOM_DOC_CON_PRAV", true));
            this.textBox69.Location = new Point(325, 636);
            this.textBox69.MaxLength = 50;
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new Size(137, 20);
            this.textBox69.TabIndex = 67;

            this.label157.AutoSize = true;
            this.label157.Location = new Point(284, 640);
            this.label157.Name = "label157";
            this.label157.Size = new Size(41, 13);
            this.label157.TabIndex = 66;
            this.label157.Text = "Номер";

            this.label158.AutoSize = true;
            this.label158.Location = new Point(38, 640);
            this.label158.Name = "label158";
            this.label158.Size = new Size(157, 13);
            this.label158.TabIndex = 64;
            this.label158.Text = "8.1.1 Дата выдачи документа";

            this.label155.AutoSize = true;
            this.label155.Location = new Point(19, 620);
            this.label155.Name = "label155";
            this.label155.Size = new Size(277, 13);
            this.label155.TabIndex = 63;
            this.label155.Text = "8.1 Документ, подтверждающий прекращение права";

            this.label153.AutoSize = true;
            this.label153.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label153.Location = new Point(3, 600);
            this.label153.Name = "label153";
            this.label153.Size = new Size(175, 13);
            this.label153.TabIndex = 61;
            this.label153.Text = "8. Дата прекращения права";

            this.label150.AutoSize = true;
            this.label150.Location = new Point(569, 574);
            this.label150.Name = "label150";
            this.label150.Size = new Size(26, 13);
            this.label150.TabIndex = 59;
            this.label150.Text = "Код";

            this.textBox68.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "VID_PRAV", true));
            this.textBox68.Location = new Point(96, 570);
            this.textBox68.MaxLength = 254;
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new Size(467, 20);
            this.textBox68.TabIndex = 58;

            this.label151.AutoSize = true;
            this.label151.Location = new Point(19, 574);
            this.label151.Name = "label151";
            this.label151.Size = new Size(77, 13);
            this.label151.TabIndex = 57;
            this.label151.Text = "7.2 Вид права";

            this.textBox66.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "DOC_PRAV", true));
            this.textBox66.Location = new Point(308, 544);
            this.textBox66.MaxLength = 250;
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new Size(368, 20);
            this.textBox66.TabIndex = 56;

            this.label148.AutoSize = true;
            this.label148.Location = new Point(19, 548);
            this.label148.Name = "label148";
            this.label148.Size = new Size(289, 13);
            this.label148.TabIndex = 55;
            this.label148.Text = "7.1 Наименование правоустанавливающего документа";

            this.textBox65.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "NOM_DOC_REG_PRAV", true));
            this.textBox65.Location = new Point(360, 518);
            this.textBox65.MaxLength = 11;
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new Size(316, 20);
            this.textBox65.TabIndex = 54;

            this.label147.AutoSize = true;
            this.label147.Location = new Point(262, 522);
            this.label147.Name = "label147";
            this.label147.Size = new Size(98, 13);
            this.label147.TabIndex = 53;
            this.label147.Text = "Номер документа";

            this.label144.AutoSize = true;
            this.label144.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label144.Location = new Point(3, 522);
            this.label144.Name = "label144";
            this.label144.Size = new Size(170, 13);
            this.label144.TabIndex = 51;
            this.label144.Text = "7. Дата регистрации права";

            this.label146.AutoSize = true;
            this.label146.Location = new Point(400, 709);
            this.label146.Name = "label146";
            this.label146.Size = new Size(0, 13);
            this.label146.TabIndex = 72;

            this.textBox64.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "KVART", true));
            this.textBox64.Location = new Point(171, 492);
            this.textBox64.MaxLength = 8;
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new Size(59, 20);
            this.textBox64.TabIndex = 50;

            this.label142.AutoSize = true;
            this.label142.Location = new Point(19, 496);
            this.label142.Name = "label142";
            this.label142.Size = new Size(152, 13);
            this.label142.TabIndex = 49;
            this.label142.Text = "6.9 Номер квартиры (офиса)";

            this.textBox63.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "KORPUS", true));
            this.textBox63.Location = new Point(178, 466);
            this.textBox63.MaxLength = 8;
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new Size(52, 20);
            this.textBox63.TabIndex = 48;

            this.label140.AutoSize = true;
            this.label140.Location = new Point(19, 470);
            this.label140.Name = "label140";
            this.label140.Size = new Size(159, 13);
            this.label140.TabIndex = 47;
            this.label140.Text = "6.8 Номер корпуса (строения)";

            this.textBox62.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "DOM", true));
            this.textBox62.Location = new Point(164, 440);
            this.textBox62.MaxLength = 8;
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new Size(66, 20);
            this.textBox62.TabIndex = 46;

            this.label138.AutoSize = true;
            this.label138.Location = new Point(19, 444);
            this.label138.Name = "label138";
            this.label138.Size = new Size(145, 13);
            this.label138.TabIndex = 45;
            this.label138.Text = "6.7 Номер дома (владения)";

            this.label135.AutoSize = true;
            this.label135.Location = new Point(623, 314);
            this.label135.Name = "label135";
            this.label135.Size = new Size(26, 13);
            this.label135.TabIndex = 35;
            this.label135.Text = "Код";

            this.textBox61.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "SUBJECT_RF", true));
            this.textBox61.Location = new Point(212, 310);
            this.textBox61.MaxLength = 11;
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new Size(405, 20);
            this.textBox61.TabIndex = 34;

            this.label136.AutoSize = true;
            this.label136.Location = new Point(19, 314);
            this.label136.Name = "label136";
            this.label136.Size = new Size(193, 13);
            this.label136.TabIndex = 33;
            this.label136.Text = "6.2 Субъект Российской Федерации";

            this.textBox56.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "ULICA_NAIMEN", true));
            this.textBox56.Location = new Point(214, 414);
            this.textBox56.MaxLength = 40;
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new Size(462, 20);
            this.textBox56.TabIndex = 44;

            this.label127.AutoSize = true;
            this.label127.Location = new Point(19, 418);
            this.label127.Name = "label127";
            this.label127.Size = new Size(195, 13);
            this.label127.TabIndex = 43;
            this.label127.Text = "6.6 Улица (проспект, переулок и т.д.)";

            this.textBox57.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "NASEL_PUNKT_NAIMEN", true));
            this.textBox57.Location = new Point(249, 388);
            this.textBox57.MaxLength = 40;
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new Size(427, 20);
            this.textBox57.TabIndex = 42;

            this.label129.AutoSize = true;
            this.label129.Location = new Point(19, 392);
            this.label129.Name = "label129";
            this.label129.Size = new Size(230, 13);
            this.label129.TabIndex = 41;
            this.label129.Text = "6.5 Населенный пункт (село, поселок и т.д.)";

            this.textBox58.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "GOROD_NAIMEN", true));
            this.textBox58.Location = new Point(74, 362);
            this.textBox58.MaxLength = 40;
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new Size(602, 20);
            this.textBox58.TabIndex = 40;

            this.label131.AutoSize = true;
            this.label131.Location = new Point(19, 366);
            this.label131.Name = "label131";
            this.label131.Size = new Size(55, 13);
            this.label131.TabIndex = 39;
            this.label131.Text = "6.4 Город";

            this.textBox59.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "RAION_NAIMEN", true));
            this.textBox59.Location = new Point(75, 336);
            this.textBox59.MaxLength = 40;
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new Size(601, 20);
            this.textBox59.TabIndex = 38;

            this.label133.AutoSize = true;
            this.label133.Location = new Point(19, 340);
            this.label133.Name = "label133";
            this.label133.Size = new Size(56, 13);
            this.label133.TabIndex = 37;
            this.label133.Text = "6.3 Район";

            this.label125.AutoSize = true;
            this.label125.Location = new Point(19, 288);
            this.label125.Name = "label125";
            this.label125.Size = new Size(114, 13);
            this.label125.TabIndex = 31;
            this.label125.Text = "6.1 Почтовый индекс";

            this.label123.AutoSize = true;
            this.label123.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label123.Location = new Point(3, 268);
            this.label123.Name = "label123";
            this.label123.Size = new Size(549, 13);
            this.label123.TabIndex = 30;
            this.label123.Text = "6. Адрес места нахождения юридического лица или места жительства физического лица:";

            this.label121.AutoSize = true;
            this.label121.Location = new Point(19, 249);
            this.label121.Name = "label121";
            this.label121.Size = new Size(148, 13);
            this.label121.TabIndex = 28;
            this.label121.Text = "5.4 Дата выдачи документа";

            this.textBox54.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "KOD_VYD_DOC", true));
            this.textBox54.Location = new Point(627, 219);
            this.textBox54.MaxLength = 11;
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new Size(49, 20);
            this.textBox54.TabIndex = 27;

            this.label120.AutoSize = true;
            this.label120.Location = new Point(520, 223);
            this.label120.Name = "label120";
            this.label120.Size = new Size(107, 13);
            this.label120.TabIndex = 26;
            this.label120.Text = "Код подразделения";

            this.textBox53.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "VYD_DOC", true));
            this.textBox53.Location = new Point(100, 219);
            this.textBox53.MaxLength = 11;
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new Size(414, 20);
            this.textBox53.TabIndex = 25;

            this.label119.AutoSize = true;
            this.label119.Location = new Point(19, 223);
            this.label119.Name = "label119";
            this.label119.Size = new Size(81, 13);
            this.label119.TabIndex = 24;
            this.label119.Text = "5.3 Кем выдан";

            this.textBox52.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "SER_NOM_DOC", true));
            this.textBox52.Location = new Point(119, 193);
            this.textBox52.MaxLength = 11;
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new Size(557, 20);
            this.textBox52.TabIndex = 23;

            this.label116.AutoSize = true;
            this.label116.Location = new Point(19, 197);
            this.label116.Name = "label116";
            this.label116.Size = new Size(100, 13);
            this.label116.TabIndex = 22;
            this.label116.Text = "5.2 Серия и номер";

            this.label115.AutoSize = true;
            this.label115.Location = new Point(629, 172);
            this.label115.Name = "label115";
            this.label115.Size = new Size(26, 13);
            this.label115.TabIndex = 20;
            this.label115.Text = "Код";

            this.textBox50.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "VID_DOCUMENTA", true));
            this.textBox50.Location = new Point(120, 167);
            this.textBox50.MaxLength = 11;
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new Size(503, 20);
            this.textBox50.TabIndex = 19;

            this.label113.AutoSize = true;
            this.label113.Location = new Point(19, 171);
            this.label113.Name = "label113";
            this.label113.Size = new Size(101, 13);
            this.label113.TabIndex = 18;
            this.label113.Text = "5.1 Вид документа";

            this.label111.AutoSize = true;
            this.label111.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label111.Location = new Point(3, 151);
            this.label111.Name = "label111";
            this.label111.Size = new Size(356, 13);
            this.label111.TabIndex = 17;
            this.label111.Text = "5. Документ, удостоверяющий личность правообладателя";

            this.label108.AutoSize = true;
            this.label108.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label108.Location = new Point(139, 132);
            this.label108.Name = "label108";
            this.label108.Size = new Size(33, 13);
            this.label108.TabIndex = 15;
            this.label108.Text = "КПП";

            this.label109.AutoSize = true;
            this.label109.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label109.Location = new Point(3, 132);
            this.label109.Name = "label109";
            this.label109.Size = new Size(49, 13);
            this.label109.TabIndex = 13;
            this.label109.Text = "4. ИНН";

            this.textBox47.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "NAIMEN_ORG", true));
            this.textBox47.Location = new Point(81, 102);
            this.textBox47.MaxLength = 255;
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new Size(595, 20);
            this.textBox47.TabIndex = 12;

            this.label107.AutoSize = true;
            this.label107.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label107.Location = new Point(78, 86);
            this.label107.Name = "label107";
            this.label107.Size = new Size(286, 13);
            this.label107.TabIndex = 11;
            this.label107.Text = "или Полное наименование юридического лица";

            this.textBox44.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "OTCHESTVO", true));
            this.textBox44.Location = new Point(450, 63);
            this.textBox44.MaxLength = 60;
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new Size(157, 20);
            this.textBox44.TabIndex = 10;

            this.label103.AutoSize = true;
            this.label103.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label103.Location = new Point(388, 67);
            this.label103.Name = "label103";
            this.label103.Size = new Size(62, 13);
            this.label103.TabIndex = 9;
            this.label103.Text = "Отчество";

            this.textBox45.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "IMYA", true));
            this.textBox45.Location = new Point(257, 63);
            this.textBox45.MaxLength = 60;
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new Size(125, 20);
            this.textBox45.TabIndex = 8;

            this.label104.AutoSize = true;
            this.label104.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label104.Location = new Point(225, 67);
            this.label104.Name = "label104";
            this.label104.Size = new Size(32, 13);
            this.label104.TabIndex = 7;
            this.label104.Text = "Имя";

            this.textBox46.DataBindings.Add(new Binding("Text", this.bsLandUsersInf, "FAMILIYA", true));
            this.textBox46.Location = new Point(81, 63);
            this.textBox46.MaxLength = 60;
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new Size(138, 20);
            this.textBox46.TabIndex = 6;

            this.label105.AutoSize = true;
            this.label105.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label105.Location = new Point(3, 67);
            this.label105.Name = "label105";
            this.label105.Size = new Size(78, 13);
            this.label105.TabIndex = 5;
            this.label105.Text = "3. Фамилия";

            this.textBox42.DataBindings.Add(new Binding("Text", this.bsLandsAreaInf, "KADASTR_NOMER", true));
            this.textBox42.Location = new Point(270, 3);
            this.textBox42.MaxLength = 100;
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new Size(406, 20);
            this.textBox42.TabIndex = 1;

            this.label99.AutoSize = true;
            this.label99.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label99.Location = new Point(3, 7);
            this.label99.Name = "label99";
            this.label99.Size = new Size(267, 13);
            this.label99.TabIndex = 0;
            this.label99.Text = "1. Кадастровый номер земельного участка";

            this.label101.AutoSize = true;
            this.label101.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label101.Location = new Point(3, 33);
            this.label101.Name = "label101";
            this.label101.Size = new Size(108, 13);
            this.label101.TabIndex = 2;
            this.label101.Text = "2. Код по ОКАТО";

            this.panel6.BackColor = Color.White;
            this.panel6.Controls.Add(this.label98);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 25);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(696, 40);
            this.panel6.TabIndex = 1;

            this.label98.Anchor = AnchorStyles.Top;
            this.label98.AutoSize = true;
            this.label98.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label98.Location = new Point(163, 14);
            this.label98.Name = "label98";
            this.label98.Size = new Size(371, 13);
            this.label98.TabIndex = 0;
            this.label98.Text = "СВЕДЕНИЯ О ПРАВООБЛАДАТЕЛЕ ЗЕМЕЛЬНОГО УЧАСТКА";

            this.panel16.BackColor = Color.White;
            this.panel16.Controls.Add(this.separatorLine16);
            this.panel16.Controls.Add(this.dataGridView3);
            this.panel16.Dock = DockStyle.Right;
            this.panel16.Location = new Point(696, 25);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(234, 584);
            this.panel16.TabIndex = 3;

            this.separatorLine16.Dock = DockStyle.Left;
            this.separatorLine16.Location = new Point(0, 0);
            this.separatorLine16.Name = "separatorLine16";
            this.separatorLine16.Orientation = Orientation.Vertical;
            this.separatorLine16.Size = new Size(2, 584);
            this.separatorLine16.TabIndex = 1;
            this.separatorLine16.TabStop = false;

            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToResizeColumns = false;
            this.dataGridView3.AllowUserToResizeRows = false;
            this.dataGridView3.AutoGenerateColumns = false;
            this.dataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.BackgroundColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new DataGridViewColumn[] { this.fAMILIYADataGridViewTextBoxColumn });
            this.dataGridView3.DataSource = this.bsLandUsersInf;
            this.dataGridView3.Location = new Point(3, 3);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.RowTemplate.Height = 18;
            this.dataGridView3.ScrollBars = ScrollBars.Vertical;
            this.dataGridView3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new Size(227, 578);
            this.dataGridView3.TabIndex = 0;

            this.fAMILIYADataGridViewTextBoxColumn.DataPropertyName = "UNION_NAME";
            this.fAMILIYADataGridViewTextBoxColumn.HeaderText = "ФИО правообладателя";
            this.fAMILIYADataGridViewTextBoxColumn.Name = "fAMILIYADataGridViewTextBoxColumn";
            this.fAMILIYADataGridViewTextBoxColumn.ReadOnly = true;

            this.panel1.Controls.Add(this.separatorLine13);
            this.panel1.Controls.Add(this.vistaSeparator2);
            this.panel1.Controls.Add(this.llPrevLandsOwner);
            this.panel1.Controls.Add(this.llNextLandsOwner);
            this.panel1.Controls.Add(this.llGotoLands);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(930, 25);
            this.panel1.TabIndex = 0;

            this.separatorLine13.Location = new Point(696, 3);
            this.separatorLine13.Name = "separatorLine13";
            this.separatorLine13.Orientation = Orientation.Vertical;
            this.separatorLine13.Size = new Size(2, 19);
            this.separatorLine13.TabIndex = 1;
            this.separatorLine13.TabStop = false;

            this.vistaSeparator2.BackColor = Color.FromArgb(101, 147, 207);
            this.vistaSeparator2.Dock = DockStyle.Bottom;
            this.vistaSeparator2.Location = new Point(0, 24);
            this.vistaSeparator2.Name = "vistaSeparator2";
            this.vistaSeparator2.Size = new Size(930, 1);
            this.vistaSeparator2.TabIndex = 4;
            this.vistaSeparator2.TabStop = false;

            this.plate_D.BackColor = Color.White;
            this.plate_D.Controls.Add(this.panel13);
            this.plate_D.Controls.Add(this.panel7);
            this.plate_D.Location = new Point(4, 22);
            this.plate_D.Name = "plate_D";
            this.plate_D.Size = new Size(930, 609);
            this.plate_D.TabIndex = 4;
            this.plate_D.Text = "Лист Д";

            this.panel13.BackColor = Color.White;
            this.panel13.Controls.Add(this.dataGridView1);
            this.panel13.Controls.Add(this.textBox71);
            this.panel13.Controls.Add(this.label165);
            this.panel13.Dock = DockStyle.Fill;
            this.panel13.Location = new Point(0, 40);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(930, 569);
            this.panel13.TabIndex = 0;

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.kADASTRNOMERDataGridViewTextBoxColumn });
            this.dataGridView1.DataSource = this.bsLandsAreaInf2;
            this.dataGridView1.Location = new Point(3, 32);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.Size = new Size(924, 534);
            this.dataGridView1.TabIndex = 2;

            this.kADASTRNOMERDataGridViewTextBoxColumn.DataPropertyName = "KADASTR_NOMER";
            this.kADASTRNOMERDataGridViewTextBoxColumn.HeaderText = "Список кадастровых номеров";
            this.kADASTRNOMERDataGridViewTextBoxColumn.Name = "kADASTRNOMERDataGridViewTextBoxColumn";
            this.kADASTRNOMERDataGridViewTextBoxColumn.ReadOnly = true;

            this.bsLandsAreaInf2.DataMember = "dtLandsAreaInf";
            this.bsLandsAreaInf2.DataSource = this.LandsData;
            this.bsLandsAreaInf2.Filter = "UPLOAD = 0";

            this.textBox71.DataBindings.Add(new Binding("Text", this.LandsData, "dtWorkPart.OKATO", true));
            this.textBox71.Location = new Point(131, 6);
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new Size(100, 20);
            this.textBox71.TabIndex = 1;

            this.label165.AutoSize = true;
            this.label165.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label165.Location = new Point(3, 8);
            this.label165.Name = "label165";
            this.label165.Size = new Size(128, 16);
            this.label165.TabIndex = 0;
            this.label165.Text = "1. Код по ОКАТО";

            this.panel7.BackColor = Color.White;
            this.panel7.Controls.Add(this.label164);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(930, 40);
            this.panel7.TabIndex = 0;

            this.label164.Dock = DockStyle.Fill;
            this.label164.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label164.Location = new Point(0, 0);
            this.label164.Name = "label164";
            this.label164.Size = new Size(930, 40);
            this.label164.TabIndex = 0;
            this.label164.Text = "СВЕДЕНИЯ\r\nо земельных участках, в отношении которых в течение прошлого года налогового периода информация не изменялась";
            this.label164.TextAlign = ContentAlignment.MiddleCenter;

            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "userAccounts.bmp");
            this.imageList1.Images.SetKeyName(1, "2005_11_19_Fresh_Bliss_1024.jpg");
            this.imageList1.Images.SetKeyName(2, "DeleteHS.png");

            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label42.Location = new Point(71, 18);
            this.label42.Name = "label42";
            this.label42.Size = new Size(495, 13);
            this.label42.TabIndex = 1;
            this.label42.Text = "о земельных участках, расположенных в пределах муниципального образования";

            this.label43.AutoSize = true;
            this.label43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label43.Location = new Point(273, 5);
            this.label43.Name = "label43";
            this.label43.Size = new Size(76, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "СВЕДЕНИЯ";

            this.label44.AutoSize = true;
            this.label44.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label44.Location = new Point(71, 18);
            this.label44.Name = "label44";
            this.label44.Size = new Size(495, 13);
            this.label44.TabIndex = 1;
            this.label44.Text = "о земельных участках, расположенных в пределах муниципального образования";

            this.label45.AutoSize = true;
            this.label45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.label45.Location = new Point(273, 5);
            this.label45.Name = "label45";
            this.label45.Size = new Size(76, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "СВЕДЕНИЯ";

            this.dataGridViewTextBoxColumn1.DataPropertyName = "KADASTR_NOMER";
            this.dataGridViewTextBoxColumn1.FillWeight = 242.1783F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Кадастровые номера земельных участков";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 170;

            this.dataGridViewTextBoxColumn2.DataPropertyName = "UNION_NAME";
            this.dataGridViewTextBoxColumn2.HeaderText = "ФИО правообладателя";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 167;

            this.dataGridViewTextBoxColumn3.DataPropertyName = "KADASTR_NOMER";
            this.dataGridViewTextBoxColumn3.HeaderText = "Список кадастровых номеров";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 606;

            this.separatorLine6.Location = new Point(11, 31);
            this.separatorLine6.Name = "separatorLine6";
            this.separatorLine6.Orientation = Orientation.Horizontal;
            this.separatorLine6.Size = new Size(597, 2);
            this.separatorLine6.TabIndex = 63;
            this.separatorLine6.TabStop = false;

            this.separatorLine9.Location = new Point(769, 3);
            this.separatorLine9.Name = "separatorLine9";
            this.separatorLine9.Orientation = Orientation.Vertical;
            this.separatorLine9.Size = new Size(2, 26);
            this.separatorLine9.TabIndex = 61;
            this.separatorLine9.TabStop = false;

            this.separatorLine7.Location = new Point(7, 55);
            this.separatorLine7.Name = "separatorLine7";
            this.separatorLine7.Orientation = Orientation.Horizontal;
            this.separatorLine7.Size = new Size(614, 2);
            this.separatorLine7.TabIndex = 137;
            this.separatorLine7.TabStop = false;

            this.separatorLine8.Location = new Point(6, 37);
            this.separatorLine8.Name = "separatorLine8";
            this.separatorLine8.Orientation = Orientation.Horizontal;
            this.separatorLine8.Size = new Size(629, 2);
            this.separatorLine8.TabIndex = 13;
            this.separatorLine8.TabStop = false;

            this.mscDateTimePicker7.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker7.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker7.Location = new Point(134, 380);
            this.mscDateTimePicker7.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker7.Name = "mscDateTimePicker7";
            this.mscDateTimePicker7.NullValue = "";
            this.mscDateTimePicker7.Size = new Size(83, 20);
            this.mscDateTimePicker7.TabIndex = 63;
            this.mscDateTimePicker7.Value = new DateTime(2007, 3, 26, 16, 41, 32, 687);

            this.mscDateTimePicker1.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker1.Location = new Point(134, 290);
            this.mscDateTimePicker1.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker1.Name = "mscDateTimePicker1";
            this.mscDateTimePicker1.NullValue = "";
            this.mscDateTimePicker1.Size = new Size(83, 20);
            this.mscDateTimePicker1.TabIndex = 39;
            this.mscDateTimePicker1.Value = new DateTime(2007, 3, 26, 16, 41, 32, 687);

            this.separatorLine1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.separatorLine1.Location = new Point(7, 31);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = Orientation.Horizontal;
            this.separatorLine1.Size = new Size(602, 2);
            this.separatorLine1.TabIndex = 2;
            this.separatorLine1.TabStop = false;

            this.separatorLine5.Location = new Point(776, 5);
            this.separatorLine5.Name = "separatorLine5";
            this.separatorLine5.Orientation = Orientation.Vertical;
            this.separatorLine5.Size = new Size(2, 24);
            this.separatorLine5.TabIndex = 61;
            this.separatorLine5.TabStop = false;

            this.separatorLine2.Location = new Point(7, 34);
            this.separatorLine2.Name = "separatorLine2";
            this.separatorLine2.Orientation = Orientation.Horizontal;
            this.separatorLine2.Size = new Size(611, 2);
            this.separatorLine2.TabIndex = 64;
            this.separatorLine2.TabStop = false;

            this.mscDateTimePicker6.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker6.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker6.Location = new Point(202, 664);
            this.mscDateTimePicker6.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker6.Name = "mscDateTimePicker6";
            this.mscDateTimePicker6.NullValue = "";
            this.mscDateTimePicker6.Size = new Size(83, 20);
            this.mscDateTimePicker6.TabIndex = 126;
            this.mscDateTimePicker6.Value = new DateTime(2007, 3, 27, 14, 21, 33, 781);

            this.mscDateTimePicker5.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker5.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker5.Location = new Point(179, 638);
            this.mscDateTimePicker5.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker5.Name = "mscDateTimePicker5";
            this.mscDateTimePicker5.NullValue = "";
            this.mscDateTimePicker5.Size = new Size(83, 20);
            this.mscDateTimePicker5.TabIndex = 121;
            this.mscDateTimePicker5.Value = new DateTime(2007, 3, 27, 14, 21, 33, 781);

            this.mscDateTimePicker4.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker4.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker4.Location = new Point(197, 596);
            this.mscDateTimePicker4.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker4.Name = "mscDateTimePicker4";
            this.mscDateTimePicker4.NullValue = "";
            this.mscDateTimePicker4.Size = new Size(83, 20);
            this.mscDateTimePicker4.TabIndex = 116;
            this.mscDateTimePicker4.Value = new DateTime(2007, 3, 27, 14, 21, 33, 781);

            this.mscDateTimePicker3.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker3.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker3.Location = new Point(192, 518);
            this.mscDateTimePicker3.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker3.Name = "mscDateTimePicker3";
            this.mscDateTimePicker3.NullValue = "";
            this.mscDateTimePicker3.Size = new Size(83, 20);
            this.mscDateTimePicker3.TabIndex = 103;
            this.mscDateTimePicker3.Value = new DateTime(2007, 3, 27, 14, 21, 33, 781);

            this.mscDateTimePicker2.CustomFormat = "dd.MM.yyyy";
            this.mscDateTimePicker2.Format = DateTimePickerFormat.Custom;
            this.mscDateTimePicker2.Location = new Point(167, 246);
            this.mscDateTimePicker2.MinimumSize = new Size(83, 20);
            this.mscDateTimePicker2.Name = "mscDateTimePicker2";
            this.mscDateTimePicker2.NullValue = "";
            this.mscDateTimePicker2.Size = new Size(83, 20);
            this.mscDateTimePicker2.TabIndex = 65;
            this.mscDateTimePicker2.Value = new DateTime(2007, 3, 27, 14, 21, 33, 781);

            this.separatorLine3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.separatorLine3.Location = new Point(8, 54);
            this.separatorLine3.Name = "separatorLine3";
            this.separatorLine3.Orientation = Orientation.Horizontal;
            this.separatorLine3.Size = new Size(584, 2);
            this.separatorLine3.TabIndex = 15;
            this.separatorLine3.TabStop = false;

            this.separatorLine4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.separatorLine4.Location = new Point(13, 40);
            this.separatorLine4.Name = "separatorLine4";
            this.separatorLine4.Orientation = Orientation.Horizontal;
            this.separatorLine4.Size = new Size(609, 2);
            this.separatorLine4.TabIndex = 11;
            this.separatorLine4.TabStop = false;

            this.toolStrip1.BackColor = Color.White;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbSaveClose, this.toolStripSeparator2, this.tsbCheck, this.toolStripSeparator1, this.tsbCreateXML, this.tsbPrint });
            this.toolStrip1.Location = new Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(938, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);

            this.UPLOAD.DataPropertyName = "UPLOAD";
            this.UPLOAD.FalseValue = "0";
            this.UPLOAD.FillWeight = 23F;
            this.UPLOAD.HeaderText = "*";
            this.UPLOAD.Name = "UPLOAD";
            this.UPLOAD.Resizable = DataGridViewTriState.True;
            this.UPLOAD.SortMode = DataGridViewColumnSortMode.Automatic;
            this.UPLOAD.TrueValue = "1";
            this.UPLOAD.Width = 24;

            this.KADASTR_NOMERrow.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.KADASTR_NOMERrow.DataPropertyName = "KADASTR_NOMER";
            this.KADASTR_NOMERrow.FillWeight = 150F;
            this.KADASTR_NOMERrow.HeaderText = "Список ЗУ";
            this.KADASTR_NOMERrow.Name = "KADASTR_NOMERrow";
            this.KADASTR_NOMERrow.Resizable = DataGridViewTriState.True;

            this.llDeleteCurrentLand.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llDeleteCurrentLand.AutoSize = true;
            this.llDeleteCurrentLand.ForeColor = Color.FromArgb(6, 103, 194);
            this.llDeleteCurrentLand.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.document_delete;
            this.llDeleteCurrentLand.ImageAlign = ContentAlignment.MiddleLeft;
            this.llDeleteCurrentLand.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llDeleteCurrentLand.LinkColor = Color.FromArgb(6, 103, 194);
            this.llDeleteCurrentLand.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llDeleteCurrentLand.Location = new Point(74, 540);
            this.llDeleteCurrentLand.Name = "llDeleteCurrentLand";
            this.llDeleteCurrentLand.Padding = new Padding(18, 0, 0, 3);
            this.llDeleteCurrentLand.Size = new Size(132, 16);
            this.llDeleteCurrentLand.TabIndex = 8;
            this.llDeleteCurrentLand.TabStop = true;
            this.llDeleteCurrentLand.Text = "Удалить текущий ЗУ";
            this.llDeleteCurrentLand.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llDeleteCurrentLand.LinkClicked += new LinkLabelLinkClickedEventHandler(this.DeleteCurrentLand);

            this.llDeleteCheckedLands.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llDeleteCheckedLands.AutoSize = true;
            this.llDeleteCheckedLands.ForeColor = Color.FromArgb(6, 103, 194);
            this.llDeleteCheckedLands.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.delete2;
            this.llDeleteCheckedLands.ImageAlign = ContentAlignment.MiddleLeft;
            this.llDeleteCheckedLands.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llDeleteCheckedLands.LinkColor = Color.FromArgb(6, 103, 194);
            this.llDeleteCheckedLands.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llDeleteCheckedLands.Location = new Point(74, 560);
            this.llDeleteCheckedLands.Name = "llDeleteCheckedLands";
            this.llDeleteCheckedLands.Padding = new Padding(18, 0, 0, 0);
            this.llDeleteCheckedLands.Size = new Size(151, 13);
            this.llDeleteCheckedLands.TabIndex = 9;
            this.llDeleteCheckedLands.TabStop = true;
            this.llDeleteCheckedLands.Text = "Удалить отмеченные ЗУ";
            this.llDeleteCheckedLands.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llDeleteCheckedLands.LinkClicked += new LinkLabelLinkClickedEventHandler(this.DeleteCheckedLands);

            this.llRefreshLands.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llRefreshLands.AutoSize = true;
            this.llRefreshLands.ForeColor = Color.FromArgb(6, 103, 194);
            this.llRefreshLands.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.refresh;
            this.llRefreshLands.ImageAlign = ContentAlignment.MiddleLeft;
            this.llRefreshLands.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llRefreshLands.LinkColor = Color.FromArgb(6, 103, 194);
            this.llRefreshLands.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llRefreshLands.Location = new Point(74, 515);
            this.llRefreshLands.Name = "llRefreshLands";
            this.llRefreshLands.Padding = new Padding(18, 0, 0, 3);
            this.llRefreshLands.Size = new Size(131, 16);
            this.llRefreshLands.TabIndex = 5;
            this.llRefreshLands.TabStop = true;
            this.llRefreshLands.Text = "Обновить список ЗУ";
            this.llRefreshLands.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llRefreshLands.LinkClicked += new LinkLabelLinkClickedEventHandler(this.RefreshLandsList);

            this.llShowErrors.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llShowErrors.AutoSize = true;
            this.llShowErrors.ForeColor = Color.FromArgb(6, 103, 194);
            this.llShowErrors.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.error;
            this.llShowErrors.ImageAlign = ContentAlignment.MiddleLeft;
            this.llShowErrors.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llShowErrors.LinkColor = Color.FromArgb(6, 103, 194);
            this.llShowErrors.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llShowErrors.Location = new Point(267, 4);
            this.llShowErrors.Name = "llShowErrors";
            this.llShowErrors.Padding = new Padding(18, 1, 0, 2);
            this.llShowErrors.Size = new Size(148, 16);
            this.llShowErrors.TabIndex = 71;
            this.llShowErrors.TabStop = true;
            this.llShowErrors.Text = "Показать ошибки по ЗУ";
            this.llShowErrors.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llShowErrors.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llShowErrors_LinkClicked);

            this.coloredLinkLabel2.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.coloredLinkLabel2.AutoSize = true;
            this.coloredLinkLabel2.ForeColor = Color.FromArgb(6, 103, 194);
            this.coloredLinkLabel2.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.arrow_left_blue;
            this.coloredLinkLabel2.ImageAlign = ContentAlignment.MiddleLeft;
            this.coloredLinkLabel2.LinkBehavior = LinkBehavior.HoverUnderline;
            this.coloredLinkLabel2.LinkColor = Color.FromArgb(6, 103, 194);
            this.coloredLinkLabel2.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.coloredLinkLabel2.Location = new Point(704, 4);
            this.coloredLinkLabel2.Name = "coloredLinkLabel2";
            this.coloredLinkLabel2.Padding = new Padding(18, 0, 0, 0);
            this.coloredLinkLabel2.Size = new Size(109, 13);
            this.coloredLinkLabel2.TabIndex = 3;
            this.coloredLinkLabel2.TabStop = true;
            this.coloredLinkLabel2.Text = "Предыдущий ЗУ";
            this.coloredLinkLabel2.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.coloredLinkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.GotoPrev);

            this.coloredLinkLabel1.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.coloredLinkLabel1.AutoSize = true;
            this.coloredLinkLabel1.ForeColor = Color.FromArgb(6, 103, 194);
            this.coloredLinkLabel1.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.arrow_right_blue;
            this.coloredLinkLabel1.ImageAlign = ContentAlignment.MiddleLeft;
            this.coloredLinkLabel1.LinkBehavior = LinkBehavior.HoverUnderline;
            this.coloredLinkLabel1.LinkColor = Color.FromArgb(6, 103, 194);
            this.coloredLinkLabel1.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.coloredLinkLabel1.Location = new Point(819, 4);
            this.coloredLinkLabel1.Name = "coloredLinkLabel1";
            this.coloredLinkLabel1.Padding = new Padding(18, 0, 0, 3);
            this.coloredLinkLabel1.Size = new Size(102, 16);
            this.coloredLinkLabel1.TabIndex = 4;
            this.coloredLinkLabel1.TabStop = true;
            this.coloredLinkLabel1.Text = "Следующий ЗУ";
            this.coloredLinkLabel1.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.coloredLinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.GotoNext);

            this.llOwners.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llOwners.AutoSize = true;
            this.llOwners.ForeColor = Color.FromArgb(6, 103, 194);
            this.llOwners.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.users4;
            this.llOwners.ImageAlign = ContentAlignment.MiddleLeft;
            this.llOwners.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llOwners.LinkColor = Color.FromArgb(6, 103, 194);
            this.llOwners.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llOwners.Location = new Point(477, 5);
            this.llOwners.Name = "llOwners";
            this.llOwners.Padding = new Padding(18, 0, 0, 3);
            this.llOwners.Size = new Size(213, 16);
            this.llOwners.TabIndex = 1;
            this.llOwners.TabStop = true;
            this.llOwners.Text = "Перейти к списку правообладателей";
            this.llOwners.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llOwners.LinkClicked += new LinkLabelLinkClickedEventHandler(this.GotoOwners);

            this.llPrevLandsOwner.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llPrevLandsOwner.AutoSize = true;
            this.llPrevLandsOwner.ForeColor = Color.FromArgb(6, 103, 194);
            this.llPrevLandsOwner.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.arrow_left_blue;
            this.llPrevLandsOwner.ImageAlign = ContentAlignment.MiddleLeft;
            this.llPrevLandsOwner.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llPrevLandsOwner.LinkColor = Color.FromArgb(6, 103, 194);
            this.llPrevLandsOwner.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llPrevLandsOwner.Location = new Point(704, 4);
            this.llPrevLandsOwner.Name = "llPrevLandsOwner";
            this.llPrevLandsOwner.Padding = new Padding(18, 0, 0, 0);
            this.llPrevLandsOwner.Size = new Size(109, 13);
            this.llPrevLandsOwner.TabIndex = 2;
            this.llPrevLandsOwner.TabStop = true;
            this.llPrevLandsOwner.Text = "Предыдущий ЗУ";
            this.llPrevLandsOwner.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llPrevLandsOwner.LinkClicked += new LinkLabelLinkClickedEventHandler(this.GotoPrev);

            this.llNextLandsOwner.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llNextLandsOwner.AutoSize = true;
            this.llNextLandsOwner.ForeColor = Color.FromArgb(6, 103, 194);
            this.llNextLandsOwner.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.arrow_right_blue;
            this.llNextLandsOwner.ImageAlign = ContentAlignment.MiddleLeft;
            this.llNextLandsOwner.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llNextLandsOwner.LinkColor = Color.FromArgb(6, 103, 194);
            this.llNextLandsOwner.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llNextLandsOwner.Location = new Point(819, 4);
            this.llNextLandsOwner.Name = "llNextLandsOwner";
            this.llNextLandsOwner.Padding = new Padding(18, 0, 0, 3);
            this.llNextLandsOwner.Size = new Size(102, 16);
            this.llNextLandsOwner.TabIndex = 3;
            this.llNextLandsOwner.TabStop = true;
            this.llNextLandsOwner.Text = "Следующий ЗУ";
            this.llNextLandsOwner.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llNextLandsOwner.LinkClicked += new LinkLabelLinkClickedEventHandler(this.GotoNext);

            this.llGotoLands.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llGotoLands.ForeColor = Color.FromArgb(6, 103, 194);
            this.llGotoLands.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.earth;
            this.llGotoLands.ImageAlign = ContentAlignment.MiddleLeft;
            this.llGotoLands.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llGotoLands.LinkColor = Color.FromArgb(6, 103, 194);
            this.llGotoLands.LinkLabelColor = ixdariaControlThemeColor.Blue;
            this.llGotoLands.Location = new Point(464, 5);
            this.llGotoLands.Name = "llGotoLands";
            this.llGotoLands.Padding = new Padding(18, 0, 0, 0);
            this.llGotoLands.Size = new Size(234, 16);
            this.llGotoLands.TabIndex = 0;
            this.llGotoLands.TabStop = true;
            this.llGotoLands.Text = "Перейти к списку земельных участков";
            this.llGotoLands.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llGotoLands.LinkClicked += new LinkLabelLinkClickedEventHandler(this.GotoLands);

            this.tsbSaveClose.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.disk_green;
            this.tsbSaveClose.ImageTransparentColor = Color.Magenta;
            this.tsbSaveClose.Name = "tsbSaveClose";
            this.tsbSaveClose.Size = new Size(126, 22);
            this.tsbSaveClose.Text = "Сохранить и выйти";
            this.tsbSaveClose.Click += new EventHandler(this.SaveAndClose);

            this.tsbCheck.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.checks;
            this.tsbCheck.ImageTransparentColor = Color.Magenta;
            this.tsbCheck.Name = "tsbCheck";
            this.tsbCheck.Size = new Size(124, 22);
            this.tsbCheck.Text = "Проверить данные";
            this.tsbCheck.Click += new EventHandler(this.CheckForm);

            this.tsbCreateXML.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.export1;
            this.tsbCreateXML.ImageTransparentColor = Color.Magenta;
            this.tsbCreateXML.Name = "tsbCreateXML";
            this.tsbCreateXML.Size = new Size(121, 22);
            this.tsbCreateXML.Text = "Создать XML файл";
            this.tsbCreateXML.Click += new EventHandler(this.CreateXML);

            this.tsbPrint.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.printer;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new Size(101, 22);
            this.tsbPrint.Text = "Печать формы";
            this.tsbPrint.Click += new EventHandler(this.Print);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(944, 666);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmGNIExport";
            this.Padding = new Padding(3);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Выгрузка данных в Инспекцию ФНС";
            this.FormClosed += new FormClosedEventHandler(this.fmGNIExport_FormClosed);
            this.Load += new EventHandler(this.fmGNIExport_Load);
            this.Shown += new EventHandler(this.fmGNIExport_Shown);

            this.tabControl1.ResumeLayout(false);
            this.plate_A.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LandsData)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.plate_B.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLandsAreaInf)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.plate_V.ResumeLayout(false);
            this.plate_V.PerformLayout();
            this.plate_G.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLandUsersInf)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsLandsAreaInf.Sort = "KADASTR_NOMER";
            this.bsLandUsersInf.Sort = "UNION_NAME";
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.plate_D.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLandsAreaInf2)).EndInit();
            this.panel7.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
