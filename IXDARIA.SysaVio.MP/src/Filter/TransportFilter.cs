/*
 * Provides a vehicle filter panel in which one row of the Filters dataset's tpTransport table
 * holds every criterion, bound through tpTransportBindingSource to the text boxes, combo boxes,
 * two owner pickers and the checkbox. InitFilter fills the operation and car-mark lookup tables
 * over the shared Database connection and transaction, then seeds that single row with the
 * configured owner. GetFilter and the clear handlers read that row, so InitFilter must run first.
 * The per-field clear buttons reset both the control and the bound column. The owner chosen in
 * ofvVL is passed on through DoOwnerSelectFilter and DoOwnerClearFilter, and SetOwner and
 * ClearOwner write an owner back in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Filter
{
    /// <summary>
    ///   User control for transport filter
    /// </summary>
    public class TransportFilter : AbstractFilter
    {
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private IContainer components = null;

        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbGos;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbReg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource tpTransportBindingSource;
        /// <summary>
        /// Holds the lookup tables MP_BOOK_OPERATION and BOOK_CARS plus the tpTransport criteria
        /// row that all bindings point at.
        /// </summary>
        private Filters filters;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton btnClearGos;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton btnClearReg;
        private System.Windows.Forms.Label label9;
        private OwnerFilterControl ownerFilter;
        private IXDARIA.Core.Controls.ixdariaButton btnClear;
        private IXDARIA.Core.Controls.ixdariaButton btnRefresh;
        private OwnerFilterControl ofvVL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbOperation;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbOperation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource mPBOOKOPERATIONBindingSource;
        private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation taOperation;
        private IXDARIA.Core.Controls.ixdariaComboTreeBox cbMark;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton textBoxButton1;
        private System.Windows.Forms.CheckBox cbExc;

        public TransportFilter()
        {
            InitializeComponent();
        }

        protected override void InitFilter()
        {
            //Предварительная инициализация фильтра данными
            taOperation.Connection = Database.Connection;
            // Both adapters are given the Database transaction as well as its connection, so the
            // lookup reads run inside that transaction.
            taOperation.Transaction = Database.Transaction;
            taOperation.Fill(this.filters.MP_BOOK_OPERATION);

            // Fills BOOK_CARS, which is cbMark's data source, so cbMark.Fill only comes after it
            // to build its tree from the loaded rows.
            FiltersTableAdapters.taCars t = new FiltersTableAdapters.taCars();
            t.Connection = Database.Connection;
            t.Transaction = Database.Transaction;
            t.Fill(this.filters.BOOK_CARS);
            cbMark.Fill(false, false);

            // Clearing before the add keeps exactly one row, so Rows[0] in GetFilter and the
            // binding source's Current both refer to it even if InitFilter runs again.
            this.filters.tpTransport.Clear();
            filters.tpTransport.AddtpTransportRow("", "", "", "", IXDARIA.Data.AppData.Settings.MP.Owner, IXDARIA.Data.AppData.Settings.MP.OwnerIsJur, "", "", 0);

            ownerFilter.Init(Database);
            ofvVL.Init(Database);
            // ofvVL is only preset when settings hold an owner; OwnerIsJur maps "1" to 1 and
            // anything else, such as "0" or null, to 0.
            if (!string.IsNullOrEmpty(IXDARIA.Data.AppData.Settings.MP.Owner))
            {
                ofvVL.OwnerId = IXDARIA.Data.AppData.Settings.MP.Owner;
                ofvVL.OwnerIsJur = ("1".Equals(IXDARIA.Data.AppData.Settings.MP.OwnerIsJur)) ? (short)1 : (short)0;
                ofvVL.socOwner.UpdatePerson();
            }

        }

        public override string GetFilter()
        {
            // The base GetFilter builds the filter from row 0, so each name listed here must exist
            // as a tpTransport column.
            return GetFilter((filters.tpTransport.Rows[0]), 
                new string[] { "VL", "VL_JUR", "REGISTER_NUMBER", "OWNER", "OWNER_JUR", "OPERATION", "MARK_ID", "STATE_NUMBER", "SHOW_ELIMINATED" });
        }

        public override void ClearFilter()
        {
            // GetFilter reads the row, not the controls, so the column is reset directly alongside
            // the control text.
            tbReg.Text = "";(this.tpTransportBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";
            tbGos.Text = "";(this.tpTransportBindingSource.Current as DataRowView).Row["STATE_NUMBER"] = "";
            // Deselects the operation combo, whose SelectedValue is bound to OPERATION.
            cbOperation.SelectedIndex = -1;
            cbOperation.Text = "";(this.tpTransportBindingSource.Current as DataRowView).Row["OPERATION"] = "";
            (this.tpTransportBindingSource.Current as DataRowView).Row["MARK_ID"] = "";
            cbMark.SelectedNode = null;
            cbMark.Text = "";
            cbExc.Checked = false;
            (this.tpTransportBindingSource.Current as DataRowView).Row["SHOW_ELIMINATED"] = 0;
            ownerFilter.ClearFilter();
            ofvVL.ClearFilter();
        }

        /// <summary>
        /// Wired to btnClearReg and clears the register number.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            tbReg.Text = "";(this.tpTransportBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";
        }

        /// <summary>
        /// Wired to btnClearGos and clears the state number.
        /// </summary>
        private void btnClearSharedReg_Click(object sender, EventArgs e)
        {
            tbGos.Text = "";(this.tpTransportBindingSource.Current as DataRowView).Row["STATE_NUMBER"] = "";
        }

        /// <summary>
        /// Shared by tbReg and tbGos; their clear button, Buttons[0], is enabled only while the box
        /// has text.
        /// </summary>
        private void tbReg_TextChanged(object sender, EventArgs e)
        {
            (sender as IXDARIA.Core.Controls.ixdariaTextBoxButtons).Buttons[0].Enabled = (sender as IXDARIA.Core.Controls.ixdariaTextBoxButtons).Text != String.Empty;
        }

        /// <summary>
        /// Clearing the second owner picker empties OWNER and OWNER_JUR in the criteria row.
        /// </summary>
        private void ownerFilter_doClearPerson(object sender, EventArgs e)
        {
            (this.tpTransportBindingSource.Current as DataRowView).Row["OWNER"] = "";
            (this.tpTransportBindingSource.Current as DataRowView).Row["OWNER_JUR"] = "";
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.OnAcceptFilter();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.OnClearFilter();
        }

        /// <summary>
        /// Clears VL and VL_JUR, then reports the cleared owner through DoOwnerClearFilter.
        /// </summary>
        private void ofvVL_doClearPerson(object sender, EventArgs e)
        {
            (this.tpTransportBindingSource.Current as DataRowView).Row["VL"] = "";
            (this.tpTransportBindingSource.Current as DataRowView).Row["VL_JUR"] = "";
            DoOwnerClearFilter(this);
        }

        private void tbbOperation_Click(object sender, EventArgs e)
        {
            cbOperation.SelectedIndex = -1;
            cbOperation.Text = "";(this.tpTransportBindingSource.Current as DataRowView).Row["OPERATION"] = "";
        }


        private void cbOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The operation clear button is enabled only while the combo shows text.
            this.tbbOperation.Enabled = cbOperation.Text != String.Empty;
        }

        private void textBoxButton1_Click(object sender, EventArgs e)
        {
            (this.tpTransportBindingSource.Current as DataRowView).Row["MARK_ID"] = "";
            cbMark.SelectedNode = null;
            cbMark.Text = "";
        }

        private void cbMark_SelectedTextChanged(object sender, EventArgs e)
        {
            // Wired to cbMark.DataAccessorChanged, so the mark clear button follows the bound
            // MARK_ID selection.
            textBoxButton1.Enabled = cbMark.Text != String.Empty;
        }

        private void ofvVL_doSelectPerson(object sender, EventArgs e)
        {
            // Passes the newly chosen ofvVL owner and its flag on through the base
            // DoOwnerSelectFilter.
            DoOwnerSelectFilter(this, ofvVL.OwnerId, ofvVL.OwnerIsJur);
        }

        private void TransportFilter_DoShowFilter(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Takes the opposite direction to ofvVL_doSelectPerson: it writes an owner into VL and
        /// VL_JUR, then UpdatePerson refreshes the picker's display.
        /// </summary>
        internal override void SetOwner(object id, int isJur)
        {
            (this.tpTransportBindingSource.Current as DataRowView).Row["VL"] = id;
            (this.tpTransportBindingSource.Current as DataRowView).Row["VL_JUR"] = isJur;
            ofvVL.socOwner.UpdatePerson();
        }
        
        /// <summary>
        /// Resets VL and VL_JUR the way SetOwner sets them, then refreshes the picker.
        /// </summary>
        internal override void ClearOwner()
        {
            (this.tpTransportBindingSource.Current as DataRowView).Row["VL"] = null;
            (this.tpTransportBindingSource.Current as DataRowView).Row["VL_JUR"] = 0;
            ofvVL.socOwner.UpdatePerson();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container owns the two binding sources created with it.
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
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportFilter));
            this.tbGos = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.btnClearGos = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.tpTransportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.filters = new IXDARIA.SysaVio.MP.Filter.Filters();
            this.label1 = new System.Windows.Forms.Label();
            this.tbReg = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.btnClearReg = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ownerFilter = new IXDARIA.SysaVio.MP.Filter.OwnerFilterControl();
            this.btnClear = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnRefresh = new IXDARIA.Core.Controls.ixdariaButton();
            this.ofvVL = new IXDARIA.SysaVio.MP.Filter.OwnerFilterControl();
            this.label10 = new System.Windows.Forms.Label();
            this.cbOperation = new System.Windows.Forms.ComboBox();
            this.mPBOOKOPERATIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbbOperation = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label3 = new System.Windows.Forms.Label();
            this.taOperation = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation();
            this.cbMark = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxButton1 = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.cbExc = new System.Windows.Forms.CheckBox();
            this.tbGos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpTransportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).BeginInit();
            this.tbReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tbGos
            // 
            this.tbGos.Buttons.Add(this.btnClearGos);
            this.tbGos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpTransportBindingSource, "STATE_NUMBER", true));
            this.tbGos.FocusSelect = false;
            this.tbGos.Location = new System.Drawing.Point(3, 215);
            this.tbGos.Name = "tbGos";
            this.tbGos.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbGos.PromptForeColor = System.Drawing.Color.Silver;
            this.tbGos.PromptText = "";
            this.tbGos.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbGos.Size = new System.Drawing.Size(194, 21);
            this.tbGos.TabIndex = 5;
            this.tbGos.TextChanged += new System.EventHandler(this.tbReg_TextChanged);
            // 
            // btnClearGos
            // 
            this.btnClearGos.BackColor = System.Drawing.Color.Transparent;
            this.btnClearGos.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnClearGos.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearGos.Enabled = false;
            this.btnClearGos.Hint = "Очистить текущий фильтр";
            this.btnClearGos.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.btnClearGos.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_dis;
            this.btnClearGos.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.btnClearGos.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_over;
            this.btnClearGos.Location = new System.Drawing.Point(174, 0);
            this.btnClearGos.Name = "btnClearGos";
            this.btnClearGos.Size = new System.Drawing.Size(16, 17);
            this.btnClearGos.TabIndex = 0;
            this.btnClearGos.TabStop = false;
            this.btnClearGos.Click += new System.EventHandler(this.btnClearSharedReg_Click);
            // 
            // tpTransportBindingSource
            // 
            this.tpTransportBindingSource.DataMember = "tpTransport";
            this.tpTransportBindingSource.DataSource = this.filters;
            // 
            // filters
            // 
            this.filters.DataSetName = "Filters";
            this.filters.EnforceConstraints = false;
            this.filters.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Государственный номер:";
            // 
            // tbReg
            // 
            this.tbReg.Buttons.Add(this.btnClearReg);
            this.tbReg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpTransportBindingSource, "REGISTER_NUMBER", true));
            this.tbReg.FocusSelect = false;
            this.tbReg.Location = new System.Drawing.Point(3, 55);
            this.tbReg.Name = "tbReg";
            this.tbReg.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbReg.PromptForeColor = System.Drawing.Color.Silver;
            this.tbReg.PromptText = "";
            this.tbReg.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbReg.Size = new System.Drawing.Size(194, 21);
            this.tbReg.TabIndex = 1;
            this.tbReg.TextChanged += new System.EventHandler(this.tbReg_TextChanged);
            // 
            // btnClearReg
            // 
            this.btnClearReg.BackColor = System.Drawing.Color.Transparent;
            this.btnClearReg.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnClearReg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearReg.Enabled = false;
            this.btnClearReg.Hint = "Очистить текущий фильтр";
            this.btnClearReg.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.btnClearReg.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_dis;
            this.btnClearReg.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.btnClearReg.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_over;
            this.btnClearReg.Location = new System.Drawing.Point(174, 0);
            this.btnClearReg.Name = "btnClearReg";
            this.btnClearReg.Size = new System.Drawing.Size(16, 17);
            this.btnClearReg.TabIndex = 0;
            this.btnClearReg.TabStop = false;
            this.btnClearReg.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Реестровый номер:";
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
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpTransportBindingSource, "OWNER", true));
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpTransportBindingSource, "OWNER_JUR", true));
            this.ownerFilter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ownerFilter.Location = new System.Drawing.Point(3, 95);
            this.ownerFilter.Name = "ownerFilter";
            this.ownerFilter.OwnerId = null;
            this.ownerFilter.OwnerIsJur = ((short)(0));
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
            this.btnClear.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnClear.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnClear.Location = new System.Drawing.Point(28, 307);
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
            this.btnRefresh.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnRefresh.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnRefresh.Location = new System.Drawing.Point(3, 265);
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
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpTransportBindingSource, "VL", true));
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpTransportBindingSource, "VL_JUR", true));
            this.ofvVL.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ofvVL.Location = new System.Drawing.Point(3, 16);
            this.ofvVL.Name = "ofvVL";
            this.ofvVL.OwnerId = null;
            this.ofvVL.OwnerIsJur = ((short)(0));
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
            this.cbOperation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tpTransportBindingSource, "OPERATION", true));
            this.cbOperation.DataSource = this.mPBOOKOPERATIONBindingSource;
            this.cbOperation.DisplayMember = "NAME";
            this.cbOperation.FormattingEnabled = true;
            this.cbOperation.Location = new System.Drawing.Point(3, 134);
            this.cbOperation.Name = "cbOperation";
            this.cbOperation.Size = new System.Drawing.Size(178, 21);
            this.cbOperation.TabIndex = 29;
            this.cbOperation.ValueMember = "ID";
            this.cbOperation.SelectedIndexChanged += new System.EventHandler(this.cbOperation_SelectedIndexChanged);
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
            this.tbbOperation.Location = new System.Drawing.Point(181, 136);
            this.tbbOperation.Name = "tbbOperation";
            this.tbbOperation.Size = new System.Drawing.Size(16, 16);
            this.tbbOperation.TabIndex = 30;
            this.tbbOperation.TabStop = false;
            this.tbbOperation.Click += new System.EventHandler(this.tbbOperation_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "Последняя операция:";
            // 
            // taOperation
            // 
            this.taOperation.ClearBeforeFill = true;
            // 
            // cbMark
            // 
            this.cbMark.AbsoluteChildrenSelectableOnly = true;
            this.cbMark.AllowParentSelection = true;
            this.cbMark.BranchSeparator = "-";
            this.cbMark.CodeFormat = "00|0000";
            this.cbMark.CodeMember = "ID";
            this.cbMark.DataAccessor = null;
            this.cbMark.DataBindings.Add(new System.Windows.Forms.Binding("DataAccessor", this.tpTransportBindingSource, "MARK_ID", true));
            this.cbMark.DataSource = this.filters.BOOK_CARS;
            this.cbMark.DisplayMember = "TITLE";
            this.cbMark.DropDownItemsCount = 8;
            this.cbMark.Imagelist = null;
            this.cbMark.Location = new System.Drawing.Point(3, 174);
            this.cbMark.Name = "cbMark";
            this.cbMark.SelectedNode = null;
            this.cbMark.ShowFullPath = false;
            this.cbMark.Size = new System.Drawing.Size(178, 22);
            this.cbMark.TabIndex = 35;
            this.cbMark.ValueMember = "ID";
            this.cbMark.DataAccessorChanged += new System.EventHandler(this.cbMark_SelectedTextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(172, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Марка транспортного средства:";
            // 
            // textBoxButton1
            // 
            this.textBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.textBoxButton1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxButton1.Enabled = false;
            this.textBoxButton1.Hint = "Очистить текущий фильтр";
            this.textBoxButton1.ImageClick = ((System.Drawing.Image)(resources.GetObject("textBoxButton1.ImageClick")));
            this.textBoxButton1.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("textBoxButton1.ImageDisabled")));
            this.textBoxButton1.ImageNormal = ((System.Drawing.Image)(resources.GetObject("textBoxButton1.ImageNormal")));
            this.textBoxButton1.ImageOver = ((System.Drawing.Image)(resources.GetObject("textBoxButton1.ImageOver")));
            this.textBoxButton1.Location = new System.Drawing.Point(181, 177);
            this.textBoxButton1.Name = "textBoxButton1";
            this.textBoxButton1.Size = new System.Drawing.Size(16, 16);
            this.textBoxButton1.TabIndex = 36;
            this.textBoxButton1.TabStop = false;
            this.textBoxButton1.Click += new System.EventHandler(this.textBoxButton1_Click);
            // 
            // cbExc
            // 
            this.cbExc.AutoSize = true;
            this.cbExc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpTransportBindingSource, "SHOW_ELIMINATED", true));
            this.cbExc.ForeColor = System.Drawing.Color.Black;
            this.cbExc.Location = new System.Drawing.Point(3, 242);
            this.cbExc.Name = "cbExc";
            this.cbExc.Size = new System.Drawing.Size(147, 17);
            this.cbExc.TabIndex = 37;
            this.cbExc.Text = "Отображать выбывшие";
            this.cbExc.UseVisualStyleBackColor = true;
            // 
            // TransportFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbExc);
            this.Controls.Add(this.textBoxButton1);
            this.Controls.Add(this.cbMark);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.ofvVL);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbOperation);
            this.Controls.Add(this.tbbOperation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ownerFilter);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbReg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbGos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "TransportFilter";
            this.Size = new System.Drawing.Size(200, 376);
            this.DoShowFilter += new System.EventHandler(this.TransportFilter_DoShowFilter);
            this.tbGos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpTransportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).EndInit();
            this.tbReg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
