/*
 * Lets a user edit one person's places of study. All rows sit in dst.PERSON_TEACHING and are split
 * by two binding sources over that table: bs (archived <> 1) feeds the date, place, school-type
 * and grade fields, and bsArchive (archived = 1) feeds the read-only grid. The host must set
 * Database and call InitComponent once before anything else. InitComponent loads the BOOK_EDUCORG
 * lookup, creates the adapter and runs UpdateComponent, which the host then calls again for each
 * new person. Rows stay in edit mode between saves: SaveComponent ends the edits, sends the table
 * and reopens the rows. Archiving flags the current row, saves it and adds a blank row for the
 * next entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.MP;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Panel for a resident's current place of study plus an archive of earlier ones.
    /// </summary>
    [Component("IXDARIA.PKniga.Person.Teaching", "Учащемуся", "")]
    public class Teaching : Form, IFormComponent
    {
        private FbDatabase _Database;
        private ComponentContainer _ComponentContainer;
        /// <summary>
        /// Guards InitComponent, so the lookup load and adapter creation run once per form
        /// instance.
        /// </summary>
        private bool inited = false;

        /// <summary>
        /// Created only by CreateAdapters, yet UpdateComponent and SaveComponent both use it, so
        /// neither may run before InitComponent.
        /// </summary>
        private dstTeachingTableAdapters.tbaPERSON_TEACHING tba;
        /// <summary>
        /// The raw Params[1] value, copied into person_id of each blank row that AddNewRow creates.
        /// </summary>
        object personID;

        /// <summary>
        /// Set by UpdateComponent: false when no person id is given, which makes ShowComponent hide
        /// the panel instead of showing it.
        /// </summary>
        bool canShow = true;

        private IContainer components = null;
        private ixdariaHeaderPanel vistaHeaderPanel1;
        private Label label1;
        private ixdariaDateTimePicker dtpDate;
        private Label label2;
        private TextBox tbPlace;
        private Label label3;
        private ixdariaComboBox cboxTT;
        private TextBox tbGrade;
        private Label label4;
        private ixdariaGroupBox vistaGroupBox1;
        private DataGridView dgv;
        private ixdariaButton btEduDel;
        private dstTeaching dst;
        private BindingSource bs;
        private BindingSource bsArchive;
        private DataGridViewTextBoxColumn tECHDATEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tEACHPLACEDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn eDUCORGIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gRADEDataGridViewTextBoxColumn;
        private ixdariaColoredLinkLabel vlDocArch;

        public Teaching()
        {
            InitializeComponent();
            // Mono binds a grid's columns only to a data source given after the form's initialisation
            this.dgv.DataSource = this.bsArchive;
            // Mono's combo cell shows its value as it is: the kind of school is shown by its title from BOOK_EDUCORG
            IXDARIA.Core.Forms.ControlsService.NameComboValues(dgv);
        }

        #region IFormComponent Members

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public string ControllerPath
        {
            get { return ""; }
        }

        public FbDatabase Database
        {
            get
            {
                return _Database;
            }
            set
            {
                _Database = value;
            }
        }

        public void ShowComponent()
        {
            // Position and size are taken from the container on every call, so the panel follows
            // the container's current layout.
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;
            if (canShow)
            {
                base.Show();
                // Mono selects the list's first kind of school when the list is first shown: the person's own is read again
                this.cboxTT.DataBindings["SelectedValue"].ReadValue();
            }
            else this.Hide();
            // Runs whether the panel was shown or hidden.
            this.BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // A Form must stop being top-level before it can be placed inside another control.
            this.TopLevel = false;
            this.Parent = parent;
        }

        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Person.Teaching"; }
        }

        public string ComponentText
        {
            get { return "Учащемуся"; }
        }

        public bool InitComponent(params object[] Params)
        {
            // Runs once; later data changes go through UpdateComponent.
            if (!inited)
            {
                //Create Adapters
                LoadBooks();
                // The adapter must exist before UpdateComponent uses it.
                CreateAdapters();
                //Prepare form data
                UpdateComponent(Params);
                //Initialize complete
                inited = true;
            }
            return true;
        }

        void LoadBooks()
        {
            dstTeachingTableAdapters.tbaBOOK_EDUCORG tba = new dstTeachingTableAdapters.tbaBOOK_EDUCORG();
            tba.Connection = Database.Connection;
            // Shares the caller's connection and transaction so reads see uncommitted changes.
            tba.Transaction = Database.Transaction;
            // Filled before the first UpdateComponent, so the combo box and the grid's combo
            // column can turn EDUCORG_ID values into titles.
            tba.Fill(dst.BOOK_EDUCORG);
            // Only the adapter is released; the rows it filled stay in dst.
            tba.Dispose();
        }

        void CreateAdapters()
        {
            tba = new dstTeachingTableAdapters.tbaPERSON_TEACHING();
            tba.Connection = Database.Connection;
            tba.Transaction = Database.Transaction;
        }

        public bool UpdateComponent(params object[] Params)
        {
            // Params[1] carries the person id; null hides the panel and skips loading.
            personID = Params[1];
            if (personID == null)
            {
                canShow = false;
                // Returns before SaveComponent, so edits still pending in the table are kept until
                // a later call that has an id.
                return false;
            }
            else
                canShow = true;
            // Flush pending edits (including a previous person's rows) to the database before
            // refilling the table for the new person.
            SaveComponent();
            // The id must parse as an int, otherwise this throws FormatException.
            tba.Fill(dst.PERSON_TEACHING, int.Parse(personID.ToString()));
            
            // Runs after the fill, so bs.Count reflects only this person's current rows.
            AddNewRow();

            // Puts the freshly filled rows and any blank row into the edit state that
            // SaveComponent expects.
            BeginEdit();
            ComponentContainer.InvokeMethod("SetPanelEditingPermissions", this);
            return true;
        }

        private void AddNewRow()
        {
            // bs is filtered to non-archived rows, so a blank entry is added only when the person
            // has no current entry, even if archived ones exist.
            if (bs.Count == 0)
            {
                var row = dst.PERSON_TEACHING.Rows.Add();
                // The key comes from the database generator, so the row already has its id before
                // its first Update.
                row["id"] = Database.GenID("gen_person_teaching_id");
                row["person_id"] = personID;
                // Zero keeps the new row in bs and out of the archive list.
                row["archived"] = 0;
            }
        }

        private void BeginEdit()
        {
            foreach (DataRow row in dst.PERSON_TEACHING.Rows)
            {
                row.BeginEdit();
            }
        }

        private void EndEdit()
        {
            foreach (DataRow row in dst.PERSON_TEACHING.Rows)
            {
                row.EndEdit();
            }
        }

        public bool SaveComponent(params object[] Params)
        {
            // Rows are kept in edit mode between saves; EndEdit commits the proposed values so
            // Update sends them, and BeginEdit reopens the rows afterwards.
            EndEdit();
            // Sends inserts, changes and deletions for every row in the table, archived rows
            // included.
            tba.Update(dst.PERSON_TEACHING);
            BeginEdit();
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return string.Empty;
        }
        #endregion

        private void btArchive_Click(object sender, EventArgs e)
        {
            // Archiving needs a date and a non-blank place; a place of "   " trims to empty and is
            // refused.
            if (dtpDate.Value == null || dtpDate.Value == DBNull.Value || tbPlace.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Нет данных для отправки в архив!",
                    "Отправка в архив", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Setting archived to 1 moves the row out of bs (filter "archived <> 1") and into
            // bsArchive (filter "archived = 1"), so it leaves the edit fields and appears in the
            // grid.
            if (bs.Count != 0)
                (((DataRowView)bs.Current)).Row["archived"] = 1;

            // Stores the archived flag right away. The blank row added below is stored only on the
            // next SaveComponent.
            SaveComponent();

            BeginEdit();
            // The archived row no longer counts in bs, so this adds a fresh blank entry for the
            // next place of study.
            AddNewRow();
            // Makes the fields and the grid re-read their rows after one row moved between the two
            // filtered views.
            bs.ResetCurrentItem();
            bsArchive.ResetCurrentItem();
            dgv.Update();
            dgv.Refresh();
        }

        private void btEduDel_Click(object sender, EventArgs e)
        {
            // Asks only when the grid has a row. RemoveCurrent deletes the current archived row
            // from the table, and the next SaveComponent sends that deletion.
            if (bsArchive.Count != 0 && (MessageBox.Show("Удалить запись из архива?", "Удаление",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes))
                bsArchive.RemoveCurrent();
        }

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
        /// Binds the four edit fields to bs. The grid's columns are read-only, and its data source
        /// is set in the constructor rather than here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dst = new IXDARIA.SysaVio.PKniga.FormsPerson.dstTeaching();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPlace = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboxTT = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.tbGrade = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.vistaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.btEduDel = new IXDARIA.Core.Controls.ixdariaButton();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.tECHDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEACHPLACEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eDUCORGIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.gRADEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsArchive = new System.Windows.Forms.BindingSource(this.components);
            this.vlDocArch = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            this.vistaGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArchive)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Укажите место обучения жителя хозяйства...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(1, 1);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(623, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Учащемуся";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(102, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Дата:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "TECH_DATE", true));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(138, 47);
            this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.Size = new System.Drawing.Size(83, 20);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.Value = new System.DateTime(2009, 2, 26, 12, 9, 10, 830);
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "PERSON_TEACHING";
            this.bs.Filter = "archived <> 1";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstTeaching";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Место обучения:";
            // 
            // tbPlace
            // 
            this.tbPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "TEACH_PLACE", true));
            this.tbPlace.Location = new System.Drawing.Point(138, 73);
            this.tbPlace.Name = "tbPlace";
            this.tbPlace.Size = new System.Drawing.Size(483, 20);
            this.tbPlace.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Тип учебного заведения:";
            // 
            // cboxTT
            // 
            this.cboxTT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxTT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxTT.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs, "EDUCORG_ID", true));
            this.cboxTT.DataSource = this.dst.Tables["BOOK_EDUCORG"];
            this.cboxTT.DisplayMember = "TITLE";
            this.cboxTT.FormattingEnabled = true;
            this.cboxTT.Location = new System.Drawing.Point(138, 99);
            this.cboxTT.Name = "cboxTT";
            this.cboxTT.Size = new System.Drawing.Size(483, 21);
            this.cboxTT.TabIndex = 6;
            this.cboxTT.ValueMember = "ID";
            // 
            // tbGrade
            // 
            this.tbGrade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "GRADE", true));
            this.tbGrade.Location = new System.Drawing.Point(138, 126);
            this.tbGrade.Name = "tbGrade";
            this.tbGrade.Size = new System.Drawing.Size(83, 20);
            this.tbGrade.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(68, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Класс/Курс:";
            // 
            // vistaGroupBox1
            // 
            this.vistaGroupBox1.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox1.Controls.Add(this.btEduDel);
            this.vistaGroupBox1.Controls.Add(this.dgv);
            this.vistaGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox1.Location = new System.Drawing.Point(4, 181);
            this.vistaGroupBox1.Name = "vistaGroupBox1";
            this.vistaGroupBox1.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.vistaGroupBox1.Size = new System.Drawing.Size(617, 412);
            this.vistaGroupBox1.TabIndex = 10;
            this.vistaGroupBox1.Text = "Предыдущие места обучения";
            // 
            // btEduDel
            // 
            this.btEduDel.AnimationLength = 100;
            this.btEduDel.BackColor = System.Drawing.Color.Gainsboro;
            this.btEduDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEduDel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEduDel.ForeColor = System.Drawing.Color.Black;
            this.btEduDel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btEduDel.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.delete;
            this.btEduDel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btEduDel.Location = new System.Drawing.Point(372, 383);
            this.btEduDel.Name = "btEduDel";
            this.btEduDel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btEduDel.Size = new System.Drawing.Size(240, 24);
            this.btEduDel.TabIndex = 1;
            this.btEduDel.Text = "Удалить место обучения из архива";
            this.btEduDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEduDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEduDel.Click += new System.EventHandler(this.btEduDel_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tECHDATEDataGridViewTextBoxColumn,
            this.tEACHPLACEDataGridViewTextBoxColumn,
            this.eDUCORGIDDataGridViewTextBoxColumn,
            this.gRADEDataGridViewTextBoxColumn});
            this.dgv.Location = new System.Drawing.Point(5, 19);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(607, 358);
            this.dgv.TabIndex = 0;
            // 
            // tECHDATEDataGridViewTextBoxColumn
            // 
            this.tECHDATEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tECHDATEDataGridViewTextBoxColumn.DataPropertyName = "TECH_DATE";
            this.tECHDATEDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.tECHDATEDataGridViewTextBoxColumn.Name = "tECHDATEDataGridViewTextBoxColumn";
            this.tECHDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tECHDATEDataGridViewTextBoxColumn.Width = 62;
            // 
            // tEACHPLACEDataGridViewTextBoxColumn
            // 
            this.tEACHPLACEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tEACHPLACEDataGridViewTextBoxColumn.DataPropertyName = "TEACH_PLACE";
            this.tEACHPLACEDataGridViewTextBoxColumn.HeaderText = "Место обучения";
            this.tEACHPLACEDataGridViewTextBoxColumn.Name = "tEACHPLACEDataGridViewTextBoxColumn";
            this.tEACHPLACEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tEACHPLACEDataGridViewTextBoxColumn.Width = 115;
            // 
            // eDUCORGIDDataGridViewTextBoxColumn
            // 
            this.eDUCORGIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.eDUCORGIDDataGridViewTextBoxColumn.DataPropertyName = "EDUCORG_ID";
            this.eDUCORGIDDataGridViewTextBoxColumn.DataSource = this.dst.Tables["BOOK_EDUCORG"];
            this.eDUCORGIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.eDUCORGIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.eDUCORGIDDataGridViewTextBoxColumn.HeaderText = "Тип учебного заведения";
            this.eDUCORGIDDataGridViewTextBoxColumn.Name = "eDUCORGIDDataGridViewTextBoxColumn";
            this.eDUCORGIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.eDUCORGIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eDUCORGIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.eDUCORGIDDataGridViewTextBoxColumn.ValueMember = "ID";
            this.eDUCORGIDDataGridViewTextBoxColumn.Width = 157;
            // 
            // gRADEDataGridViewTextBoxColumn
            // 
            this.gRADEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gRADEDataGridViewTextBoxColumn.DataPropertyName = "GRADE";
            this.gRADEDataGridViewTextBoxColumn.HeaderText = "Класс/Курс";
            this.gRADEDataGridViewTextBoxColumn.Name = "gRADEDataGridViewTextBoxColumn";
            this.gRADEDataGridViewTextBoxColumn.ReadOnly = true;
            this.gRADEDataGridViewTextBoxColumn.Width = 95;
            // 
            // bsArchive
            // 
            this.bsArchive.DataSource = this.dst;
            this.bsArchive.DataMember = "PERSON_TEACHING";
            this.bsArchive.Filter = "archived = 1";
            // 
            // vlDocArch
            // 
            this.vlDocArch.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(102)))), ((int)(((byte)(211)))));
            this.vlDocArch.AutoSize = true;
            this.vlDocArch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vlDocArch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vlDocArch.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.calendar_add;
            this.vlDocArch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vlDocArch.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vlDocArch.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(102)))), ((int)(((byte)(211)))));
            this.vlDocArch.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vlDocArch.Location = new System.Drawing.Point(431, 151);
            this.vlDocArch.Name = "vlDocArch";
            this.vlDocArch.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.vlDocArch.Size = new System.Drawing.Size(185, 15);
            this.vlDocArch.TabIndex = 9;
            this.vlDocArch.TabStop = true;
            this.vlDocArch.Text = "Поместить данные в архив";
            this.vlDocArch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vlDocArch.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vlDocArch.Click += new System.EventHandler(this.btArchive_Click);
            // 
            // Teaching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 597);
            this.Controls.Add(this.vlDocArch);
            this.Controls.Add(this.vistaGroupBox1);
            this.Controls.Add(this.tbGrade);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboxTT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbPlace);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Teaching";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            this.vistaGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArchive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
