/*
 * A filter panel whose controls all edit one row of the tpMovables table through
 * tpMovablesBindingSource. InitFilter loads the category and operation lookup tables using the
 * shared database connection and transaction, then seeds that row. GetFilter hands the row and its
 * column names to the base class to build the filter. Each clear action resets both the control
 * and its bound column. The owner picker ofvVL reports selections and clears to the base class
 * through DoOwnerSelectFilter and DoOwnerClearFilter. InitFilter must run before GetFilter,
 * because GetFilter reads Rows[0].
 */
using System;
using System.Data;
using IXDARIA.SysaVio.MP.Properties;
using IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters;

namespace IXDARIA.SysaVio.MP.Filter
{
    public class MovablesFilter : AbstractFilter
    {
        public MovablesFilter()
        {
            InitializeComponent();
        }

        protected override void InitFilter()
        {
            // The categories adapter is created locally and given the same connection and
            // transaction as taOperation, so both lookups read inside the current database
            // transaction.
            FiltersTableAdapters.taCat taCat = new FiltersTableAdapters.taCat();
            taCat.Connection = Database.Connection;
            taCat.Transaction = Database.Transaction;
            // MP_BOOK_CATEGORIES feeds ctbGroup's tree, with ID as the code and NAME as the
            // display text.
            taCat.Fill(filters.MP_BOOK_CATEGORIES);

            taOperation.Connection = Database.Connection;
            taOperation.Transaction = Database.Transaction;
            taOperation.Fill(filters.MP_BOOK_OPERATION);

            //чистим
            ctbGroup.Fill(false, false);

            // Clearing before adding leaves exactly one row, so Rows[0] in GetFilter and Current
            // in the handlers refer to that row even if InitFilter runs again.
            filters.tpMovables.Clear();
            // The row starts with empty strings and a trailing 0, except for two values taken from
            // the MP owner settings.
            filters.tpMovables.AddtpMovablesRow("",
                                                "",
                                                "",
                                                "",
                                                IXDARIA.Data.AppData.Settings.MP.Owner,
                                                IXDARIA.Data.AppData.Settings.MP.OwnerIsJur,
                                                "",
                                                "",
                                                0);

            // Both owner pickers get the database here; ofvVL is bound to VL and VL_JUR, and
            // ownerFilter to OWNER and OWNER_JUR.
            ownerFilter.Init(Database);
            ofvVL.Init(Database);

            // When a default owner is configured, ofvVL is preset with it. OwnerIsJur becomes 1
            // only for the exact string "1", and any other value gives 0. UpdatePerson then
            // refreshes the person shown.
            if (!String.IsNullOrEmpty(IXDARIA.Data.AppData.Settings.MP.Owner))
            {
                ofvVL.OwnerId = IXDARIA.Data.AppData.Settings.MP.Owner;
                ofvVL.OwnerIsJur = ("1".Equals(IXDARIA.Data.AppData.Settings.MP.OwnerIsJur)) ? 1 : 0;
                ofvVL.socOwner.UpdatePerson();
            }
        }

        public override string GetFilter()
        {
            // The column names are passed to the base class in this order, so a new filter column
            // must be added both to tpMovables and to this list.
            return base.GetFilter(filters.tpMovables.Rows[0], "VL", "VL_JUR", "REGISTER_NUMBER", "OWNER", "OWNER_JUR", "OPERATION", "CATEGORIES_ID", "NAME", "SHOW_ELIMINATED");
        }

        /// <summary>
        /// Each field is reset twice, on the control and on the bound column, so the row that
        /// GetFilter reads matches the screen without waiting for the binding to push the change.
        /// </summary>
        public override void ClearFilter()
        {
            tbSharedReg.Text = "";
            (tpMovablesBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";

            ctbGroup.SelectedNode = null;
            ctbGroup.Text = "";
            (tpMovablesBindingSource.Current as DataRowView).Row["CATEGORIES_ID"] = "";

            tbModel.Text = "";
            (tpMovablesBindingSource.Current as DataRowView).Row["NAME"] = "";

            cbOperation.SelectedIndex = -1;
            cbOperation.Text = "";
            (tpMovablesBindingSource.Current as DataRowView).Row["OPERATION"] = "";

            cbExc.Checked = false;
            (tpMovablesBindingSource.Current as DataRowView).Row["SHOW_ELIMINATED"] = 0;

            // The owner controls reset themselves; if they raise doClearPerson, the handlers below
            // also blank OWNER, or VL and VL_JUR.
            ownerFilter.ClearFilter();
            ofvVL.ClearFilter();
        }

        #region Обработчики

        #region Другая недвижимость или ММ

        private void btnClearSharedReg_Click(object sender, EventArgs e)
        {
            tbSharedReg.Text = "";
            (tpMovablesBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";
        }

        private void btnClearSharedOp_Click(object sender, EventArgs e)
        {
            ctbGroup.SelectedNode = null;
            ctbGroup.Text = "";
            (tpMovablesBindingSource.Current as DataRowView).Row["CATEGORIES_ID"] = "";
        }

        /// <summary>
        /// Shared by tbSharedReg and tbModel: the sender's first button, its clear cross, is
        /// enabled only while the box holds text.
        /// </summary>
        private void tbSharedReg_TextChanged(object sender, EventArgs e)
        {
            ((Core.Controls.ixdariaTextBoxButtons)sender).Buttons[0].Enabled = ((Core.Controls.ixdariaTextBoxButtons)sender).Text != String.Empty;
        }

        /// <summary>
        /// The category box's clear button sits beside it rather than inside, so it is toggled
        /// directly here.
        /// </summary>
        private void ctbGroup_SelectedTextChanged(object sender, EventArgs e)
        {
            btnClearSharedOp.Enabled = ctbGroup.Text != String.Empty;
        }

        #endregion

        private void ownerFilter_doClearPerson(object sender, EventArgs e)
        {
            (tpMovablesBindingSource.Current as DataRowView).Row["OWNER"] = "";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            OnClearFilter();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            OnAcceptFilter();
        }

        private void tbbOperation_Click(object sender, EventArgs e)
        {
            cbOperation.SelectedIndex = -1;
            cbOperation.Text = "";
            (tpMovablesBindingSource.Current as DataRowView).Row["OPERATION"] = "";
        }

        private void textBoxButton1_Click(object sender, EventArgs e)
        {
            tbModel.Text = "";
            (tpMovablesBindingSource.Current as DataRowView).Row["NAME"] = "";
        }

        /// <summary>
        /// After VL and VL_JUR are blanked, the base class is told through DoOwnerClearFilter, with
        /// this filter passed as the source.
        /// </summary>
        private void ofvVL_doClearPerson(object sender, EventArgs e)
        {
            (tpMovablesBindingSource.Current as DataRowView).Row["VL"] = "";
            (tpMovablesBindingSource.Current as DataRowView).Row["VL_JUR"] = "";
            DoOwnerClearFilter(this);
        }

        private void ofvVL_doSelectPerson(object sender, EventArgs e)
        {
            DoOwnerSelectFilter(this, ofvVL.OwnerId, ofvVL.OwnerIsJur);
        }

        private void MovablesFilter_DoShowFilter(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Writes the owner into VL and VL_JUR and refreshes the person shown by ofvVL; ClearOwner
        /// does the reverse, setting VL to null and VL_JUR to 0.
        /// </summary>
        internal override void SetOwner(object id, int isJur)
        {
            (tpMovablesBindingSource.Current as DataRowView).Row["VL"] = id;
            (tpMovablesBindingSource.Current as DataRowView).Row["VL_JUR"] = isJur;
            ofvVL.socOwner.UpdatePerson();
        }

        internal override void ClearOwner()
        {
            (tpMovablesBindingSource.Current as DataRowView).Row["VL"] = null;
            (tpMovablesBindingSource.Current as DataRowView).Row["VL_JUR"] = 0;
            ofvVL.socOwner.UpdatePerson();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton btnClearSharedOp;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbSharedReg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaComboTreeBox ctbGroup;
        private System.Windows.Forms.BindingSource tpMovablesBindingSource;
        /// <summary>
        /// Dataset holding tpMovables and both lookup tables; the designer turns EnforceConstraints
        /// off.
        /// </summary>
        private Filters filters;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbClearReg;
        private System.Windows.Forms.Label label9;
        private OwnerFilterControl ownerFilter;
        private IXDARIA.Core.Controls.ixdariaButton btnClear;
        private IXDARIA.Core.Controls.ixdariaButton btnRefresh;
        private OwnerFilterControl ofvVL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbOperation;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbOperation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource mPBOOKOPERATIONBindingSource;
        /// <summary>
        /// The designer sets ClearBeforeFill, so refilling MP_BOOK_OPERATION replaces its rows
        /// instead of appending to them.
        /// </summary>
        private FiltersTableAdapters.taOperation taOperation;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbModel;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton textBoxButton1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbExc;

        /// <summary>
        /// The container owns both binding sources, so they are disposed here before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds tbSharedReg and tbModel Text to REGISTER_NUMBER and NAME, cbOperation
        /// SelectedValue to OPERATION with ID values, ctbGroup DataAccessor to CATEGORIES_ID, and
        /// cbExc Checked to SHOW_ELIMINATED; tbModel reuses tbSharedReg_TextChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovablesFilter));
            this.tbSharedReg = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.tbbClearReg = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.tpMovablesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.filters = new Filters();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ctbGroup = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
            this.btnClearSharedOp = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label9 = new System.Windows.Forms.Label();
            this.ownerFilter = new OwnerFilterControl();
            this.btnClear = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnRefresh = new IXDARIA.Core.Controls.ixdariaButton();
            this.ofvVL = new OwnerFilterControl();
            this.label10 = new System.Windows.Forms.Label();
            this.cbOperation = new System.Windows.Forms.ComboBox();
            this.mPBOOKOPERATIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbbOperation = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label2 = new System.Windows.Forms.Label();
            this.taOperation = new FiltersTableAdapters.taOperation();
            this.tbModel = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.textBoxButton1 = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cbExc = new System.Windows.Forms.CheckBox();
            this.tbSharedReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMovablesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).BeginInit();
            this.tbModel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSharedReg
            // 
            this.tbSharedReg.Buttons.Add(this.tbbClearReg);
            this.tbSharedReg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpMovablesBindingSource, "REGISTER_NUMBER", true));
            this.tbSharedReg.FocusSelect = false;
            this.tbSharedReg.Location = new System.Drawing.Point(3, 55);
            this.tbSharedReg.Name = "tbSharedReg";
            this.tbSharedReg.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbSharedReg.PromptForeColor = System.Drawing.Color.Silver;
            this.tbSharedReg.PromptText = "";
            this.tbSharedReg.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbSharedReg.Size = new System.Drawing.Size(194, 21);
            this.tbSharedReg.TabIndex = 1;
            this.tbSharedReg.TextChanged += new System.EventHandler(this.tbSharedReg_TextChanged);
            // 
            // tbbClearReg
            // 
            this.tbbClearReg.BackColor = System.Drawing.Color.Transparent;
            this.tbbClearReg.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbbClearReg.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbbClearReg.Enabled = false;
            this.tbbClearReg.Hint = "Очистить текущий фильтр";
            this.tbbClearReg.ImageClick = Resources.cross;
            this.tbbClearReg.ImageDisabled = Resources.cross_dis;
            this.tbbClearReg.ImageNormal = Resources.cross;
            this.tbbClearReg.ImageOver = Resources.cross_over;
            this.tbbClearReg.Location = new System.Drawing.Point(174, 0);
            this.tbbClearReg.Name = "tbbClearReg";
            this.tbbClearReg.Size = new System.Drawing.Size(16, 17);
            this.tbbClearReg.TabIndex = 0;
            this.tbbClearReg.TabStop = false;
            this.tbbClearReg.Click += new System.EventHandler(this.btnClearSharedReg_Click);
            // 
            // tpMovablesBindingSource
            // 
            this.tpMovablesBindingSource.DataMember = "tpMovables";
            this.tpMovablesBindingSource.DataSource = this.filters;
            // 
            // filters
            // 
            this.filters.DataSetName = "Filters";
            this.filters.EnforceConstraints = false;
            this.filters.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Группа:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Реестровый номер:";
            // 
            // ctbGroup
            // 
            this.ctbGroup.AbsoluteChildrenSelectableOnly = true;
            this.ctbGroup.BranchSeparator = "-";
            this.ctbGroup.CodeFormat = "000|000";
            this.ctbGroup.CodeMember = "ID";
            this.ctbGroup.DataAccessor = null;
            this.ctbGroup.DataBindings.Add(new System.Windows.Forms.Binding("DataAccessor", this.tpMovablesBindingSource, "CATEGORIES_ID", true));
            this.ctbGroup.DataSource = this.filters.MP_BOOK_CATEGORIES;
            this.ctbGroup.DisplayMember = "NAME";
            this.ctbGroup.DropDownItemsCount = 8;
            this.ctbGroup.Imagelist = null;
            this.ctbGroup.Location = new System.Drawing.Point(3, 216);
            this.ctbGroup.Name = "ctbGroup";
            this.ctbGroup.SelectedNode = null;
            this.ctbGroup.ShowFullPath = false;
            this.ctbGroup.Size = new System.Drawing.Size(178, 22);
            this.ctbGroup.TabIndex = 5;
            this.ctbGroup.ValueMember = "ID";
            // 
            // btnClearSharedOp
            // 
            this.btnClearSharedOp.BackColor = System.Drawing.Color.Transparent;
            this.btnClearSharedOp.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnClearSharedOp.Enabled = false;
            this.btnClearSharedOp.Hint = "Очистить текущий фильтр";
            this.btnClearSharedOp.ImageClick = Resources.cross;
            this.btnClearSharedOp.ImageDisabled = Resources.cross_dis;
            this.btnClearSharedOp.ImageNormal = Resources.cross;
            this.btnClearSharedOp.ImageOver = Resources.cross_over;
            this.btnClearSharedOp.Location = new System.Drawing.Point(181, 219);
            this.btnClearSharedOp.Name = "btnClearSharedOp";
            this.btnClearSharedOp.Size = new System.Drawing.Size(16, 16);
            this.btnClearSharedOp.TabIndex = 6;
            this.btnClearSharedOp.TabStop = false;
            this.btnClearSharedOp.Click += new System.EventHandler(this.btnClearSharedOp_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(3, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Правообладатель:";
            // 
            // ownerFilter
            // 
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpMovablesBindingSource, "OWNER", true));
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpMovablesBindingSource, "OWNER_JUR", true));
            this.ownerFilter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ownerFilter.Location = new System.Drawing.Point(3, 95);
            this.ownerFilter.Name = "ownerFilter";
            this.ownerFilter.OwnerId = null;
            this.ownerFilter.OwnerIsJur = 0;
            this.ownerFilter.OwnerText = "";
            this.ownerFilter.Size = new System.Drawing.Size(194, 20);
            this.ownerFilter.TabIndex = 3;
            this.ownerFilter.doClearPerson += new System.EventHandler(this.ownerFilter_doClearPerson);
            // 
            // btnClear
            // 
            this.btnClear.AnimationLength = 100;
            this.btnClear.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnClear.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnClear.Location = new System.Drawing.Point(28, 309);
            this.btnClear.Name = "btnClear";
            this.btnClear.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnClear.Size = new System.Drawing.Size(145, 23);
            this.btnClear.TabIndex = 33;
            this.btnClear.Text = "Очистить параметры";
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AnimationLength = 100;
            this.btnRefresh.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRefresh.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnRefresh.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnRefresh.Location = new System.Drawing.Point(3, 267);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Size = new System.Drawing.Size(194, 36);
            this.btnRefresh.TabIndex = 34;
            this.btnRefresh.Text = "Загрузить данные";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ofvVL
            // 
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpMovablesBindingSource, "VL", true));
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpMovablesBindingSource, "VL_JUR", true));
            this.ofvVL.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ofvVL.Location = new System.Drawing.Point(3, 16);
            this.ofvVL.Name = "ofvVL";
            this.ofvVL.OwnerId = null;
            this.ofvVL.OwnerIsJur = 0;
            this.ofvVL.OwnerText = "";
            this.ofvVL.Size = new System.Drawing.Size(194, 20);
            this.ofvVL.TabIndex = 32;
            this.ofvVL.doSelectPerson += new System.EventHandler(this.ofvVL_doSelectPerson);
            this.ofvVL.doClearPerson += new System.EventHandler(this.ofvVL_doClearPerson);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Владелец:";
            // 
            // cbOperation
            // 
            this.cbOperation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tpMovablesBindingSource, "OPERATION", true));
            this.cbOperation.DataSource = this.mPBOOKOPERATIONBindingSource;
            this.cbOperation.DisplayMember = "NAME";
            this.cbOperation.FormattingEnabled = true;
            this.cbOperation.Location = new System.Drawing.Point(3, 136);
            this.cbOperation.Name = "cbOperation";
            this.cbOperation.Size = new System.Drawing.Size(178, 21);
            this.cbOperation.TabIndex = 29;
            this.cbOperation.ValueMember = "ID";
            // 
            // mPBOOKOPERATIONBindingSource
            // 
            this.mPBOOKOPERATIONBindingSource.DataMember = "MP_BOOK_OPERATION";
            this.mPBOOKOPERATIONBindingSource.DataSource = this.filters;
            // 
            // tbbOperation
            // 
            this.tbbOperation.BackColor = System.Drawing.Color.Transparent;
            this.tbbOperation.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbbOperation.Enabled = false;
            this.tbbOperation.Hint = "Очистить текущий фильтр";
            this.tbbOperation.ImageClick = ((System.Drawing.Image)(resources.GetObject("tbbOperation.ImageClick")));
            this.tbbOperation.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("tbbOperation.ImageDisabled")));
            this.tbbOperation.ImageNormal = ((System.Drawing.Image)(resources.GetObject("tbbOperation.ImageNormal")));
            this.tbbOperation.ImageOver = ((System.Drawing.Image)(resources.GetObject("tbbOperation.ImageOver")));
            this.tbbOperation.Location = new System.Drawing.Point(181, 138);
            this.tbbOperation.Name = "tbbOperation";
            this.tbbOperation.Size = new System.Drawing.Size(16, 16);
            this.tbbOperation.TabIndex = 30;
            this.tbbOperation.TabStop = false;
            this.tbbOperation.Click += new System.EventHandler(this.tbbOperation_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Последняя операция:";
            // 
            // taOperation
            // 
            this.taOperation.ClearBeforeFill = true;
            // 
            // tbModel
            // 
            this.tbModel.Buttons.Add(this.textBoxButton1);
            this.tbModel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpMovablesBindingSource, "NAME", true));
            this.tbModel.FocusSelect = false;
            this.tbModel.Location = new System.Drawing.Point(3, 176);
            this.tbModel.Name = "tbModel";
            this.tbModel.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbModel.PromptForeColor = System.Drawing.Color.Silver;
            this.tbModel.PromptText = "";
            this.tbModel.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbModel.Size = new System.Drawing.Size(194, 21);
            this.tbModel.TabIndex = 36;
            this.tbModel.TextChanged += new System.EventHandler(this.tbSharedReg_TextChanged);
            // 
            // textBoxButton1
            // 
            this.textBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.textBoxButton1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxButton1.Enabled = false;
            this.textBoxButton1.Hint = "Очистить текущий фильтр";
            this.textBoxButton1.ImageClick = Resources.cross;
            this.textBoxButton1.ImageDisabled = Resources.cross_dis;
            this.textBoxButton1.ImageNormal = Resources.cross;
            this.textBoxButton1.ImageOver = Resources.cross_over;
            this.textBoxButton1.Location = new System.Drawing.Point(174, 0);
            this.textBoxButton1.Name = "textBoxButton1";
            this.textBoxButton1.Size = new System.Drawing.Size(16, 17);
            this.textBoxButton1.TabIndex = 0;
            this.textBoxButton1.TabStop = false;
            this.textBoxButton1.Click += new System.EventHandler(this.textBoxButton1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Модель:";
            // 
            // cbExc
            // 
            this.cbExc.AutoSize = true;
            this.cbExc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpMovablesBindingSource, "SHOW_ELIMINATED", true));
            this.cbExc.ForeColor = System.Drawing.Color.Black;
            this.cbExc.Location = new System.Drawing.Point(3, 244);
            this.cbExc.Name = "cbExc";
            this.cbExc.Size = new System.Drawing.Size(147, 17);
            this.cbExc.TabIndex = 37;
            this.cbExc.Text = "Отображать выбывшие";
            this.cbExc.UseVisualStyleBackColor = true;
            // 
            // MovablesFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbExc);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.ofvVL);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbOperation);
            this.Controls.Add(this.tbbOperation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ownerFilter);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ctbGroup);
            this.Controls.Add(this.btnClearSharedOp);
            this.Controls.Add(this.tbSharedReg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "MovablesFilter";
            this.Size = new System.Drawing.Size(200, 376);
            this.DoShowFilter += new System.EventHandler(this.MovablesFilter_DoShowFilter);
            this.tbSharedReg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpMovablesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).EndInit();
            this.tbModel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
