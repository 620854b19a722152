/*
 * A Windows Forms dialog that collects the options for a person's arrival, departure or
 * change-of-document slip and then starts the report through a delegate supplied by the caller.
 * Checking a basis radio button refills one shared in-memory table from the matching Firebird
 * table, and that table feeds the factor list box. GetResult turns the checked basis and the
 * selected list row into a PVSQueryResult. The run button looks up the person's full name,
 * prepares the journal control and calls the delegate. All queries use the connection and
 * transaction taken from the report in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports.Controls;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
  /// <summary>
  /// Справочник дополнительных параметров формирования листка прибытия/убытия/смены документа
  /// </summary>
  public class fmPVSParam : Form
  {
    //Database
    FbDatabase Database;
    /// <summary>
    /// Supplies the title, the database and the Parameters bag; PersonID and FarmId are read from
    /// that bag when the report runs.
    /// </summary>
    IXDARIA.Core.Reports.IReport ReportInstance;
    /// <summary>
    /// Invoked by the run button; the form builds no report output itself.
    /// </summary>
    IXDARIA.Core.Reports.RunReportHandler RunReport;

    private System.ComponentModel.IContainer components = null;
    private GroupBox gbBase;
    private RadioButton rbComing;
    private RadioButton rbChangeDoc;
    private Label lblFactor;
    private ixdariaButton btnClose;
    private ixdariaSeparator separatorLine1;
    private RadioButton rbDropOut;
    private ListBox lbFactor;
    /// <summary>
    /// The dataset's only table is tFACTOR, which all three fill methods reuse. The list box shows
    /// its cTITLE column and returns its cID column as the selected value.
    /// </summary>
    private DataSet dsFactor;
    private DataTable tFACTOR;
    private DataColumn cID;
    private DataColumn cTITLE;
    private Label label1;
    /// <summary>
    /// These public controls are read by the caller after the dialog is shown. The designer checks
    /// rbOne and rbSizeQuarterA4 by default.
    /// </summary>
    public RadioButton rbOne;
    public RadioButton rbTwo;
    private Label label2;
    public RadioButton rbSizeQuarterA4;
    public RadioButton rbSize10x13;
    private Panel panel1;
    private ucInsertInJournal ucInsertInJournal;
    private ixdariaButton btnRunReport;
    private Label label3;
    private NumericUpDown tbCount;
    public CheckBox cbOnRequest;
    private Label label4;
    public ixdariaDateTimePicker dtpFillDate;

    /// <summary>
    /// Конструктор
    /// </summary>
    public fmPVSParam(IXDARIA.Core.Reports.IReport report, IXDARIA.Core.Reports.RunReportHandler executor)
    {
      // Must run first, because the lines below use the controls it creates.
      InitializeComponent();
      ReportInstance = report;
      RunReport = executor;
      this.Text = ReportInstance.ReportTitle;
      // Every fill query and the name lookup use this database's Connection and Transaction.
      Database = ReportInstance.Database;

      // Clears the designer's default date so the slip prints the blank date placeholder unless
      // the user picks a date.
      this.dtpFillDate.Value = null;
    }

    /// <summary>
    /// Each report disables the basis it does not print; change of document stays available in
    /// both.
    /// </summary>
    public void DisableChangeDoc()
    {
      rbChangeDoc.Enabled = false;
    }
    public void DisableComing()
    {
      rbComing.Enabled = false;
    }
    public void DisableDropOut()
    {
      rbDropOut.Enabled = false;
    }

    /// <summary>
    /// Requires a selected factor, because a null SelectedValue makes the conversion throw. With no
    /// basis checked, FactorID keeps its default.
    /// </summary>
    public PVSQueryResult GetResult()
    {
      PVSQueryResult result = new PVSQueryResult();
      // The report procedures receive these codes (0 document change, 1 arrival, 2 departure)
      // after the factor id.
      if (rbChangeDoc.Checked) result.FactorID = 0;
      else if (rbComing.Checked) result.FactorID = 1;
      else if (rbDropOut.Checked) result.FactorID = 2;
      // The cID of the selected row is converted through its text; for example, a row with cID 3
      // gives FieldID 3.
      result.FieldID = Convert.ToInt32(lbFactor.SelectedValue.ToString());
      return result;
    }

    /// <summary>
    /// Обработчик смены способа выбора документа
    /// </summary>
    private void CheckedChanged(object sender, EventArgs e)
    {
      // The on-request box only applies to departure, so it is shown or hidden on every basis
      // change.
      cbOnRequest.Visible = rbDropOut.Checked;
      // Also fires for the button being unchecked, so the list can be refilled more than once; the
      // sender's Name picks the table.
      switch ((sender as RadioButton).Name)
      {
        // These labels must match the Name strings set in InitializeComponent; a renamed control
        // would no longer refill the list.
        case "rbChangeDoc":
          FillDocFactors();
          break;
        case "rbComing":
          FillComingFactors();
          break;
        case "rbDropOut":
          FillDropOutFactors();
          break;
      }
    }

    /// <summary>
    /// Заполняет список причин убытия из таблицы BOOK_FALLS
    /// </summary>
    private void FillDropOutFactors()
    {
      // Fill appends rows, so the previous basis's list is cleared first. The column aliases must
      // match cID and cTITLE bound to the list box.
      tFACTOR.Clear();
      using (FbDataAdapter da = new FbDataAdapter("SELECT ID as cID, TITLE as cTITLE FROM BOOK_FALLS;", Database.Connection))
      {
        da.SelectCommand.Transaction = Database.Transaction;
        da.Fill(tFACTOR);
      }
    }

    /// <summary>
    /// Matches on the first column as text; an id absent from the table changes nothing.
    /// </summary>
    private void SetNewTitle(DataTable table, string id, string newTitle)
    {
      // Column 0 is cID, because the designer adds cID before cTITLE.
      var query = from DataRow row in table.Rows
                  where row[0].ToString() == id
                  select row;
      // If ids are duplicated, only the first matching row is renamed.
      var result = query.FirstOrDefault();
      if (result != null) result[1] = newTitle;
    }

    /// <summary>
    /// Заполняет список причин прибытия из BOOK_NEWCOMERS
    /// </summary>
    private void FillComingFactors()
    {
      tFACTOR.Clear();
      using (FbDataAdapter da = new FbDataAdapter("SELECT ID as cID, TITLE as cTITLE FROM BOOK_NEWCOMERS;", Database.Connection))
      {
        da.SelectCommand.Transaction = Database.Transaction;
        da.Fill(tFACTOR);
        // Replaces the stored titles of ids 2–5 in the in-memory list only. It runs after Fill so
        // the loaded titles are overwritten.
        SetNewTitle(tFACTOR, "2", "приезд (постоянно)");
        SetNewTitle(tFACTOR, "3", "приезд (временно)");
        SetNewTitle(tFACTOR, "4", "переезд в пределах поселения (постоянно)");
        SetNewTitle(tFACTOR, "5", "переезд в пределах нас. пункта (постоянно)");
      }
    }

    /// <summary>
    /// Заполняет список причин смены документа
    /// </summary>
    private void FillDocFactors()
    {
      tFACTOR.Clear();
      using (FbDataAdapter da = new FbDataAdapter("SELECT ID as cID, TITLE as cTITLE FROM BOOK_DOCUMENT_CHANGE;", Database.Connection))
      {
        da.SelectCommand.Transaction = Database.Transaction;
        da.Fill(tFACTOR);
      }
    }

    private void btnRunReport_Click(object sender, EventArgs e)
    {
      // Holds the person's full name, which is passed to the journal control.
      string post = string.Empty;
      object obj;
      // COALESCE drops missing name parts, so a null patronymic gives "Surname Name ". With no
      // person row, post stays empty.
      using (FbCommand cmd = new FbCommand("SELECT COALESCE(p.surname||' ','')||COALESCE(p.name||' ','')||COALESCE(p.patronymic,'') FROM PERSONS p where p.ID=@PersonID", Database.Connection, Database.Transaction))
      {
        cmd.Parameters.AddWithValue("@PersonID", ReportInstance.Parameters["PersonID"]);
        // ExecuteScalar returns null when no PERSONS row matches; the check below turns that into
        // an empty name.
        obj = cmd.ExecuteScalar();
      }

      if (ReportInstance.Parameters["FarmId"] == null)
      {
        ReportInstance.Parameters["FarmId"] = string.Empty;
      }

      if (obj != null && obj != DBNull.Value)
      {
        post = obj.ToString();
      }

      // The journal control gets the copy count (1–1000) before printing and is enabled only after
      // the report has run.
      ucInsertInJournal.Init(ReportInstance,
                              ReportInstance.Parameters["FarmID"].ToString(),
                              ReportInstance.Parameters["PersonID"].ToString(),
                              DateTime.Now,
                              "",
                              ReportInstance.ReportTitle, post, Convert.ToInt32(tbCount.Value));

      // If the delegate throws, the statement below is skipped and the journal control stays
      // disabled.
      RunReport();
      ucInsertInJournal.Enabled = true;

    }

    /// <summary>
    /// Disposes the designer's component container along with the form.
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
    /// Wires all three basis radio buttons to the shared CheckedChanged handler. btnClose returns
    /// Cancel and is the form's CancelButton, so Esc closes the dialog. The date set here is
    /// replaced by null in the constructor.
    /// </summary>
    private void InitializeComponent()
    {
      this.gbBase = new System.Windows.Forms.GroupBox();
      this.rbDropOut = new System.Windows.Forms.RadioButton();
      this.rbComing = new System.Windows.Forms.RadioButton();
      this.rbChangeDoc = new System.Windows.Forms.RadioButton();
      this.lblFactor = new System.Windows.Forms.Label();
      this.btnClose = new IXDARIA.Core.Controls.ixdariaButton();
      this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
      this.lbFactor = new System.Windows.Forms.ListBox();
      this.dsFactor = new System.Data.DataSet();
      this.tFACTOR = new System.Data.DataTable();
      this.cID = new System.Data.DataColumn();
      this.cTITLE = new System.Data.DataColumn();
      this.rbOne = new System.Windows.Forms.RadioButton();
      this.rbTwo = new System.Windows.Forms.RadioButton();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.rbSizeQuarterA4 = new System.Windows.Forms.RadioButton();
      this.rbSize10x13 = new System.Windows.Forms.RadioButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.ucInsertInJournal = new IXDARIA.SysaVio.Reports.Controls.ucInsertInJournal();
      this.btnRunReport = new IXDARIA.Core.Controls.ixdariaButton();
      this.label3 = new System.Windows.Forms.Label();
      this.tbCount = new System.Windows.Forms.NumericUpDown();
      this.cbOnRequest = new System.Windows.Forms.CheckBox();
      this.dtpFillDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
      this.label4 = new System.Windows.Forms.Label();
      this.gbBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dsFactor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tFACTOR)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
      this.SuspendLayout();
      // 
      // gbBase
      // 
      this.gbBase.Controls.Add(this.rbDropOut);
      this.gbBase.Controls.Add(this.rbComing);
      this.gbBase.Controls.Add(this.rbChangeDoc);
      this.gbBase.Location = new System.Drawing.Point(7, 7);
      this.gbBase.Name = "gbBase";
      this.gbBase.Size = new System.Drawing.Size(278, 47);
      this.gbBase.TabIndex = 0;
      this.gbBase.TabStop = false;
      this.gbBase.Text = "Основание заполнения листка";
      // 
      // rbDropOut
      // 
      this.rbDropOut.AutoSize = true;
      this.rbDropOut.Location = new System.Drawing.Point(209, 19);
      this.rbDropOut.Name = "rbDropOut";
      this.rbDropOut.Size = new System.Drawing.Size(64, 17);
      this.rbDropOut.TabIndex = 2;
      this.rbDropOut.TabStop = true;
      this.rbDropOut.Text = "Убытие";
      this.rbDropOut.UseVisualStyleBackColor = true;
      this.rbDropOut.CheckedChanged += new System.EventHandler(this.CheckedChanged);
      // 
      // rbComing
      // 
      this.rbComing.AutoSize = true;
      this.rbComing.Location = new System.Drawing.Point(127, 19);
      this.rbComing.Name = "rbComing";
      this.rbComing.Size = new System.Drawing.Size(76, 17);
      this.rbComing.TabIndex = 1;
      this.rbComing.TabStop = true;
      this.rbComing.Text = "Прибытие";
      this.rbComing.UseVisualStyleBackColor = true;
      this.rbComing.CheckedChanged += new System.EventHandler(this.CheckedChanged);
      // 
      // rbChangeDoc
      // 
      this.rbChangeDoc.AutoSize = true;
      this.rbChangeDoc.Location = new System.Drawing.Point(6, 19);
      this.rbChangeDoc.Name = "rbChangeDoc";
      this.rbChangeDoc.Size = new System.Drawing.Size(115, 17);
      this.rbChangeDoc.TabIndex = 0;
      this.rbChangeDoc.TabStop = true;
      this.rbChangeDoc.Text = "Смена документа";
      this.rbChangeDoc.UseVisualStyleBackColor = true;
      this.rbChangeDoc.CheckedChanged += new System.EventHandler(this.CheckedChanged);
      // 
      // lblFactor
      // 
      this.lblFactor.AutoSize = true;
      this.lblFactor.Location = new System.Drawing.Point(4, 82);
      this.lblFactor.Name = "lblFactor";
      this.lblFactor.Size = new System.Drawing.Size(154, 13);
      this.lblFactor.TabIndex = 1;
      this.lblFactor.Text = "Причина заполнения листка:";
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnClose.AnimationLength = 100;
      this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
      this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnClose.ForeColor = System.Drawing.Color.Black;
      this.btnClose.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btnClose.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btnClose.Location = new System.Drawing.Point(109, 318);
      this.btnClose.Name = "btnClose";
      this.btnClose.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 5;
      this.btnClose.Text = "Закрыть";
      this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      // 
      // separatorLine1
      // 
      this.separatorLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.separatorLine1.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
      this.separatorLine1.Location = new System.Drawing.Point(10, 310);
      this.separatorLine1.Name = "separatorLine1";
      this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.separatorLine1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
      this.separatorLine1.Size = new System.Drawing.Size(278, 2);
      this.separatorLine1.TabIndex = 3;
      this.separatorLine1.TabStop = false;
      // 
      // lbFactor
      // 
      this.lbFactor.DataSource = this.tFACTOR;
      this.lbFactor.DisplayMember = "cTITLE";
      this.lbFactor.FormattingEnabled = true;
      this.lbFactor.Location = new System.Drawing.Point(4, 98);
      this.lbFactor.Name = "lbFactor";
      this.lbFactor.Size = new System.Drawing.Size(278, 82);
      this.lbFactor.TabIndex = 2;
      this.lbFactor.ValueMember = "cID";
      // 
      // dsFactor
      // 
      this.dsFactor.DataSetName = "Facror";
      this.dsFactor.Tables.AddRange(new System.Data.DataTable[] {
            this.tFACTOR});
      // 
      // tFACTOR
      // 
      this.tFACTOR.Columns.AddRange(new System.Data.DataColumn[] {
            this.cID,
            this.cTITLE});
      this.tFACTOR.TableName = "tFACTOR";
      // 
      // cID
      // 
      this.cID.ColumnName = "cID";
      // 
      // cTITLE
      // 
      this.cTITLE.ColumnName = "cTITLE";
      // 
      // rbOne
      // 
      this.rbOne.AutoSize = true;
      this.rbOne.Checked = true;
      this.rbOne.Location = new System.Drawing.Point(186, 186);
      this.rbOne.Name = "rbOne";
      this.rbOne.Size = new System.Drawing.Size(51, 17);
      this.rbOne.TabIndex = 6;
      this.rbOne.TabStop = true;
      this.rbOne.Text = "Одна";
      this.rbOne.UseVisualStyleBackColor = true;
      // 
      // rbTwo
      // 
      this.rbTwo.AutoSize = true;
      this.rbTwo.Location = new System.Drawing.Point(236, 186);
      this.rbTwo.Name = "rbTwo";
      this.rbTwo.Size = new System.Drawing.Size(46, 17);
      this.rbTwo.TabIndex = 7;
      this.rbTwo.TabStop = true;
      this.rbTwo.Text = "Две";
      this.rbTwo.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(4, 188);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(182, 13);
      this.label1.TabIndex = 8;
      this.label1.Text = "Количество форм на одном листе:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(4, 206);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(87, 13);
      this.label2.TabIndex = 11;
      this.label2.Text = "Размер листка:";
      // 
      // rbSizeQuarterA4
      // 
      this.rbSizeQuarterA4.AutoSize = true;
      this.rbSizeQuarterA4.Checked = true;
      this.rbSizeQuarterA4.Location = new System.Drawing.Point(0, 0);
      this.rbSizeQuarterA4.Name = "rbSizeQuarterA4";
      this.rbSizeQuarterA4.Size = new System.Drawing.Size(66, 17);
      this.rbSizeQuarterA4.TabIndex = 10;
      this.rbSizeQuarterA4.TabStop = true;
      this.rbSizeQuarterA4.Text = "105x145";
      this.rbSizeQuarterA4.UseVisualStyleBackColor = true;
      // 
      // rbSize10x13
      // 
      this.rbSize10x13.AutoSize = true;
      this.rbSize10x13.Location = new System.Drawing.Point(66, 0);
      this.rbSize10x13.Name = "rbSize10x13";
      this.rbSize10x13.Size = new System.Drawing.Size(66, 17);
      this.rbSize10x13.TabIndex = 9;
      this.rbSize10x13.Text = "100x130";
      this.rbSize10x13.UseVisualStyleBackColor = true;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.rbSize10x13);
      this.panel1.Controls.Add(this.rbSizeQuarterA4);
      this.panel1.Location = new System.Drawing.Point(97, 204);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(134, 17);
      this.panel1.TabIndex = 12;
      // 
      // ucInsertInJournal
      // 
      this.ucInsertInJournal.Enabled = false;
      this.ucInsertInJournal.Location = new System.Drawing.Point(149, 269);
      this.ucInsertInJournal.Name = "ucInsertInJournal";
      this.ucInsertInJournal.Size = new System.Drawing.Size(136, 35);
      this.ucInsertInJournal.TabIndex = 13;
      // 
      // btnRunReport
      // 
      this.btnRunReport.AnimationLength = 100;
      this.btnRunReport.BackColor = System.Drawing.Color.Gainsboro;
      this.btnRunReport.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnRunReport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnRunReport.ForeColor = System.Drawing.Color.Black;
      this.btnRunReport.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btnRunReport.Image = ReportsRes.printer;
      this.btnRunReport.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btnRunReport.Location = new System.Drawing.Point(7, 269);
      this.btnRunReport.Name = "btnRunReport";
      this.btnRunReport.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btnRunReport.Size = new System.Drawing.Size(136, 35);
      this.btnRunReport.TabIndex = 14;
      this.btnRunReport.Text = "Сформировать";
      this.btnRunReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnRunReport.Click += new System.EventHandler(this.btnRunReport_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(4, 223);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(194, 13);
      this.label3.TabIndex = 15;
      this.label3.Text = "Количество распечатанных справок:";
      // 
      // tbCount
      // 
      this.tbCount.Location = new System.Drawing.Point(204, 221);
      this.tbCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.tbCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.tbCount.Name = "tbCount";
      this.tbCount.Size = new System.Drawing.Size(56, 20);
      this.tbCount.TabIndex = 16;
      this.tbCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // cbOnRequest
      // 
      this.cbOnRequest.AutoSize = true;
      this.cbOnRequest.Location = new System.Drawing.Point(7, 246);
      this.cbOnRequest.Name = "cbOnRequest";
      this.cbOnRequest.Size = new System.Drawing.Size(240, 17);
      this.cbOnRequest.TabIndex = 17;
      this.cbOnRequest.Text = "Формировать листок убытия (по запросу)";
      this.cbOnRequest.UseVisualStyleBackColor = true;
      this.cbOnRequest.Visible = false;
      // 
      // dtpFillDate
      // 
      this.dtpFillDate.CustomFormat = "dd.MM.yyyy";
      this.dtpFillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpFillDate.Location = new System.Drawing.Point(103, 60);
      this.dtpFillDate.MinimumSize = new System.Drawing.Size(83, 20);
      this.dtpFillDate.Name = "dtpFillDate";
      this.dtpFillDate.NullValue = "";
      this.dtpFillDate.Size = new System.Drawing.Size(83, 20);
      this.dtpFillDate.TabIndex = 18;
      this.dtpFillDate.Value = new System.DateTime(2013, 8, 5, 10, 9, 12, 320);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(4, 64);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(99, 13);
      this.label4.TabIndex = 19;
      this.label4.Text = "Дата заполнения:";
      // 
      // fmPVSParam
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(292, 348);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.dtpFillDate);
      this.Controls.Add(this.cbOnRequest);
      this.Controls.Add(this.tbCount);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.btnRunReport);
      this.Controls.Add(this.ucInsertInJournal);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.rbTwo);
      this.Controls.Add(this.rbOne);
      this.Controls.Add(this.lbFactor);
      this.Controls.Add(this.separatorLine1);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.lblFactor);
      this.Controls.Add(this.gbBase);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fmPVSParam";
      this.Padding = new System.Windows.Forms.Padding(4);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "1";
      this.gbBase.ResumeLayout(false);
      this.gbBase.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dsFactor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tFACTOR)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
