using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IXDARIA.Core.Controls;
using System.ComponentModel;

namespace IXDARIA.SysaVio.MP.Filter
{
  public partial class RemovedFilter
  {
    private IContainer components;

    private ixdariaButton btnClear;
    private ixdariaButton btnRefresh;
    private ixdariaTextBoxButtons tbwRegNumber;
    private ixdariaTextBoxButton tbbRegClear;

    private Label label1;
    private ComboBox cbObjType;
    private ixdariaTextBoxButton tbbObjType;
    private Label label9;
    private ixdariaDateTimePicker cbDateFrom;
    private Label label2;
    private ixdariaDateTimePicker cbDateTo;
    private ixdariaTextBoxButton tbbDates;
    private BindingSource tpExcludedBindingSource;
    private Filters filters;
    private BindingSource mPBOOKOBJECTSBindingSource;
    private IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taObjects taObjects;
    private CheckBox cbExc;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemovedFilter));
      this.btnClear = new IXDARIA.Core.Controls.ixdariaButton();
      this.btnRefresh = new IXDARIA.Core.Controls.ixdariaButton();
      this.tbwRegNumber = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
      this.tbbRegClear = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
      this.tpExcludedBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.filters = new IXDARIA.SysaVio.MP.Filter.Filters();
      this.label1 = new System.Windows.Forms.Label();
      this.cbObjType = new System.Windows.Forms.ComboBox();
      this.mPBOOKOBJECTSBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tbbObjType = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
      this.label9 = new System.Windows.Forms.Label();
      this.cbDateFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
      this.label2 = new System.Windows.Forms.Label();
      this.cbDateTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
      this.tbbDates = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
      this.taObjects = new IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters.taObjects();
      this.cbExc = new System.Windows.Forms.CheckBox();
      this.tbwRegNumber.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tpExcludedBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.filters)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOBJECTSBindingSource)).BeginInit();
      this.SuspendLayout();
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
      this.btnClear.Location = new System.Drawing.Point(28, 188);
      this.btnClear.Name = "btnClear";
      this.btnClear.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btnClear.Size = new System.Drawing.Size(145, 23);
      this.btnClear.TabIndex = 35;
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
      this.btnRefresh.Location = new System.Drawing.Point(3, 146);
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btnRefresh.Size = new System.Drawing.Size(194, 36);
      this.btnRefresh.TabIndex = 36;
      this.btnRefresh.Text = "Загрузить данные";
      this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      // 
      // tbwRegNumber
      // 
      this.tbwRegNumber.Buttons.Add(this.tbbRegClear);
      this.tbwRegNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpExcludedBindingSource, "REGISTER_NUMBER", true));
      this.tbwRegNumber.FocusSelect = false;
      this.tbwRegNumber.Location = new System.Drawing.Point(3, 16);
      this.tbwRegNumber.Name = "tbwRegNumber";
      this.tbwRegNumber.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
      this.tbwRegNumber.PromptForeColor = System.Drawing.Color.Silver;
      this.tbwRegNumber.PromptText = "";
      this.tbwRegNumber.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.tbwRegNumber.Size = new System.Drawing.Size(194, 21);
      this.tbwRegNumber.TabIndex = 38;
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
      this.tbbRegClear.Click += new System.EventHandler(this.tbbRegClear_Click);
      // 
      // tpExcludedBindingSource
      // 
      this.tpExcludedBindingSource.DataMember = "tpExcluded";
      this.tpExcludedBindingSource.DataSource = this.filters;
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
      this.label1.Location = new System.Drawing.Point(3, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(105, 13);
      this.label1.TabIndex = 37;
      this.label1.Text = "Реестровый номер:";
      // 
      // cbObjType
      // 
      this.cbObjType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tpExcludedBindingSource, "TYPE_ID", true));
      this.cbObjType.DataSource = this.mPBOOKOBJECTSBindingSource;
      this.cbObjType.DisplayMember = "NAME";
      this.cbObjType.FormattingEnabled = true;
      this.cbObjType.Location = new System.Drawing.Point(3, 56);
      this.cbObjType.Name = "cbObjType";
      this.cbObjType.Size = new System.Drawing.Size(178, 21);
      this.cbObjType.TabIndex = 40;
      this.cbObjType.ValueMember = "ID";
      this.cbObjType.SelectedValueChanged += new System.EventHandler(this.cbObjType_SelectedValueChanged);
      // 
      // mPBOOKOBJECTSBindingSource
      // 
      this.mPBOOKOBJECTSBindingSource.DataMember = "MP_BOOK_OBJECTS";
      this.mPBOOKOBJECTSBindingSource.DataSource = this.filters;
      // 
      // tbbObjType
      // 
      this.tbbObjType.BackColor = System.Drawing.Color.Transparent;
      this.tbbObjType.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.tbbObjType.Enabled = false;
      this.tbbObjType.Hint = "Очистить текущий фильтр";
      this.tbbObjType.ImageClick = ((System.Drawing.Image)(resources.GetObject("tbbObjType.ImageClick")));
      this.tbbObjType.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("tbbObjType.ImageDisabled")));
      this.tbbObjType.ImageNormal = ((System.Drawing.Image)(resources.GetObject("tbbObjType.ImageNormal")));
      this.tbbObjType.ImageOver = ((System.Drawing.Image)(resources.GetObject("tbbObjType.ImageOver")));
      this.tbbObjType.Location = new System.Drawing.Point(181, 58);
      this.tbbObjType.Name = "tbbObjType";
      this.tbbObjType.Size = new System.Drawing.Size(16, 16);
      this.tbbObjType.TabIndex = 41;
      this.tbbObjType.TabStop = false;
      this.tbbObjType.Click += new System.EventHandler(this.tbbObjType_Click);
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.ForeColor = System.Drawing.Color.Black;
      this.label9.Location = new System.Drawing.Point(3, 40);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(75, 13);
      this.label9.TabIndex = 39;
      this.label9.Text = "Тип объекта:";
      // 
      // cbDateFrom
      // 
      this.cbDateFrom.CustomFormat = "dd.MM.yyyy";
      this.cbDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpExcludedBindingSource, "DATE_FROM", true));
      this.cbDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.cbDateFrom.Location = new System.Drawing.Point(3, 96);
      this.cbDateFrom.MinimumSize = new System.Drawing.Size(83, 20);
      this.cbDateFrom.Name = "cbDateFrom";
      this.cbDateFrom.NullValue = "";
      this.cbDateFrom.Size = new System.Drawing.Size(83, 21);
      this.cbDateFrom.TabIndex = 42;
      this.cbDateFrom.Value = new System.DateTime(2009, 9, 23, 14, 38, 49, 376);
      this.cbDateFrom.ValueChanged += new System.EventHandler(this.cbDateFrom_ValueChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Location = new System.Drawing.Point(3, 80);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(140, 13);
      this.label2.TabIndex = 43;
      this.label2.Text = "Дата исключения (с - по):";
      // 
      // cbDateTo
      // 
      this.cbDateTo.CustomFormat = "dd.MM.yyyy";
      this.cbDateTo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tpExcludedBindingSource, "DATE_TO", true));
      this.cbDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.cbDateTo.Location = new System.Drawing.Point(92, 96);
      this.cbDateTo.MinimumSize = new System.Drawing.Size(83, 20);
      this.cbDateTo.Name = "cbDateTo";
      this.cbDateTo.NullValue = "";
      this.cbDateTo.Size = new System.Drawing.Size(83, 21);
      this.cbDateTo.TabIndex = 44;
      this.cbDateTo.Value = new System.DateTime(2009, 9, 23, 14, 38, 49, 376);
      this.cbDateTo.ValueChanged += new System.EventHandler(this.cbDateFrom_ValueChanged);
      // 
      // tbbDates
      // 
      this.tbbDates.BackColor = System.Drawing.Color.Transparent;
      this.tbbDates.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.tbbDates.Enabled = false;
      this.tbbDates.Hint = "Очистить текущий фильтр";
      this.tbbDates.ImageClick = ((System.Drawing.Image)(resources.GetObject("tbbDates.ImageClick")));
      this.tbbDates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("tbbDates.ImageDisabled")));
      this.tbbDates.ImageNormal = ((System.Drawing.Image)(resources.GetObject("tbbDates.ImageNormal")));
      this.tbbDates.ImageOver = ((System.Drawing.Image)(resources.GetObject("tbbDates.ImageOver")));
      this.tbbDates.Location = new System.Drawing.Point(175, 98);
      this.tbbDates.Name = "tbbDates";
      this.tbbDates.Size = new System.Drawing.Size(16, 16);
      this.tbbDates.TabIndex = 45;
      this.tbbDates.TabStop = false;
      this.tbbDates.Click += new System.EventHandler(this.tbbDates_Click);
      // 
      // taObjects
      // 
      this.taObjects.ClearBeforeFill = true;
      // 
      // cbExc
      // 
      this.cbExc.AutoSize = true;
      this.cbExc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tpExcludedBindingSource, "SHOW_ELIMINATED", true));
      this.cbExc.ForeColor = System.Drawing.Color.Black;
      this.cbExc.Location = new System.Drawing.Point(3, 123);
      this.cbExc.Name = "cbExc";
      this.cbExc.Size = new System.Drawing.Size(147, 17);
      this.cbExc.TabIndex = 46;
      this.cbExc.Text = "Отображать выбывшие";
      this.cbExc.UseVisualStyleBackColor = true;
      // 
      // RemovedFilter
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.cbExc);
      this.Controls.Add(this.tbbDates);
      this.Controls.Add(this.cbDateTo);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.cbDateFrom);
      this.Controls.Add(this.cbObjType);
      this.Controls.Add(this.tbbObjType);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.tbwRegNumber);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnClear);
      this.Controls.Add(this.btnRefresh);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.Name = "RemovedFilter";
      this.Size = new System.Drawing.Size(200, 376);
      this.tbwRegNumber.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tpExcludedBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.filters)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKOBJECTSBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
