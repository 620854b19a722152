/*
 * Builds the land-plot filter from a set of controls bound to the single tpLands row of the
 * Filters dataset, and keeps that row in step with the controls. InitFilter fills the category,
 * purpose and operation lookup tables through the base class Database connection and transaction,
 * then creates the one filter row and prepares the owner controls and the address tree. GetFilter
 * reads Rows[0], so that row must exist before any filter string is built. Clear buttons and other
 * handlers write empty values straight into tpLandsBindingSource.Current. The owner choice is
 * broadcast to other filters through base-class calls and received back through SetOwner and
 * ClearOwner. The address choice is shared through the static BuildingsFilter.CurrentAIID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Data;
using IXDARIA.SysaVio.MP.Properties;
using IXDARIA.Books.Lands;

namespace IXDARIA.SysaVio.MP.Filter
{
    /// <summary>
    /// Filter panel for land plots. All bound controls edit the single row of filters.tpLands
    /// through tpLandsBindingSource, and GetFilter builds the filter from that row.
    /// </summary>
    public class LandsFilter : AbstractFilter
    {
        #region Components

        // Required designer variable
        private IContainer components = null;
        /// <summary>
        /// Category combo. Its SelectedValue is bound to CATEGORY_ID, and its items come from
        /// BOOK_LANDS_CATEGORIES, showing TITLE and storing ID.
        /// </summary>
        private System.Windows.Forms.ComboBox cbCat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Binding source over filters.tpLands. Its Current row is the one the handlers write to
        /// and the one GetFilter reads as Rows[0].
        /// </summary>
        private System.Windows.Forms.BindingSource tpLandsBindingSource;
        /// <summary>
        /// Dataset holding the filter row and the lookup tables. EnforceConstraints is off, so
        /// writing "" into id columns is not blocked by dataset constraints.
        /// </summary>
        private Filters filters;
        private System.Windows.Forms.BindingSource bOOKLANDSCATEGORIESBindingSource;
        /// <summary>
        /// Fills BOOK_LANDS_CATEGORIES in InitFilter. ClearBeforeFill is set, so a refill replaces
        /// the rows instead of appending to them.
        /// </summary>
        private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taCategories taCategories;
        private System.Windows.Forms.BindingSource bOOKLANDSFUNCTIONSBindingSource;
        private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taFunctions taFunctions;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbSq1;
        private System.Windows.Forms.TextBox tbSq2;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Register number box bound to REGISTER_NUMBER. Its only button is the clear cross
        /// tbbRegClear.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbwRegNumber;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbRegClear;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbwCadastral;
        /// <summary>
        /// Clear cross inside tbwCadastral. It is Buttons[0] of that box and is enabled by
        /// tbwCadastral_TextChanged.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaTextBoxButton textBoxButton1;
        /// <summary>
        /// Stand-alone clear cross beside cbCat. It is enabled by cbCat_TextChanged and handled by
        /// btnClearSharedOp_Click.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaTextBoxButton textBoxButton2;
        /// <summary>
        /// Stand-alone clear cross beside the area range. It clears both SQUARE_FROM and SQUARE_TO
        /// at once.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaTextBoxButton textBoxButton4;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Right-holder picker bound to OWNER and OWNER_JUR. Only its clear event is handled here.
        /// </summary>
        private OwnerFilterControl ownerFilter;
        private IXDARIA.Core.Controls.ixdariaButton btnClear;
        private IXDARIA.Core.Controls.ixdariaButton btnRefresh;
        /// <summary>
        /// Owner picker bound to VL and VL_JUR. Its select and clear events are broadcast to other
        /// filters.
        /// </summary>
        private OwnerFilterControl ofvVL;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Last-operation combo bound to OPERATION, listing MP_BOOK_OPERATION by NAME with ID as
        /// value.
        /// </summary>
        private System.Windows.Forms.ComboBox cbOperation;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbbOperation;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.BindingSource mPBOOKOPERATIONBindingSource;
        private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation taOperation;
        /// <summary>
        /// Bound to SHOW_ELIMINATED. It is the second token of the shared filter.
        /// </summary>
        private System.Windows.Forms.CheckBox cbExc;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Shows the chosen address path and raises OnSelect and OnClear. It has no binding, so the
        /// address columns are written only by handlers.
        /// </summary>
        private AddressSelector addressSelector1;
        /// <summary>
        /// Bound to HOSPOS_HIDE and checked by default. It is the third token of the shared filter.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Bound to FIRST_LEVEL and checked by default. It is the first shared token and also
        /// decides LoadChildObjects.
        /// </summary>
        private System.Windows.Forms.CheckBox cbFirstLevel;
        /// <summary>
        /// Read-only purpose box. Its Tag, not its Text, is bound to FUNCTIONS_ID. The select
        /// button is added first and the clear button second.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbNazn;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbNaznClear;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton tbNaznSelect;

        /// <summary>
        /// Disposes the designer container, which owns the binding sources, before the base class
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IXDARIA.SysaVio.MP.Filter.LandsFilter));
            this.tpLandsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.filters = new IXDARIA.SysaVio.MP.Filter.Filters();
            this.bOOKLANDSFUNCTIONSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbCat = new System.Windows.Forms.ComboBox();
            this.bOOKLANDSCATEGORIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.taCategories = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taCategories();
            this.taFunctions = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taFunctions();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSq1 = new System.Windows.Forms.TextBox();
            this.tbSq2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbwRegNumber = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.tbbRegClear = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.tbwCadastral = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.textBoxButton1 = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.textBoxButton2 = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.textBoxButton4 = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label9 = new System.Windows.Forms.Label();
            this.ownerFilter = new IXDARIA.SysaVio.MP.Filter.OwnerFilterControl();
            this.btnClear = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnRefresh = new IXDARIA.Core.Controls.ixdariaButton();
            this.ofvVL = new IXDARIA.SysaVio.MP.Filter.OwnerFilterControl();
            this.label10 = new System.Windows.Forms.Label();
            this.cbOperation = new System.Windows.Forms.ComboBox();
            this.mPBOOKOPERATIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbbOperation = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.label11 = new System.Windows.Forms.Label();
            this.taOperation = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taOperation();
            this.cbExc = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.addressSelector1 = new IXDARIA.SysaVio.MP.Filter.AddressSelector();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbFirstLevel = new System.Windows.Forms.CheckBox();
            this.tbNazn = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.tbNaznSelect = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.tbNaznClear = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            ((System.ComponentModel.ISupportInitialize)(this.tpLandsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOOKLANDSFUNCTIONSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOOKLANDSCATEGORIESBindingSource)).BeginInit();
            this.tbwRegNumber.SuspendLayout();
            this.tbwCadastral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).BeginInit();
            this.tbNazn.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpLandsBindingSource
            // 
            this.tpLandsBindingSource.DataMember = "tpLands";
            this.tpLandsBindingSource.DataSource = this.filters;
            // 
            // filters
            // 
            this.filters.DataSetName = "Filters";
            this.filters.EnforceConstraints = false;
            this.filters.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bOOKLANDSFUNCTIONSBindingSource
            // 
            this.bOOKLANDSFUNCTIONSBindingSource.DataMember = "BOOK_LANDS_FUNCTIONS";
            this.bOOKLANDSFUNCTIONSBindingSource.DataSource = this.filters;
            // 
            // cbCat
            // 
            this.cbCat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tpLandsBindingSource, "CATEGORY_ID", true));
            this.cbCat.DataSource = this.bOOKLANDSCATEGORIESBindingSource;
            this.cbCat.DisplayMember = "TITLE";
            this.cbCat.FormattingEnabled = true;
            this.cbCat.Location = new System.Drawing.Point(3, 214);
            this.cbCat.Name = "cbCat";
            this.cbCat.Size = new System.Drawing.Size(178, 21);
            this.cbCat.TabIndex = 7;
            this.cbCat.ValueMember = "ID";
            this.cbCat.TextChanged += new System.EventHandler(this.cbCat_TextChanged);
            // 
            // bOOKLANDSCATEGORIESBindingSource
            // 
            this.bOOKLANDSCATEGORIESBindingSource.DataMember = "BOOK_LANDS_CATEGORIES";
            this.bOOKLANDSCATEGORIESBindingSource.DataSource = this.filters;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Назначение:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Категория:";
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
            // taCategories
            // 
            this.taCategories.ClearBeforeFill = true;
            // 
            // taFunctions
            // 
            this.taFunctions.ClearBeforeFill = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(3, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Кадастровый номер:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 278);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Площадь:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(3, 298);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "от";
            // 
            // tbSq1
            // 
            this.tbSq1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpLandsBindingSource, "SQUARE_FROM", true));
            this.tbSq1.Location = new System.Drawing.Point(22, 294);
            this.tbSq1.Name = "tbSq1";
            this.tbSq1.Size = new System.Drawing.Size(53, 21);
            this.tbSq1.TabIndex = 14;
            this.tbSq1.TextChanged += new System.EventHandler(this.tbSq1_TextChanged);
            // 
            // tbSq2
            // 
            this.tbSq2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpLandsBindingSource, "SQUARE_TO", true));
            this.tbSq2.Location = new System.Drawing.Point(101, 294);
            this.tbSq2.Name = "tbSq2";
            this.tbSq2.Size = new System.Drawing.Size(53, 21);
            this.tbSq2.TabIndex = 16;
            this.tbSq2.TextChanged += new System.EventHandler(this.tbSq1_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(81, 298);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "до";
            // 
            // tbwRegNumber
            // 
            this.tbwRegNumber.Buttons.Add(this.tbbRegClear);
            this.tbwRegNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpLandsBindingSource, "REGISTER_NUMBER", true));
            this.tbwRegNumber.FocusSelect = false;
            this.tbwRegNumber.Location = new System.Drawing.Point(3, 55);
            this.tbwRegNumber.Name = "tbwRegNumber";
            this.tbwRegNumber.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbwRegNumber.PromptForeColor = System.Drawing.Color.Silver;
            this.tbwRegNumber.PromptText = "";
            this.tbwRegNumber.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbwRegNumber.Size = new System.Drawing.Size(194, 21);
            this.tbwRegNumber.TabIndex = 1;
            this.tbwRegNumber.ButtonClick += new IXDARIA.Core.Controls.ixdariaTextBoxButtons.ButtonClickEventHandler(this.tbwRegNumber_ButtonClick);
            this.tbwRegNumber.TextChanged += new System.EventHandler(this.tbwRegNumber_TextChanged);
            // 
            // tbbRegClear
            // 
            this.tbbRegClear.BackColor = System.Drawing.Color.Transparent;
            this.tbbRegClear.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbbRegClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbbRegClear.Enabled = false;
            this.tbbRegClear.Hint = "Очистить текущий фильтр";
            this.tbbRegClear.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.tbbRegClear.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_dis;
            this.tbbRegClear.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.tbbRegClear.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_over;
            this.tbbRegClear.Location = new System.Drawing.Point(174, 0);
            this.tbbRegClear.Name = "tbbRegClear";
            this.tbbRegClear.Size = new System.Drawing.Size(16, 17);
            this.tbbRegClear.TabIndex = 0;
            this.tbbRegClear.TabStop = false;
            // 
            // tbwCadastral
            // 
            this.tbwCadastral.Buttons.Add(this.textBoxButton1);
            this.tbwCadastral.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpLandsBindingSource, "CADASTRAL_NUMBER", true));
            this.tbwCadastral.FocusSelect = false;
            this.tbwCadastral.Location = new System.Drawing.Point(3, 174);
            this.tbwCadastral.Name = "tbwCadastral";
            this.tbwCadastral.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbwCadastral.PromptForeColor = System.Drawing.Color.Silver;
            this.tbwCadastral.PromptText = "";
            this.tbwCadastral.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbwCadastral.Size = new System.Drawing.Size(194, 21);
            this.tbwCadastral.TabIndex = 5;
            this.tbwCadastral.ButtonClick += new IXDARIA.Core.Controls.ixdariaTextBoxButtons.ButtonClickEventHandler(this.tbwCadastral_ButtonClick);
            this.tbwCadastral.TextChanged += new System.EventHandler(this.tbwCadastral_TextChanged);
            // 
            // textBoxButton1
            // 
            this.textBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.textBoxButton1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxButton1.Enabled = false;
            this.textBoxButton1.Hint = "Очистить текущий фильтр";
            this.textBoxButton1.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.textBoxButton1.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_dis;
            this.textBoxButton1.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.textBoxButton1.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_over;
            this.textBoxButton1.Location = new System.Drawing.Point(174, 0);
            this.textBoxButton1.Name = "textBoxButton1";
            this.textBoxButton1.Size = new System.Drawing.Size(16, 17);
            this.textBoxButton1.TabIndex = 0;
            this.textBoxButton1.TabStop = false;
            // 
            // textBoxButton2
            // 
            this.textBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.textBoxButton2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxButton2.Enabled = false;
            this.textBoxButton2.Hint = "Очистить текущий фильтр";
            this.textBoxButton2.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.textBoxButton2.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_dis;
            this.textBoxButton2.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.textBoxButton2.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_over;
            this.textBoxButton2.Location = new System.Drawing.Point(181, 216);
            this.textBoxButton2.Name = "textBoxButton2";
            this.textBoxButton2.Size = new System.Drawing.Size(16, 16);
            this.textBoxButton2.TabIndex = 8;
            this.textBoxButton2.TabStop = false;
            this.textBoxButton2.Text = "textBoxButton2";
            this.textBoxButton2.Click += new System.EventHandler(this.btnClearSharedOp_Click);
            // 
            // textBoxButton4
            // 
            this.textBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.textBoxButton4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxButton4.Enabled = false;
            this.textBoxButton4.Hint = "Очистить текущий фильтр";
            this.textBoxButton4.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.textBoxButton4.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_dis;
            this.textBoxButton4.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.textBoxButton4.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_over;
            this.textBoxButton4.Location = new System.Drawing.Point(154, 296);
            this.textBoxButton4.Name = "textBoxButton4";
            this.textBoxButton4.Size = new System.Drawing.Size(16, 16);
            this.textBoxButton4.TabIndex = 17;
            this.textBoxButton4.TabStop = false;
            this.textBoxButton4.Text = "textBoxButton2";
            this.textBoxButton4.Click += new System.EventHandler(this.button4_Click);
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
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpLandsBindingSource, "OWNER", true));
            this.ownerFilter.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpLandsBindingSource, "OWNER_JUR", true));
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
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnClear.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnClear.Location = new System.Drawing.Point(28, 496);
            this.btnClear.Name = "btnClear";
            this.btnClear.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnClear.Size = new System.Drawing.Size(145, 23);
            this.btnClear.TabIndex = 30;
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
            this.btnRefresh.Location = new System.Drawing.Point(3, 454);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Size = new System.Drawing.Size(194, 36);
            this.btnRefresh.TabIndex = 31;
            this.btnRefresh.Text = "Загрузить данные";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ofvVL
            // 
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerId", this.tpLandsBindingSource, "VL", true));
            this.ofvVL.DataBindings.Add(new System.Windows.Forms.Binding("OwnerIsJur", this.tpLandsBindingSource, "VL_JUR", true));
            this.ofvVL.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ofvVL.Location = new System.Drawing.Point(3, 16);
            this.ofvVL.Name = "ofvVL";
            this.ofvVL.OwnerId = null;
            this.ofvVL.OwnerIsJur = 0;
            this.ofvVL.OwnerText = "";
            this.ofvVL.Size = new System.Drawing.Size(194, 20);
            this.ofvVL.TabIndex = 29;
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
            this.label10.TabIndex = 28;
            this.label10.Text = "Владелец:";
            // 
            // cbOperation
            // 
            this.cbOperation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tpLandsBindingSource, "OPERATION", true));
            this.cbOperation.DataSource = this.mPBOOKOPERATIONBindingSource;
            this.cbOperation.DisplayMember = "NAME";
            this.cbOperation.FormattingEnabled = true;
            this.cbOperation.Location = new System.Drawing.Point(3, 135);
            this.cbOperation.Name = "cbOperation";
            this.cbOperation.Size = new System.Drawing.Size(178, 21);
            this.cbOperation.TabIndex = 33;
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
            this.tbbOperation.Location = new System.Drawing.Point(181, 137);
            this.tbbOperation.Name = "tbbOperation";
            this.tbbOperation.Size = new System.Drawing.Size(16, 16);
            this.tbbOperation.TabIndex = 34;
            this.tbbOperation.TabStop = false;
            this.tbbOperation.Click += new System.EventHandler(this.tbbOperation_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(3, 118);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "Последняя операция:";
            // 
            // taOperation
            // 
            this.taOperation.ClearBeforeFill = true;
            // 
            // cbExc
            // 
            this.cbExc.AutoSize = true;
            this.cbExc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpLandsBindingSource, "SHOW_ELIMINATED", true));
            this.cbExc.ForeColor = System.Drawing.Color.Black;
            this.cbExc.Location = new System.Drawing.Point(3, 321);
            this.cbExc.Name = "cbExc";
            this.cbExc.Size = new System.Drawing.Size(147, 17);
            this.cbExc.TabIndex = 35;
            this.cbExc.Text = "Отображать выбывшие";
            this.cbExc.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 387);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Адрес:";
            // 
            // addressSelector1
            // 
            this.addressSelector1.AddressText = "";
            this.addressSelector1.Location = new System.Drawing.Point(3, 403);
            this.addressSelector1.Name = "addressSelector1";
            this.addressSelector1.Size = new System.Drawing.Size(194, 45);
            this.addressSelector1.TabIndex = 36;
            this.addressSelector1.OnSelect += new System.EventHandler(this.addressSelector1_OnSelect);
            this.addressSelector1.OnClear += new System.EventHandler(this.addressSelector1_OnClear);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpLandsBindingSource, "HOSPOS_HIDE", true));
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(3, 367);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(184, 17);
            this.checkBox1.TabIndex = 39;
            this.checkBox1.Text = "Не отображать хоз. постройки";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cbFirstLevel
            // 
            this.cbFirstLevel.AutoSize = true;
            this.cbFirstLevel.Checked = true;
            this.cbFirstLevel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFirstLevel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpLandsBindingSource, "FIRST_LEVEL", true));
            this.cbFirstLevel.ForeColor = System.Drawing.Color.Black;
            this.cbFirstLevel.Location = new System.Drawing.Point(3, 344);
            this.cbFirstLevel.Name = "cbFirstLevel";
            this.cbFirstLevel.Size = new System.Drawing.Size(147, 17);
            this.cbFirstLevel.TabIndex = 38;
            this.cbFirstLevel.Text = "Без дочерних объектов";
            this.cbFirstLevel.UseVisualStyleBackColor = true;
            // 
            // tbNazn
            // 
            this.tbNazn.BackColor = System.Drawing.SystemColors.Window;
            this.tbNazn.Buttons.Add(this.tbNaznSelect);
            this.tbNazn.Buttons.Add(this.tbNaznClear);
            this.tbNazn.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.tpLandsBindingSource, "FUNCTIONS_ID", true));
            this.tbNazn.FocusSelect = false;
            this.tbNazn.Location = new System.Drawing.Point(3, 254);
            this.tbNazn.Name = "tbNazn";
            this.tbNazn.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbNazn.PromptForeColor = System.Drawing.Color.Silver;
            this.tbNazn.PromptText = "";
            this.tbNazn.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbNazn.ReadOnly = true;
            this.tbNazn.Size = new System.Drawing.Size(194, 21);
            this.tbNazn.TabIndex = 5;
            this.tbNazn.ButtonClick += new IXDARIA.Core.Controls.ixdariaTextBoxButtons.ButtonClickEventHandler(this.tbNazn_ButtonClick);
            this.tbNazn.TextChanged += new System.EventHandler(this.tbNazn_TextChanged);
            // 
            // tbNaznSelect
            // 
            this.tbNaznSelect.BackColor = System.Drawing.Color.Transparent;
            this.tbNaznSelect.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbNaznSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbNaznSelect.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.ui_list_box;
            this.tbNaznSelect.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.ui_list_box_dis;
            this.tbNaznSelect.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.ui_list_box;
            this.tbNaznSelect.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.ui_list_box_ov;
            this.tbNaznSelect.Location = new System.Drawing.Point(158, 0);
            this.tbNaznSelect.Name = "tbNaznSelect";
            this.tbNaznSelect.Size = new System.Drawing.Size(16, 17);
            this.tbNaznSelect.TabIndex = 1;
            this.tbNaznSelect.TabStop = false;
            this.tbNaznSelect.Text = "textBoxButton5";
            this.tbNaznSelect.Click += new System.EventHandler(this.tbNaznSelect_Click);
            // 
            // tbNaznClear
            // 
            this.tbNaznClear.BackColor = System.Drawing.Color.Transparent;
            this.tbNaznClear.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbNaznClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbNaznClear.Enabled = false;
            this.tbNaznClear.Hint = "Очистить текущий фильтр";
            this.tbNaznClear.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.tbNaznClear.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_dis;
            this.tbNaznClear.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.cross;
            this.tbNaznClear.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.cross_over;
            this.tbNaznClear.Location = new System.Drawing.Point(174, 0);
            this.tbNaznClear.Name = "tbNaznClear";
            this.tbNaznClear.Size = new System.Drawing.Size(16, 17);
            this.tbNaznClear.TabIndex = 0;
            this.tbNaznClear.TabStop = false;
            this.tbNaznClear.Click += new System.EventHandler(this.button1_Click);
            // 
            // LandsFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tbNazn);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.cbFirstLevel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.addressSelector1);
            this.Controls.Add(this.cbExc);
            this.Controls.Add(this.cbOperation);
            this.Controls.Add(this.tbbOperation);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.ofvVL);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ownerFilter);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxButton4);
            this.Controls.Add(this.textBoxButton2);
            this.Controls.Add(this.tbwCadastral);
            this.Controls.Add(this.tbwRegNumber);
            this.Controls.Add(this.cbCat);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbSq2);
            this.Controls.Add(this.tbSq1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "LandsFilter";
            this.Size = new System.Drawing.Size(200, 528);
            this.DoShowFilter += new System.EventHandler(this.LandsFilter_DoShowFilter);
            ((System.ComponentModel.ISupportInitialize)(this.tpLandsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOOKLANDSFUNCTIONSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOOKLANDSCATEGORIESBindingSource)).EndInit();
            this.tbwRegNumber.ResumeLayout(false);
            this.tbwCadastral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOPERATIONBindingSource)).EndInit();
            this.tbNazn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        /// <summary>
        /// Address tree shown as a drop-down. Its selected node is the address state that
        /// GetAddressItem returns and that SetSharedFilter sets.
        /// </summary>
        AddressTreeControl atc = new AddressTreeControl();

        #region Ctor

        /// <summary>
        /// Builds the controls only. No data is loaded until InitFilter fills the tables and calls
        /// InitTree.
        /// </summary>
        public LandsFilter() {
            InitializeComponent();
            atc = new AddressTreeControl();
        }

        #endregion

        #region Protected
        protected override void InitFilter()
        {
            // Each adapter gets the shared connection and transaction before Fill, so the lookups
            // read within the same transaction as the rest of the module.
            taCategories.Connection = Database.Connection;
            taCategories.Transaction = Database.Transaction;
            taCategories.Fill(filters.BOOK_LANDS_CATEGORIES);

            taFunctions.Connection = Database.Connection;
            taFunctions.Transaction = Database.Transaction;
            taFunctions.Fill(filters.BOOK_LANDS_FUNCTIONS);

            taOperation.Connection = Database.Connection;
            taOperation.Transaction = Database.Transaction;
            taOperation.Fill(filters.MP_BOOK_OPERATION);

            filters.tpLands.Clear();
            // The table is cleared first so it holds exactly one row: GetFilter and
            // GetSharedFilter read Rows[0], and every handler writes through
            // tpLandsBindingSource.Current. The owner (VL) starts from the application settings.
            filters.tpLands.AddtpLandsRow("", "", "", "", "", "", "", "", "", "", AppData.Settings.MP.Owner, AppData.Settings.MP.OwnerIsJur, "", 0, 1, 1);

            // Loads the address tree from the same Database, so the tree exists before
            // addressSelector1 can open it.
            atc.InitTree(Database);

            atc.ButtonClick += new AddressTreeControl.TreeControlButtonClickEventHandler(this.atc_ButtonClick);

            // Both owner pickers get the Database so that they can look up persons by id.
            ownerFilter.Init(Database);

            ofvVL.Init(Database);

            // The default owner is applied only when the settings hold one. The stored juridical
            // flag is a string, so only "1" maps to 1 and anything else maps to 0.
            if(!string.IsNullOrEmpty(AppData.Settings.MP.Owner))
            {
                ofvVL.OwnerId = AppData.Settings.MP.Owner;
                ofvVL.OwnerIsJur = "1".Equals(AppData.Settings.MP.OwnerIsJur) ? 1 : 0;
                // OwnerId and OwnerIsJur were set directly, so the picker reloads the shown person
                // for that id.
                ofvVL.socOwner.UpdatePerson();
            }
        }

        /// <summary>
        /// Receives the result of the address drop-down. Any result other than OK leaves the row
        /// and the selector text unchanged.
        /// </summary>
        void atc_ButtonClick(System.Windows.Forms.DialogResult dialogResult)
        {
            if(dialogResult == DialogResult.OK)
            {
                // A node without a Tag is ignored, and the previous address stays in the filter.
                if(atc.tv.SelectedNode.Tag == null)
                    return;
                // The cast expects every tagged node to hold an AddressItem. Any other Tag type
                // throws.
                AddressItem ai = (AddressItem)atc.tv.SelectedNode.Tag;
                // FullPath joins the node texts from the root, so the selector shows the whole
                // address chain.
                this.addressSelector1.AddressText = atc.tv.SelectedNode.FullPath;
                // Exactly one of the two address columns is filled. A street filters by
                // ADDRESS_ITEM_ID, and any other item filters by its normalized OKATO.
                // BuildingsFilter.CurrentAIID is set in both cases so the buildings filter shares
                // the selection.
                if(ai.IsStreet == 1)
                {
                    BuildingsFilter.CurrentAIID = ai.ID.ToString();
                    (tpLandsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = ai.ID;
                    (tpLandsBindingSource.Current as DataRowView).Row["OKATO"] = "";
                }
                else
                {
                    BuildingsFilter.CurrentAIID = ai.ID.ToString();
                    (tpLandsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = "";
                    (tpLandsBindingSource.Current as DataRowView).Row["OKATO"] = ai.NormalizeOkato();
                }
            }
        }

        #endregion

        #region Public
        public override string GetFilter()
        {
            // The order of this list decides the order of conditions in the built filter. Every
            // name must be a column of tpLands.
            return GetFilter(filters.tpLands.Rows[0], new string[] { "VL",
                                                                    "VL_JUR",
                                                                    "REGISTER_NUMBER",
                                                                    "OWNER",
                                                                    "OWNER_JUR",
                                                                    "OPERATION",
                                                                    "CADASTRAL_NUMBER",
                                                                    "CATEGORY_ID",
                                                                    "FUNCTIONS_ID",
                                                                    "SQUARE_FROM",
                                                                    "SQUARE_TO",
                                                                    "ADDRESS_ITEM_ID",
                                                                    "OKATO",
                                                                    "SHOW_ELIMINATED",
                                                                    "FIRST_LEVEL",
                                                                    "HOSPOS_HIDE"});
        }

        public override string GetSharedFilter()
        {
            // SetSharedFilter reads its tokens in this order: FIRST_LEVEL, SHOW_ELIMINATED,
            // HOSPOS_HIDE. Keep the two in step.
            return GetFilter(filters.tpLands.Rows[0], new string[] { "FIRST_LEVEL",
                                                                    "SHOW_ELIMINATED",
                                                                    "HOSPOS_HIDE"});
        }
        

        public override TreeNode GetAddressItem()
        {
            // This is null when no address has been chosen in the tree.
            return this.atc.tv.SelectedNode;
        }

        public override void SetSharedFilter(string sharedFilter, TreeNode addressItem)
        {
            // Split() with no arguments splits on any whitespace. Fewer than three tokens throw
            // IndexOutOfRangeException, and any token other than "1" counts as off.
            string[] param = sharedFilter.Split();
            // Example: the string "1 0 1" gives FIRST_LEVEL 1, SHOW_ELIMINATED 0 and HOSPOS_HIDE
            // 1.
            string fl = param[0];
            string se = param[1];
            string sv = param[2];

            if(fl == "1")
            {
                // Both the check box and the row are set. A bound control by default pushes its
                // value to the row only on validation, so the row is written directly to be
                // current before GetFilter runs.
                cbFirstLevel.Checked = true;
                (tpLandsBindingSource.Current as DataRowView).Row["FIRST_LEVEL"] = 1;
            }
            else
            {
                cbFirstLevel.Checked = false;
                (tpLandsBindingSource.Current as DataRowView).Row["FIRST_LEVEL"] = 0;
            }

            // Same pattern as for FIRST_LEVEL: only the token "1" turns showing of disposed plots
            // on.
            if(se == "1")
            {
                cbExc.Checked = true;
                (tpLandsBindingSource.Current as DataRowView).Row["SHOW_ELIMINATED"] = 1;
            }
            else
            {
                cbExc.Checked = false;
                (tpLandsBindingSource.Current as DataRowView).Row["SHOW_ELIMINATED"] = 0;
            }

            // The third token drives HOSPOS_HIDE. "0" or any other value lets outbuildings be
            // shown.
            if(sv == "1")
            {
                checkBox1.Checked = true;
                (tpLandsBindingSource.Current as DataRowView).Row["HOSPOS_HIDE"] = 1;
            }else
            {
                checkBox1.Checked = false;
                (tpLandsBindingSource.Current as DataRowView).Row["HOSPOS_HIDE"] = 0;
            }

            // A null node leaves ADDRESS_ITEM_ID, OKATO and the tree selection as they were, so
            // only the three flags are applied.
            if(addressItem == null)
                return;

            // The node's Tag must be an AddressItem, otherwise the cast throws. The node is also
            // selected in the tree so that GetAddressItem returns it.
            AddressItem ai = (AddressItem)addressItem.Tag;
            this.addressSelector1.AddressText = addressItem.FullPath;
            // Selects the matching node by its path, so this tree's selection follows the node
            // passed in from another tree.
            atc.SelectNode(addressItem.FullPath);
            // Same street or non-street split as atc_ButtonClick, so both ways of choosing an
            // address leave the row in the same state.
            if(ai.IsStreet == 1)
            {
                BuildingsFilter.CurrentAIID = ai.ID.ToString();
                (tpLandsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = ai.ID;
                (tpLandsBindingSource.Current as DataRowView).Row["OKATO"] = "";
            }
            else
            {
                BuildingsFilter.CurrentAIID = ai.ID.ToString();
                (tpLandsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = "";
                (tpLandsBindingSource.Current as DataRowView).Row["OKATO"] = ai.NormalizeOkato();
            }
        }

        /// <summary>
        /// Resets every column of the row to an empty or default value. The tree selection and
        /// BuildingsFilter.CurrentAIID are not changed here.
        /// </summary>
        public override void ClearFilter()
        {
            // Each field is cleared on the control and in the row, for the same reason as in
            // SetSharedFilter: the binding may not have pushed the empty value yet.
            tbwRegNumber.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";

            tbwCadastral.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["CADASTRAL_NUMBER"] = "";

            // The combo is editable, so clearing the selection alone can leave typed text behind.
            // Text is emptied as well, which also disables the clear button in cbCat_TextChanged.
            cbCat.SelectedIndex = -1;
            cbCat.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["CATEGORY_ID"] = "";
            
            // Tag is the bound FUNCTIONS_ID value, so it is cleared along with the displayed
            // title.
            this.tbNazn.Text = string.Empty;
            this.tbNazn.Tag = null;
            (tpLandsBindingSource.Current as DataRowView).Row["FUNCTIONS_ID"] = "";

            // Emptying both boxes fires tbSq1_TextChanged, which disables textBoxButton4 once both
            // are empty.
            tbSq1.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["SQUARE_FROM"] = "";
            tbSq2.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["SQUARE_TO"] = "";

            this.addressSelector1.AddressText = string.Empty;
            (tpLandsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = "";
            (tpLandsBindingSource.Current as DataRowView).Row["OKATO"] = "";

            // Same two-step reset as for cbCat, since this combo is also editable.
            cbOperation.SelectedIndex = -1;
            cbOperation.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["OPERATION"] = "";

            // Disposed plots are hidden again after a clear.
            cbExc.Checked = false;
            (tpLandsBindingSource.Current as DataRowView).Row["SHOW_ELIMINATED"] = 0;

            // The reset values match the designer defaults. Child objects and outbuildings are
            // hidden, and disposed plots are not shown.
            cbFirstLevel.Checked = true;
            (tpLandsBindingSource.Current as DataRowView).Row["FIRST_LEVEL"] = 1;

            checkBox1.Checked = true;
            (tpLandsBindingSource.Current as DataRowView).Row["HOSPOS_HIDE"] = 1;

            // The owner controls clear their own display and bound values.
            ownerFilter.ClearFilter();

            ofvVL.ClearFilter();
        }

        /// <summary>
        /// Handles the textBoxButton2 cross and clears only the category, in the same three steps
        /// as ClearFilter.
        /// </summary>
        private void btnClearSharedOp_Click(object sender, EventArgs e)
        {
            cbCat.SelectedIndex  = -1;
            cbCat.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["CATEGORY_ID"] = "";
        }

        /// <summary>
        /// Handles the tbNaznClear cross. Clearing Text also disables that cross through
        /// tbNazn_TextChanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.tbNazn.Text = string.Empty;
            this.tbNazn.Tag = null;
            (tpLandsBindingSource.Current as DataRowView).Row["FUNCTIONS_ID"] = "";
        }

        /// <summary>
        /// Handles the textBoxButton4 cross. Both bounds are cleared together, and no single bound
        /// can be cleared on its own.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            tbSq1.Text  = "";
            (tpLandsBindingSource.Current as DataRowView).Row["SQUARE_FROM"] = "";
            tbSq2.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["SQUARE_TO"] = "";
        }

        #region Events

        #region ixdariaBoolBtnFilters

        /// <summary>
        /// buttonIndex is not checked because the register box has only one button, the clear
        /// cross.
        /// </summary>
        private void tbwRegNumber_ButtonClick(ixdariaTextBoxButtons textBox, int buttonIndex)
        {
            tbwRegNumber.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["REGISTER_NUMBER"] = "";
        }

        /// <summary>
        /// As with the register number, the single button can only mean clear.
        /// </summary>
        private void tbwCadastral_ButtonClick(ixdariaTextBoxButtons textBox, int buttonIndex)
        {
            tbwCadastral.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["CADASTRAL_NUMBER"] = "";
        }

        #endregion ixdariaBoolBtnFilters

        #region Ostatok

        private void tbwRegNumber_TextChanged(object sender, EventArgs e)
        {
            // Buttons[0] is the only button, the clear cross, and it is enabled only while there
            // is text.
            tbwRegNumber.Buttons[0].Enabled = tbwRegNumber.Text != "";
        }

        private void tbwCadastral_TextChanged(object sender, EventArgs e)
        {
            tbwCadastral.Buttons[0].Enabled = tbwCadastral.Text != "";
        }

        /// <summary>
        /// textBoxButton2 sits outside the combo, so its state is kept here from the combo text.
        /// </summary>
        private void cbCat_TextChanged(object sender, EventArgs e)
        {
            textBoxButton2.Enabled = cbCat.Text != "";
        }

        private void cbFunc_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to both tbSq1 and tbSq2. Example: "10" and "" enable the cross, while "" and ""
        /// disable it.
        /// </summary>
        private void tbSq1_TextChanged(object sender, EventArgs e)
        {
            // Either bound of the area range is enough to offer clearing both.
            textBoxButton4.Enabled = tbSq1.Text != "" | tbSq2.Text != "";
        }

        #endregion Ostatok

        /// <summary>
        /// Unlike the VL owner, clearing the right holder is not passed on to other filters.
        /// </summary>
        private void ownerFilter_doClearPerson(object sender, EventArgs e)
        {
            (tpLandsBindingSource.Current as DataRowView).Row["OWNER_JUR"] = "";
            (tpLandsBindingSource.Current as DataRowView).Row["OWNER"] = "";
        }

        /// <summary>
        /// Raises the accept event of the base class, which is how the current filter is applied.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            OnAcceptFilter();
        }

        /// <summary>
        /// Only raises the clear event of the base class. The fields are reset when ClearFilter
        /// runs.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            OnClearFilter();
        }

        /// <summary>
        /// Clears the last-operation condition in the combo and in the row.
        /// </summary>
        private void tbbOperation_Click(object sender, EventArgs e)
        {
            cbOperation.SelectedIndex  = -1;
            cbOperation.Text = "";
            (tpLandsBindingSource.Current as DataRowView).Row["OPERATION"] = "";
        }

        /// <summary>
        /// The row is cleared first, so any filter that reacts to the broadcast sees no owner here.
        /// </summary>
        private void ofvVL_doClearPerson(object sender, EventArgs e)
        {
            (tpLandsBindingSource.Current as DataRowView).Row["VL"] = "";
            (tpLandsBindingSource.Current as DataRowView).Row["VL_JUR"] = "";
            // Clearing the owner is broadcast through the base class so the other filters can
            // follow.
            DoOwnerClearFilter(this);
        }

        /// <summary>
        /// Passes the picker's current id and flag. The VL columns are filled through the ofvVL
        /// bindings, not in this handler.
        /// </summary>
        private void ofvVL_doSelectPerson(object sender, EventArgs e)
        {
            // The chosen owner is broadcast with its juridical flag.
            DoOwnerSelectFilter(this, ofvVL.OwnerId, ofvVL.OwnerIsJur);
        }

        /// <summary>
        /// Wired to DoShowFilter but empty, so showing the panel neither reloads nor resets it.
        /// </summary>
        private void LandsFilter_DoShowFilter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// This is called from outside when another filter changes the owner. The row is written
        /// directly, so the control must refresh its displayed person from it.
        /// </summary>
        internal override void SetOwner(object id, int isJur)
        {
            (tpLandsBindingSource.Current as DataRowView).Row["VL"] = id;
            (tpLandsBindingSource.Current as DataRowView).Row["VL_JUR"] = isJur;
            ofvVL.socOwner.UpdatePerson();
        }

        /// <summary>
        /// Called when another filter clears its owner. Unlike ofvVL_doClearPerson it does not call
        /// DoOwnerClearFilter, so the clear is not broadcast back.
        /// </summary>
        internal override void ClearOwner()
        {
            (tpLandsBindingSource.Current as DataRowView).Row["VL"] = null;
            (tpLandsBindingSource.Current as DataRowView).Row["VL_JUR"] = 0;
            ofvVL.socOwner.UpdatePerson();
        }


        #endregion Events

        #endregion
        /// <summary>
        /// Raised by the selector's clear action. Both address columns are emptied, so neither
        /// condition stays in the built filter.
        /// </summary>
        private void addressSelector1_OnClear(object sender, EventArgs e)
        {
            this.addressSelector1.AddressText = string.Empty;
            (tpLandsBindingSource.Current as DataRowView).Row["ADDRESS_ITEM_ID"] = "";
            (tpLandsBindingSource.Current as DataRowView).Row["OKATO"] = "";
            // The shared address id is also cleared so the buildings filter does not keep a stale
            // selection.
            BuildingsFilter.CurrentAIID = string.Empty;
        }
        /// <summary>
        /// Only opens the tree. The row is not changed until the drop-down reports OK.
        /// </summary>
        private void addressSelector1_OnSelect(object sender, EventArgs e)
        {
            // The tree opens as a drop-down to the right of the selector. Its OK result is handled
            // in atc_ButtonClick.
            atc.ShowAsContextMenu(this.addressSelector1, ToolStripDropDownDirection.Right);
        }

        private void tbNaznSelect_Click(object sender, EventArgs e)
        {
            // Looks up the reference-book module by name and runs it with the Database and the
            // book key "LandsFunctions".
            SystemManager.Instance.GetModule("IXDARIA.References.Books").Run(new object[] { Database, "LandsFunctions" });
            // The choice is read from fmTreeBookEdit.SelectedItem after Run returns. Only an OK
            // result replaces the purpose.
            if(fmTreeBookEdit.SelectedItem.Result == DialogResult.OK)
            {
                // Title is only shown. The id that filters is stored on the next lines.
                this.tbNazn.Text = fmTreeBookEdit.SelectedItem.Title;
                // FUNCTIONS_ID is written to the row together with the Tag of tbNazn. The text is
                // only for display, since the box is read-only.
                this.tbNazn.Tag = fmTreeBookEdit.SelectedItem.Id;
                (tpLandsBindingSource.Current as DataRowView).Row["FUNCTIONS_ID"] = fmTreeBookEdit.SelectedItem.Id;
            }
        }

        /// <summary>
        /// The clear cross is enabled only while a purpose is shown. The select button stays
        /// enabled.
        /// </summary>
        private void tbNazn_TextChanged(object sender, EventArgs e)
        {
            this.tbNaznClear.Enabled = !string.IsNullOrEmpty(this.tbNazn.Text);
        }

        private void tbNazn_ButtonClick(ixdariaTextBoxButtons textBox, int buttonIndex)
        {
            // The select and clear buttons are handled by their own Click handlers.
        }

        /// <summary>
        /// The answer follows the check box rather than the row. SetSharedFilter and ClearFilter
        /// set both, so after either call they agree.
        /// </summary>
        public override bool LoadChildObjects()
        {
   
                // Child objects are loaded only when "Без дочерних объектов" is unchecked.
                return !cbFirstLevel.Checked;
            
        }

    }
}
