/*
 * A modal dialog that gathers the data for a will form. On Load it reads the testator's name,
 * birth date, passport details, sex and address from Firebird into the "Person" table of dsWill.
 * It also seeds one blank row in each of the Successor and Executor1–3 tables. Each "choose from
 * list" link opens fmSelectUser and replaces one of those tables with the chosen person's data.
 * The bound text boxes still let the user type values by hand. Every query uses the connection and
 * transaction in Database. OK copies the IDs and the form itself into ReportInstance and invokes
 * RunReport.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Нотариальные_формы
{
    public class fmWillForMinor : Form
    {
        private object PersonID;
        /// <summary>
        /// Passed to every fmSelectUser dialog and into the report's "FarmID" parameter.
        /// </summary>
        private object FarmID;

        /// <summary>
        /// Assigned after InitializeComponent, so the caller must set it through the constructor
        /// before the form loads; Load dereferences it.
        /// </summary>
        public FbDatabase Database;
        /// <summary>
        /// Called on OK. If it is null, OK only stores the parameters.
        /// </summary>
        public RunReportHandler RunReport;
        /// <summary>
        /// Must be assigned by the caller before OK is pressed, because button1_Click writes to its
        /// Parameters without a null check.
        /// </summary>
        public Report ReportInstance;

        private IContainer components;
        private GroupBox groupBox1;
        private TextBox tbPersonBirthDate;
        private Label label18;
        private TextBox tbPersonPassDistribDate;
        private Label label9;
        private TextBox tbPersonPassDepCode;
        private Label label8;
        private Label label5;
        private TextBox tbPersonPassAddress;
        private TextBox tbPersonPassDistribWho;
        private Label label4;
        private TextBox tbPersonPassNumber;
        private Label label3;
        private Label label2;
        private TextBox tbPersonPassSeria;
        private TextBox tbPersonFIO;
        private Label label1;
        private GroupBox groupBox2;
        private Label label6;
        private TextBox tbSuccFIO;
        private Label label15;
        private DateTimePicker dtpSuccBirthDate;
        private LinkLabel llSucc;
        private GroupBox groupBox3;
        private LinkLabel llExe3;
        private TextBox tbExeFIO3;
        private Label label11;
        private LinkLabel llExe2;
        private TextBox tbExeFIO2;
        private Label label7;
        private LinkLabel llExe1;
        private TextBox tbExeFIO1;
        private Label label10;
        private ixdariaButton button2;
        private ixdariaButton button1;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataTable dataTable2;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataTable dataTable3;
        private DataColumn dataColumn11;
        private DataTable dataTable4;
        private DataColumn dataColumn12;
        private DataTable dataTable5;
        private DataColumn dataColumn13;
        /// <summary>
        /// Holds the tables Person, Successor, Executor1, Executor2 and Executor3, whose schema is
        /// built in InitializeComponent; the form's controls are data-bound to them.
        /// </summary>
        public DataSet dsWill;
        private DataColumn dataColumn14;

        /// <summary>
        /// Firebird's || yields NULL if any name part is NULL, so such a person gets an empty FIO
        /// here, unlike the Load query, which wraps each part in COALESCE.
        /// </summary>
        string ExeSelCommand = @"SELECT (p.SURNAME||' '||p.NAME||' '||p.PATRONYMIC) AS FIO FROM PERSONS p WHERE p.ID = @ID";

        public fmWillForMinor(object APersonID, object AFarmID, FbDatabase db)
        {
            PersonID = APersonID;
            FarmID = AFarmID;
            InitializeComponent();

            Database = db;
        }

        private void fmWillForMinor_Load(object sender, EventArgs e)
        {
           // Only documents with ARCHIVED = 0 are joined. If there are several, each adds a row
           // and the bound boxes show the current (first) one; if there are none, Person stays
           // empty and every testator field is blank.
           new FbDataAdapter(@"
        SELECT (COALESCE(p.SURNAME,'')||' '||COALESCE(p.NAME,'')||' '||COALESCE(p.PATRONYMIC,'')) AS FIO, p.BIRTHDATE,
          pd.SERIA AS PassSeria, pd.NUMBER AS PassNumber, (select strdate from datetostring(pd.DISTRIB_DATE)) AS PassDistribDate,
          pd.DISTRIB_WHO AS PassDistribWho, pd.DEP_CODE AS PassDepCode, p.Sex,
          ( SELECT TEXT FROM GET_ADDRESS_TEXT(f.ADDRESS_ID, 1) ) AS Address
        FROM PERSONS p JOIN PERSON_DOCUMENTS pd ON (pd.PERSON_ID = p.ID) AND (pd.ARCHIVED = 0)
          JOIN PKNIGA_FARMS f ON p.FARM_ID = f.ID WHERE p.ID = @ID", Database.Connection){ SelectCommand = { Transaction = Database.Transaction, Parameters = { new FbParameter("@ID", PersonID) } } }.Fill(dsWill.Tables["Person"]);
           // Gives the editable bindings a current row, so names typed by hand are stored even
           // when no one is picked from the list.
           dsWill.Tables["Successor"].Rows.Add(dsWill.Tables["Successor"].NewRow());
            dsWill.Tables["Executor1"].Rows.Add(dsWill.Tables["Executor1"].NewRow());
            dsWill.Tables["Executor2"].Rows.Add(dsWill.Tables["Executor2"].NewRow());
            dsWill.Tables["Executor3"].Rows.Add(dsWill.Tables["Executor3"].NewRow());
        }

        private void llSucc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // datetostring returns the birth date as text; Successor.BirthDate has no DataType
            // set, so the DateTimePicker's Value binding relies on formatting to convert it.
            string SuccSelCommand = @"
        SELECT (p.SURNAME||' '||p.NAME||' '||p.PATRONYMIC) AS FIO, (select strdate from datetostring(p.BIRTHDATE)) as birthdate 
        FROM PERSONS p WHERE p.ID = @ID";
            fmSelectUser sf = new fmSelectUser(FarmID, false, Database);
            sf.Text = @"Выбор наследника";

            if (sf.ShowDialog() == DialogResult.OK)
            {
                FbDataAdapter sda = new FbDataAdapter(SuccSelCommand, Database.Connection);
                sda.SelectCommand.Transaction = Database.Transaction;
                sda.SelectCommand.Parameters.Add(new FbParameter("@ID", sf.PersonID));
                // Clearing first drops the blank seed row or the previous choice, so the table
                // holds only the selected person; if the ID matches nothing, the table ends up
                // empty.
                dsWill.Tables["Successor"].Clear();
                sda.Fill(dsWill.Tables["Successor"]);
            }
        }

        /// <summary>
        /// Same pattern as llSucc_LinkClicked, but it uses ExeSelCommand, which returns only FIO.
        /// llExe2 and llExe3 differ only in their caption and target table.
        /// </summary>
        private void llExe1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fmSelectUser sf = new fmSelectUser(FarmID, false, Database);
            sf.Text = @"Выбор первого исполнителя";

            if (sf.ShowDialog() == DialogResult.OK)
            {
                FbDataAdapter sda = new FbDataAdapter(ExeSelCommand, Database.Connection);
                sda.SelectCommand.Transaction = Database.Transaction;
                sda.SelectCommand.Parameters.Add(new FbParameter("@ID", sf.PersonID));
                dsWill.Tables["Executor1"].Clear();
                sda.Fill(dsWill.Tables["Executor1"]);
            }
        }

        private void llExe2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fmSelectUser sf = new fmSelectUser(FarmID, false, Database);
            sf.Text = @"Выбор второго исполнителя";

            if (sf.ShowDialog() == DialogResult.OK)
            {
                FbDataAdapter sda = new FbDataAdapter(ExeSelCommand, Database.Connection);
                sda.SelectCommand.Transaction = Database.Transaction;
                sda.SelectCommand.Parameters.Add(new FbParameter("@ID", sf.PersonID));
                dsWill.Tables["Executor2"].Clear();
                sda.Fill(dsWill.Tables["Executor2"]);
            }
        }

        private void llExe3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fmSelectUser sf = new fmSelectUser(FarmID, false, Database);
            sf.Text = @"Выбор третьего исполнителя";

            if (sf.ShowDialog() == DialogResult.OK)
            {
                FbDataAdapter sda = new FbDataAdapter(ExeSelCommand, Database.Connection);
                sda.SelectCommand.Transaction = Database.Transaction;
                sda.SelectCommand.Parameters.Add(new FbParameter("@ID", sf.PersonID));
                dsWill.Tables["Executor3"].Clear();
                sda.Fill(dsWill.Tables["Executor3"]);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ReportInstance.Parameters["PersonID"] = PersonID;
            ReportInstance.Parameters["FarmID"] = FarmID;
            // Passes the form itself, so the report can reach dsWill and the values the user typed
            // or chose.
            ReportInstance.Parameters["AboutComp"] = this;
            if (RunReport != null) RunReport();

            bool licenseExists = Licensing.LicenseExists;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dataset schema alongside the layout. In Person, BirthDate is typed DateTime
        /// and Sex is typed int; every other column defaults to string. Every binding is created
        /// with formatting enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.tbPersonBirthDate = new TextBox();
            this.dsWill = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataTable2 = new DataTable();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataTable3 = new DataTable();
            this.dataColumn11 = new DataColumn();
            this.dataTable4 = new DataTable();
            this.dataColumn12 = new DataColumn();
            this.dataTable5 = new DataTable();
            this.dataColumn13 = new DataColumn();
            this.label18 = new Label();
            this.tbPersonPassDistribDate = new TextBox();
            this.label9 = new Label();
            this.tbPersonPassDepCode = new TextBox();
            this.label8 = new Label();
            this.label5 = new Label();
            this.tbPersonPassAddress = new TextBox();
            this.tbPersonPassDistribWho = new TextBox();
            this.label4 = new Label();
            this.tbPersonPassNumber = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.tbPersonPassSeria = new TextBox();
            this.tbPersonFIO = new TextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.llSucc = new LinkLabel();
            this.dtpSuccBirthDate = new DateTimePicker();
            this.label6 = new Label();
            this.tbSuccFIO = new TextBox();
            this.label15 = new Label();
            this.groupBox3 = new GroupBox();
            this.llExe3 = new LinkLabel();
            this.tbExeFIO3 = new TextBox();
            this.label11 = new Label();
            this.llExe2 = new LinkLabel();
            this.tbExeFIO2 = new TextBox();
            this.label7 = new Label();
            this.llExe1 = new LinkLabel();
            this.tbExeFIO1 = new TextBox();
            this.label10 = new Label();
            this.button2 = new ixdariaButton();
            this.button1 = new ixdariaButton();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dsWill)).BeginInit();
            ((ISupportInitialize)(this.dataTable1)).BeginInit();
            ((ISupportInitialize)(this.dataTable2)).BeginInit();
            ((ISupportInitialize)(this.dataTable3)).BeginInit();
            ((ISupportInitialize)(this.dataTable4)).BeginInit();
            ((ISupportInitialize)(this.dataTable5)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbPersonBirthDate);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.tbPersonPassDistribDate);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbPersonPassDepCode);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbPersonPassAddress);
            this.groupBox1.Controls.Add(this.tbPersonPassDistribWho);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbPersonPassNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbPersonPassSeria);
            this.groupBox1.Controls.Add(this.tbPersonFIO);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(417, 118);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Завещатель";
            // 
            // tbPersonBirthDate
            // 
            this.tbPersonBirthDate.DataBindings.Add(new Binding("Text", this.dsWill, "Person.BirthDate", true));
            this.tbPersonBirthDate.Location = new Point(308, 13);
            this.tbPersonBirthDate.Name = "tbPersonBirthDate";
            this.tbPersonBirthDate.ReadOnly = true;
            this.tbPersonBirthDate.Size = new Size(102, 20);
            this.tbPersonBirthDate.TabIndex = 16;
            // 
            // dsWill
            // 
            this.dsWill.DataSetName = "NewDataSet";
            this.dsWill.Tables.AddRange(new DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3,
            this.dataTable4,
            this.dataTable5});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn14});
            this.dataTable1.TableName = "Person";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "FIO";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "BirthDate";
            this.dataColumn2.DataType = typeof(DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "PassSeria";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "PassNumber";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "PassDistribWho";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "PassDistribDate";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "PassDepCode";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Address";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "Sex";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new DataColumn[] {
            this.dataColumn9,
            this.dataColumn10});
            this.dataTable2.TableName = "Successor";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "FIO";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "BirthDate";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new DataColumn[] {
            this.dataColumn11});
            this.dataTable3.TableName = "Executor1";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "FIO";
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new DataColumn[] {
            this.dataColumn12});
            this.dataTable4.TableName = "Executor2";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "FIO";
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new DataColumn[] {
            this.dataColumn13});
            this.dataTable5.TableName = "Executor3";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "FIO";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(220, 16);
            this.label18.Name = "label18";
            this.label18.Size = new Size(86, 13);
            this.label18.TabIndex = 15;
            this.label18.Text = "Дата рождения";
            // 
            // tbPersonPassDistribDate
            // 
            this.tbPersonPassDistribDate.DataBindings.Add(new Binding("Text", this.dsWill, "Person.PassDistribDate", true));
            this.tbPersonPassDistribDate.Location = new Point(134, 65);
            this.tbPersonPassDistribDate.Name = "tbPersonPassDistribDate";
            this.tbPersonPassDistribDate.ReadOnly = true;
            this.tbPersonPassDistribDate.Size = new Size(80, 20);
            this.tbPersonPassDistribDate.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(55, 68);
            this.label9.Name = "label9";
            this.label9.Size = new Size(73, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Дата выдачи";
            // 
            // tbPersonPassDepCode
            // 
            this.tbPersonPassDepCode.DataBindings.Add(new Binding("Text", this.dsWill, "Person.PassDepCode", true));
            this.tbPersonPassDepCode.Location = new Point(338, 65);
            this.tbPersonPassDepCode.Name = "tbPersonPassDepCode";
            this.tbPersonPassDepCode.ReadOnly = true;
            this.tbPersonPassDepCode.Size = new Size(72, 20);
            this.tbPersonPassDepCode.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(220, 68);
            this.label8.Name = "label8";
            this.label8.Size = new Size(107, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Код подразделения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 94);
            this.label5.Name = "label5";
            this.label5.Size = new Size(38, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Адрес";
            // 
            // tbPersonPassAddress
            // 
            this.tbPersonPassAddress.DataBindings.Add(new Binding("Text", this.dsWill, "Person.Address", true));
            this.tbPersonPassAddress.Location = new Point(55, 91);
            this.tbPersonPassAddress.Name = "tbPersonPassAddress";
            this.tbPersonPassAddress.ReadOnly = true;
            this.tbPersonPassAddress.Size = new Size(355, 20);
            this.tbPersonPassAddress.TabIndex = 9;
            // 
            // tbPersonPassDistribWho
            // 
            this.tbPersonPassDistribWho.DataBindings.Add(new Binding("Text", this.dsWill, "Person.PassDistribWho", true));
            this.tbPersonPassDistribWho.Location = new Point(266, 39);
            this.tbPersonPassDistribWho.Name = "tbPersonPassDistribWho";
            this.tbPersonPassDistribWho.ReadOnly = true;
            this.tbPersonPassDistribWho.Size = new Size(144, 20);
            this.tbPersonPassDistribWho.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(220, 42);
            this.label4.Name = "label4";
            this.label4.Size = new Size(40, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Выдан";
            // 
            // tbPersonPassNumber
            // 
            this.tbPersonPassNumber.DataBindings.Add(new Binding("Text", this.dsWill, "Person.PassNumber", true));
            this.tbPersonPassNumber.Location = new Point(165, 39);
            this.tbPersonPassNumber.Name = "tbPersonPassNumber";
            this.tbPersonPassNumber.ReadOnly = true;
            this.tbPersonPassNumber.Size = new Size(49, 20);
            this.tbPersonPassNumber.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(141, 42);
            this.label3.Name = "label3";
            this.label3.Size = new Size(18, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "№";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Паспорт: серия";
            // 
            // tbPersonPassSeria
            // 
            this.tbPersonPassSeria.DataBindings.Add(new Binding("Text", this.dsWill, "Person.PassSeria", true));
            this.tbPersonPassSeria.Location = new Point(98, 39);
            this.tbPersonPassSeria.Name = "tbPersonPassSeria";
            this.tbPersonPassSeria.ReadOnly = true;
            this.tbPersonPassSeria.Size = new Size(37, 20);
            this.tbPersonPassSeria.TabIndex = 3;
            // 
            // tbPersonFIO
            // 
            this.tbPersonFIO.DataBindings.Add(new Binding("Text", this.dsWill, "Person.FIO", true));
            this.tbPersonFIO.Location = new Point(55, 13);
            this.tbPersonFIO.Name = "tbPersonFIO";
            this.tbPersonFIO.ReadOnly = true;
            this.tbPersonFIO.Size = new Size(159, 20);
            this.tbPersonFIO.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ф.И.О.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.llSucc);
            this.groupBox2.Controls.Add(this.dtpSuccBirthDate);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.tbSuccFIO);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Location = new Point(12, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(417, 76);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Наследник";
            // 
            // llSucc
            // 
            this.llSucc.AutoSize = true;
            this.llSucc.Location = new Point(305, 0);
            this.llSucc.Name = "llSucc";
            this.llSucc.Size = new Size(105, 13);
            this.llSucc.TabIndex = 17;
            this.llSucc.TabStop = true;
            this.llSucc.Text = "Выбрать из списка";
            this.llSucc.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llSucc_LinkClicked);
            // 
            // dtpSuccBirthDate
            // 
            this.dtpSuccBirthDate.DataBindings.Add(new Binding("Value", this.dsWill, "Successor.BirthDate", true));
            this.dtpSuccBirthDate.Location = new Point(98, 45);
            this.dtpSuccBirthDate.Name = "dtpSuccBirthDate";
            this.dtpSuccBirthDate.Size = new Size(312, 20);
            this.dtpSuccBirthDate.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 48);
            this.label6.Name = "label6";
            this.label6.Size = new Size(86, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Дата рождения";
            // 
            // tbSuccFIO
            // 
            this.tbSuccFIO.DataBindings.Add(new Binding("Text", this.dsWill, "Successor.FIO", true));
            this.tbSuccFIO.Location = new Point(98, 19);
            this.tbSuccFIO.Name = "tbSuccFIO";
            this.tbSuccFIO.Size = new Size(312, 20);
            this.tbSuccFIO.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(49, 22);
            this.label15.Name = "label15";
            this.label15.Size = new Size(43, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Ф.И.О.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.llExe3);
            this.groupBox3.Controls.Add(this.tbExeFIO3);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.llExe2);
            this.groupBox3.Controls.Add(this.tbExeFIO2);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.llExe1);
            this.groupBox3.Controls.Add(this.tbExeFIO1);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new Point(12, 218);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(417, 104);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Исполнители";
            // 
            // llExe3
            // 
            this.llExe3.AutoSize = true;
            this.llExe3.Location = new Point(305, 74);
            this.llExe3.Name = "llExe3";
            this.llExe3.Size = new Size(105, 13);
            this.llExe3.TabIndex = 23;
            this.llExe3.TabStop = true;
            this.llExe3.Text = "Выбрать из списка";
            this.llExe3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llExe3_LinkClicked);
            // 
            // tbExeFIO3
            // 
            this.tbExeFIO3.DataBindings.Add(new Binding("Text", this.dsWill, "Executor3.FIO", true));
            this.tbExeFIO3.Location = new Point(67, 71);
            this.tbExeFIO3.Name = "tbExeFIO3";
            this.tbExeFIO3.Size = new Size(239, 20);
            this.tbExeFIO3.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(6, 74);
            this.label11.Name = "label11";
            this.label11.Size = new Size(55, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "3. Ф.И.О.";
            // 
            // llExe2
            // 
            this.llExe2.AutoSize = true;
            this.llExe2.Location = new Point(305, 48);
            this.llExe2.Name = "llExe2";
            this.llExe2.Size = new Size(105, 13);
            this.llExe2.TabIndex = 20;
            this.llExe2.TabStop = true;
            this.llExe2.Text = "Выбрать из списка";
            this.llExe2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llExe2_LinkClicked);
            // 
            // tbExeFIO2
            // 
            this.tbExeFIO2.DataBindings.Add(new Binding("Text", this.dsWill, "Executor2.FIO", true));
            this.tbExeFIO2.Location = new Point(67, 45);
            this.tbExeFIO2.Name = "tbExeFIO2";
            this.tbExeFIO2.Size = new Size(239, 20);
            this.tbExeFIO2.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 48);
            this.label7.Name = "label7";
            this.label7.Size = new Size(55, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "2. Ф.И.О.";
            // 
            // llExe1
            // 
            this.llExe1.AutoSize = true;
            this.llExe1.Location = new Point(305, 22);
            this.llExe1.Name = "llExe1";
            this.llExe1.Size = new Size(105, 13);
            this.llExe1.TabIndex = 17;
            this.llExe1.TabStop = true;
            this.llExe1.Text = "Выбрать из списка";
            this.llExe1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llExe1_LinkClicked);
            // 
            // tbExeFIO1
            // 
            this.tbExeFIO1.DataBindings.Add(new Binding("Text", this.dsWill, "Executor1.FIO", true));
            this.tbExeFIO1.Location = new Point(67, 19);
            this.tbExeFIO1.Name = "tbExeFIO1";
            this.tbExeFIO1.Size = new Size(239, 20);
            this.tbExeFIO1.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(6, 22);
            this.label10.Name = "label10";
            this.label10.Size = new Size(55, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "1. Ф.И.О.";
            // 
            // button2
            // 
            this.button2.Location = new Point(354, 328);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Закрыть";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(273, 328);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // fmWillForMinor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(441, 361);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmWillForMinor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Параметры завещания";
            this.Load += new EventHandler(this.fmWillForMinor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dsWill)).EndInit();
            ((ISupportInitialize)(this.dataTable1)).EndInit();
            ((ISupportInitialize)(this.dataTable2)).EndInit();
            ((ISupportInitialize)(this.dataTable3)).EndInit();
            ((ISupportInitialize)(this.dataTable4)).EndInit();
            ((ISupportInitialize)(this.dataTable5)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
