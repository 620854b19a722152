/*
 * Collects a family list and a paper size before a card is built. The constructor fills the two
 * tables in dsFamily: Relations from BOOK_RELATIONSHIP_TO_FIRST with a blank row in front, then
 * Family from the caller's query. The grid binds to Family and shows FIO as text and
 * FAMILYRELATION as a combo whose items and stored values are both Relations.Title. OK and Cancel
 * close the form through their DialogResult settings, after which callers read the edited rows and
 * the checked radio button.
 */
namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    using System.Data;
    using IXDARIA.Core.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using IXDARIA.Core.Controls;
    using IXDARIA.Core.Database;

    /// <summary>
    /// Family members grid whose relation column is a combo box fed by the Relations table; callers
    /// read dsFamily and the size buttons after OK.
    /// </summary>
    public class fmWarFamilyList : Form
    {
        /// <summary>
        /// InitializeComponent does not assign this, so Dispose skips its branch and only
        /// base.Dispose runs.
        /// </summary>
        private IContainer components = null;

        private ixdariaButton btOK;        
        private DataColumn dataColumn1;
        private DataColumn dataColumn10;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn2;
        private DataColumn dataColumn20;
        private DataColumn dataColumn3;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn4;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataTable dataTable2;
        private DataTable dtFamily;
        public DataSet dsFamily;
        private DataGridViewTextBoxColumn fIODataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        private Label label3;
        private DataGridView dgvFamily;
        private ixdariaSeparator vistaSeparator4;
        private ixdariaButton btClose;
        private ixdariaSeparator ixdariaSeparator1;
        private Label label1;
        /// <summary>
        /// Unlike fmCardDialog, this form starts with A4 checked.
        /// </summary>
        public RadioButton rbSize230;
        /// <summary>
        /// Both radio buttons sit directly on the form, so checking one unchecks the other.
        /// </summary>
        public RadioButton rbSizeA4;

        /// <summary>
        /// familyListQuery must return columns named as in the Family table; FAMILYRELATION values
        /// absent from Relations make the combo cell raise DataError.
        /// </summary>
        public fmWarFamilyList(string familyListQuery, FbDatabase database)
        {
            // Must run first: it creates dsFamily and its Family and Relations tables, which the
            // later lines look up by name.
            this.InitializeComponent();

            WaitForm.Show("Загрузка параметров справки. Пожалуйста подождите...");

            // Empties the rows of every table in the set, so Relations holds only what is loaded
            // next.
            this.dsFamily.Clear();
            // Column lookup by name ignores case, so TITLE resolves to the Title column.
            this.dsFamily.Tables["Relations"].Load(database.ExecuteSQL("SELECT TITLE FROM BOOK_RELATIONSHIP_TO_FIRST;"));


            // A blank first entry lets members without a relation display, and lets the user clear
            // a relation.
            DataRow row = this.dsFamily.Tables["Relations"].NewRow();
                    row["TITLE"] = "";
            // Inserting at index 0 puts the blank ahead of the loaded titles, e.g. loaded A, B
            // give combo items "", A, B.
            this.dsFamily.Tables["Relations"].Rows.InsertAt(row, 0);

            this.dsFamily.Tables["Family"].Clear();
            // Only FIO and FAMILYRELATION are shown; the other loaded columns stay in the table
            // for callers.
            this.dsFamily.Tables["Family"].Load(database.ExecuteSQL(familyListQuery));
     

            WaitForm.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is false, so the grid shows just its two declared columns, and
        /// EditOnEnter opens a cell's editor on first click.
        /// </summary>
        private void InitializeComponent()
        {
            this.dsFamily = new DataSet();
            this.dtFamily = new DataTable();
            this.dataColumn16 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dataColumn18 = new DataColumn();
            this.dataColumn19 = new DataColumn();
            this.dataColumn20 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn31 = new DataColumn();
            this.dataColumn32 = new DataColumn();
            this.dataColumn43 = new DataColumn();
            this.dataColumn44 = new DataColumn();
            this.dataTable2 = new DataTable();
            this.dataColumn12 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.btOK = new ixdariaButton();
            this.dataColumn15 = new DataColumn();
            this.dgvFamily = new DataGridView();
            this.fIODataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewComboBoxColumn();
            this.vistaSeparator4 = new ixdariaSeparator();
            this.label3 = new Label();
            this.btClose = new ixdariaButton();
            this.ixdariaSeparator1 = new ixdariaSeparator();
            this.label1 = new Label();
            this.rbSize230 = new RadioButton();
            this.rbSizeA4 = new RadioButton();
            ((ISupportInitialize)(this.dsFamily)).BeginInit();
            ((ISupportInitialize)(this.dtFamily)).BeginInit();
            ((ISupportInitialize)(this.dataTable2)).BeginInit();
            ((ISupportInitialize)(this.dgvFamily)).BeginInit();
            base.SuspendLayout();
            this.dsFamily.DataSetName = "NewDataSet";
            this.dsFamily.Tables.AddRange(new DataTable[] { this.dtFamily, this.dataTable2 });
            this.dtFamily.Columns.AddRange(new DataColumn[] { this.dataColumn16, this.dataColumn17, this.dataColumn18, this.dataColumn19, this.dataColumn20, this.dataColumn13, this.dataColumn31, this.dataColumn32, this.dataColumn43, this.dataColumn44 });
            this.dtFamily.TableName = "Family";
            this.dataColumn16.ColumnName = "FIO";
            this.dataColumn17.ColumnName = "HEADRELATION";
            this.dataColumn18.ColumnName = "FAMILYRELATION";
            this.dataColumn19.ColumnName = "BIRTHDATE";
            this.dataColumn20.ColumnName = "OTHER";
            this.dataColumn13.ColumnName = "BIRTHPLACE";
            this.dataColumn31.ColumnName = "TEMPFALL";
            this.dataColumn32.ColumnName = "WORKPLACE";
            this.dataColumn43.ColumnName = "ID";
            this.dataColumn44.ColumnName = "WORKTEACH";
            this.dataTable2.Columns.AddRange(new DataColumn[] { this.dataColumn12 });
            this.dataTable2.TableName = "Relations";
            this.dataColumn12.ColumnName = "Title";
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = Color.Gainsboro;
            this.btOK.Cursor = Cursors.Hand;
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            this.btOK.ForeColor = Color.Black;
            this.btOK.GlowColor = Color.FromArgb(0xff, 0x80, 0);
            this.btOK.InnerBorderColor = Color.DimGray;
            this.btOK.Location = new Point(0xb2, 420);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = Color.WhiteSmoke;
            this.btOK.Size = new Size(0x4b, 0x18);
            this.btOK.TabIndex = 0x21;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.dataColumn15.ColumnName = "ID";
            this.dgvFamily.AllowUserToAddRows = false;
            this.dgvFamily.AllowUserToDeleteRows = false;
            this.dgvFamily.AllowUserToResizeRows = false;
            this.dgvFamily.AutoGenerateColumns = false;
            this.dgvFamily.BackgroundColor = Color.White;
            this.dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewCellStyle1.BackColor = SystemColors.Control;
            this.dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            this.dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            this.dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            this.dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            this.dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvFamily.ColumnHeadersDefaultCellStyle = this.dataGridViewCellStyle1;
            this.dgvFamily.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFamily.Columns.AddRange(new DataGridViewColumn[] { this.fIODataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2 });
            this.dgvFamily.DataMember = "Family";
            this.dgvFamily.DataSource = this.dsFamily;
            this.dgvFamily.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvFamily.Location = new Point(6, 0x13);
            this.dgvFamily.Name = "dgvFamily";
            this.dgvFamily.RowHeadersVisible = false;
            this.dgvFamily.RowTemplate.Height = 0x13;
            this.dgvFamily.Size = new Size(0x1f6, 0x166);
            this.dgvFamily.TabIndex = 0x11;
            this.fIODataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.fIODataGridViewTextBoxColumn1.DataPropertyName = "FIO";
            this.fIODataGridViewTextBoxColumn1.FillWeight = 50f;
            this.fIODataGridViewTextBoxColumn1.HeaderText = "ФИО";
            this.fIODataGridViewTextBoxColumn1.Name = "fIODataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FAMILYRELATION";
            this.dataGridViewTextBoxColumn2.DataSource = this.dataTable2;
            this.dataGridViewTextBoxColumn2.DisplayMember = "Title";
            this.dataGridViewTextBoxColumn2.FillWeight = 25f;
            this.dataGridViewTextBoxColumn2.HeaderText = "Отношение к призывнику";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn2.ValueMember = "Title";
            this.vistaSeparator4.BackColor = Color.FromArgb(0x65, 0x93, 0xcf);
            this.vistaSeparator4.ForeColor = Color.FromArgb(0xab, 0xbc, 0xcd);
            this.vistaSeparator4.Location = new Point(6, 0x19d);
            this.vistaSeparator4.Name = "vistaSeparator4";
            this.vistaSeparator4.Orientation = Orientation.Horizontal;
            this.vistaSeparator4.SeparatorTheme = ixdariaControlThemeColor.Lighter;
            this.vistaSeparator4.Size = new Size(0x1f6, 1);
            this.vistaSeparator4.TabIndex = 0x20;
            this.vistaSeparator4.TabStop = false;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.label3.Location = new Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x5e, 13);
            this.label3.TabIndex = 0x10;
            this.label3.Text = "Состав семьи:";
            this.btClose.AnimationLength = 100;
            this.btClose.BackColor = Color.Gainsboro;
            this.btClose.Cursor = Cursors.Hand;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            this.btClose.ForeColor = Color.Black;
            this.btClose.GlowColor = Color.FromArgb(0xff, 0x80, 0);
            this.btClose.InnerBorderColor = Color.DimGray;
            this.btClose.Location = new Point(0x103, 420);
            this.btClose.Name = "btClose";
            this.btClose.OuterBorderColor = Color.WhiteSmoke;
            this.btClose.Size = new Size(0x4b, 0x18);
            this.btClose.TabIndex = 0x22;
            this.btClose.Text = "Отмена";
            this.btClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ixdariaSeparator1.BackColor = Color.FromArgb(0x65, 0x93, 0xcf);
            this.ixdariaSeparator1.ForeColor = Color.FromArgb(0xab, 0xbc, 0xcd);
            this.ixdariaSeparator1.Location = new Point(6, 0x17f);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = Orientation.Horizontal;
            this.ixdariaSeparator1.SeparatorTheme = ixdariaControlThemeColor.Lighter;
            this.ixdariaSeparator1.Size = new Size(0x1f6, 1);
            this.ixdariaSeparator1.TabIndex = 0x23;
            this.ixdariaSeparator1.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.label1.Location = new Point(6, 0x188);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x66, 13);
            this.label1.TabIndex = 0x24;
            this.label1.Text = "Размер бумаги:";
            this.rbSize230.AutoSize = true;
            this.rbSize230.Location = new Point(0x10b, 390);
            this.rbSize230.Name = "rbSize230";
            this.rbSize230.Size = new Size(0x43, 0x11);
            this.rbSize230.TabIndex = 0x25;
            this.rbSize230.Text = "160х230";
            this.rbSize230.UseVisualStyleBackColor = true;
            this.rbSizeA4.AutoSize = true;
            this.rbSizeA4.Checked = true;
            this.rbSizeA4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbSizeA4.Location = new Point(0x72, 390);
            this.rbSizeA4.Name = "rbSizeA4";
            this.rbSizeA4.Size = new Size(0x99, 0x11);
            this.rbSizeA4.TabIndex = 0x26;
            this.rbSizeA4.TabStop = true;
            this.rbSizeA4.Text = "А4 (с линиями отреза)";
            this.rbSizeA4.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x201, 0x1c3);
            base.Controls.Add(this.rbSizeA4);
            base.Controls.Add(this.rbSize230);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.ixdariaSeparator1);
            base.Controls.Add(this.btClose);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.dgvFamily);
            base.Controls.Add(this.vistaSeparator4);
            base.Controls.Add(this.btOK);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(0x1a9, 350);
            base.Name = "fmWarFamilyList";
            base.Padding = new Padding(3);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Карточка первичного воинского учета призывника";
            ((ISupportInitialize)(this.dsFamily)).EndInit();
            ((ISupportInitialize)(this.dtFamily)).EndInit();
            ((ISupportInitialize)(this.dataTable2)).EndInit();
            ((ISupportInitialize)(this.dgvFamily)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
