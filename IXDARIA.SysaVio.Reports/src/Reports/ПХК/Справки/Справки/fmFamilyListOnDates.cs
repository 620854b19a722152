/*
 * Collects the parameters of a household certificate or extract: its number, issue and on-dates,
 * quarter, recipient, family lists, signing officers and the data source it cites. The caller
 * chains the Use…, Enable… and Need… methods to configure the dialog, then calls Run. Run loads
 * lookups, the farm's book row and a proposed number into the dsFamily DataSet, starts a thread
 * that watches the registration journal, and shows the form modally. While the dialog is open, the
 * public Get… and CreateReport… methods turn the controls and tables into header, footer, base,
 * family and officer data for the report. The database passed in is opened in the constructor and
 * closed on FormClosing, and the polling thread is stopped on Generate or on close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.Core;
using IXDARIA.SysaVio.Domain.Reports;
using CertificateHeader = IXDARIA.SysaVio.Domain.Reports.CertificateHeader;
using Report = IXDARIA.Core.Reports.Report;
using IXDARIA.SysaVio.Reports.Controls;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
  /// <summary>
  /// The fields fall into configuration set by the chained methods before Run, such as sources,
  /// title texts and flags, and the controls and DataSet built by InitializeComponent, which hold
  /// all of the user's input.
  /// </summary>
  public class fmFamilyListOnDates : System.Windows.Forms.Form
  {
    /// <summary>
    /// Used for every query made on the UI thread. CheckFallDateHistory uses its Connection and
    /// Transaction directly, so the constructor's Open must already have run.
    /// </summary>
    protected readonly FbDatabase _database;
    /// <summary>
    /// Supplies the officers list and the header and footer templates that GetHeader and GetFooter
    /// complete with values from the form.
    /// </summary>
    protected readonly IReportRepository _reportRepository;
    protected readonly SetAdministration _administrationSettings;
    /// <summary>
    /// Holds the on-date value that the family list was last loaded for. LoadReferenceTo compares
    /// the picker against it to decide whether the family tables need reloading.
    /// </summary>
    protected DateTime _oldDate = DateTime.Now;
    protected IReport _reportInstance;
    /// <summary>
    /// Static, so all instances of the form share one source. Each Run replaces it, and Generate or
    /// FormClosing cancels whichever source is current at that moment.
    /// </summary>
    private static System.Threading.CancellationTokenSource cancellationTokenSource = new System.Threading.CancellationTokenSource();
    /// <summary>
    /// Holds the UI thread's context captured in Run. The poller posts the new number through it.
    /// </summary>
    private System.Threading.SynchronizationContext context;
    /// <summary>
    /// TitleReference and TitleExtract are the two title texts the header switch chooses between.
    /// UseTitle with two strings replaces both, and the title handlers rebuild Title from them.
    /// </summary>
    private string TitleReference = "СПРАВКА";
    private string TitleExtract = "ВЫПИСКА ИЗ ПОХОЗЯЙСТВЕННОЙ КНИГИ";
    /// <summary>
    /// Set by Run and called by btnGenerate_Click. The form itself does not build the report.
    /// </summary>
    protected Action _executeReportFn;
    /// <summary>
    /// Set by the string overload of UseFamilyMembersSource. The two overloads clear each other, so
    /// at most one main source is active.
    /// </summary>
    protected string _getFamilyMembersSqlQuery;
    protected Func<FamilyMemberParameters, IEnumerable<FamilyMember>> _getFamilyMembersFn;
    /// <summary>
    /// Optional sources for the privatization-date and death-date tables. While they are null,
    /// LoadFamilyMembers leaves those tables as they are.
    /// </summary>
    protected Func<FamilyMemberParameters, IEnumerable<FamilyMember>> _getFamilyMembersOnPrivDateFn;
    protected Func<FamilyMemberParameters, IEnumerable<FamilyMember>> _getFamilyMembersOnDeathDateFn;

    /// <summary>
    /// Static so that the static CheckForUpdates can compare against it. It is therefore shared by
    /// every open instance of the form. Run sets it, and the posted callback rewrites it on the UI
    /// thread.
    /// </summary>
    private static string _enquiryNum = string.Empty;

    /// <summary>
    /// The data source flags. cbChooseBase_SelectedValueChanged sets them, and GetFooter and
    /// GetReportBasementIndex read them. They are public, so a caller can also set them directly.
    /// </summary>
    public bool cbHouseBook;
    public bool cbFarmBook;
    public bool cbFlatBook;

    /// <summary>
    /// Copied from fmFamilyList.optionalNote when the form is created. It becomes the cbAddNote
    /// tooltip, and GetFooter puts it in the footer when that box is checked.
    /// </summary>
    protected string _optionalNote = fmFamilyList.optionalNote;

    /// <summary>
    /// Set by NeedCheckFallDateHistoryPerson. It turns on the deceased-person confirmation in
    /// LoadFamilyMembers and lets Run return Cancel when that confirmation is declined.
    /// </summary>
    private bool _needCheckFallDateHistoryPerson;
    /// <summary>
    /// Set when the confirmation is declined. Run reads it to skip showing the dialog.
    /// </summary>
    private bool _needClose;
    /// <summary>
    /// Mirrors cbBasedOn. CreateReportResonsible appends the basis line to each post while it is
    /// true.
    /// </summary>
    private bool BasedOn;
    /// <summary>
    /// Upper-case markers that ProvideTitleSelection looks for in the upper-cased title.
    /// </summary>
    private const string REFERENCE = "СПРАВКА";
    private const string STATEMENT = "ВЫПИСКА";
    /// <summary>
    /// Set by EnableHeaderSwitch. Without it, ProvideTitleSelection does nothing and the radio
    /// buttons stay hidden.
    /// </summary>
    private bool HeaderSwitchActivity;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label ToLabel;
    private System.Windows.Forms.TextBox ToEdit;
    private System.Windows.Forms.Label lblDate;
    private IXDARIA.Core.Controls.ixdariaButton btnClose;
    private IXDARIA.Core.Controls.ixdariaButton btnGenerate;
    private System.Data.DataTable dtFamily;
    private System.Data.DataColumn dataColumn1;
    private System.Data.DataColumn dataColumn2;
    private System.Data.DataColumn dataColumn3;
    private System.Data.DataColumn dataColumn4;
    private System.Data.DataColumn dataColumn5;
    private System.Windows.Forms.Label lblNum;
    private System.Data.DataTable dtTableTo;
    private System.Data.DataColumn dataColumn7;
    private System.Data.DataColumn dataColumn8;
    private System.Data.DataColumn dataColumn6;
    private System.Data.DataColumn dataColumn9;
    private System.Data.DataColumn dataColumn10;
    /// <summary>
    /// Holds the tables Family, TableTo, Relations, Base, ID, Journal, FamilyOnPrivDate and
    /// FamilyOnDeathDate. The code loads them by these names, and the grids and text boxes bind to
    /// them.
    /// </summary>
    public System.Data.DataSet dsFamily;
    private System.Data.DataColumn dataColumn15;
    private System.Data.DataTable dataTable2;
    private System.Data.DataColumn dataColumn12;
    private System.Data.DataColumn dataColumn16;
    private System.Data.DataColumn dataColumn17;
    private System.Data.DataColumn dataColumn18;
    private System.Data.DataColumn dataColumn19;
    private System.Data.DataColumn dataColumn20;
    private System.Data.DataColumn dataColumn23;
    private System.Data.DataColumn dataColumn24;
    private System.Data.DataColumn dataColumn25;
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.TextBox tbName;
    private System.Windows.Forms.ComboBox QuartalBox;
    private System.Data.DataColumn dataColumn13;
    private System.Data.DataColumn dataColumn14;
    private System.Data.DataTable dataTable1;
    private System.Data.DataColumn dataColumn26;
    private System.Data.DataColumn dataColumn27;
    private System.Data.DataColumn dataColumn28;
    private System.Data.DataColumn dataColumn29;
    private System.Windows.Forms.Label lblQuartal;
    private System.Windows.Forms.Label lblToDate;
    private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpReportDate;
    private System.Data.DataColumn dataColumn31;
    private System.Data.DataColumn dataColumn30;
    private System.Data.DataColumn dataColumn32;
    private System.Windows.Forms.Label lblGivenTo;
    private System.Data.DataColumn dataColumn33;
    private System.Data.DataTable dataTable3;
    private System.Data.DataColumn dataColumn34;
    private System.Data.DataTable dataTable4;
    private System.Data.DataColumn dataColumn35;
    private System.Data.DataColumn dataColumn36;
    private System.Data.DataColumn dataColumn37;
    private System.Data.DataColumn dataColumn38;
    private System.Data.DataColumn dataColumn39;
    private System.Data.DataColumn dataColumn40;
    private System.Data.DataColumn dataColumn41;
    private System.Data.DataColumn dataColumn42;
    private System.Data.DataColumn dataColumn43;
    private System.Data.DataColumn dataColumn44;
    private System.Windows.Forms.ComboBox cbGivenTo;
    private IXDARIA.Core.Controls.ixdariaButton btnEditRecipients;
    public System.Windows.Forms.CheckBox cbLandOver;
    private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;
    private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator2;
    private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator3;
    private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator4;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.NumericUpDown tbCount;
    /// <summary>
    /// Bound to ID.ID, so its text follows the proposed number, including the poller's replacement.
    /// </summary>
    private System.Windows.Forms.TextBox tbNum;
    private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator1;
    private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private IXDARIA.Core.Controls.ixdariaButton btResponsibleUp;
    private IXDARIA.Core.Controls.ixdariaButton btResponsibleDown;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.ContextMenuStrip cmsReg;
    private System.Windows.Forms.ToolStripMenuItem занестиВЖурналToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem;
    /// <summary>
    /// Disabled until the first Generate. It records the certificate in the registration journal
    /// using the values that BeforeAddingToJournal passes to Init.
    /// </summary>
    private IXDARIA.SysaVio.Reports.Controls.ucInsertInJournal ucInsertInJournal;
    private System.Data.DataColumn dataColumn46;
    public IXDARIA.Core.Controls.ixdariaDateTimePicker dtpOnDate;
    public IXDARIA.Core.Controls.ixdariaDateTimePicker dtpOnDateTo;
    private System.Windows.Forms.Label lblDtpOnDateTo;
    /// <summary>
    /// Holds AdministrationOfficier items. The checked ones, in list order, become the footer's
    /// signers.
    /// </summary>
    private System.Windows.Forms.CheckedListBox clbOfficiers;
    private System.Windows.Forms.DataGridView dgvFamilyOnPrivDate;
    private System.Windows.Forms.DataGridView dgvFamily;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.DataGridView dgvFamilyOnDeathDate;
    private System.Data.DataTable dataTable5;
    private System.Data.DataColumn dataColumn11;
    private System.Data.DataColumn dataColumn21;
    private System.Data.DataColumn dataColumn22;
    private System.Data.DataColumn dataColumn45;
    private System.Data.DataTable dataTable6;
    private System.Data.DataColumn dataColumn47;
    private System.Data.DataColumn dataColumn48;
    private System.Data.DataColumn dataColumn49;
    private System.Data.DataColumn dataColumn50;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
    private System.Windows.Forms.RadioButton rbTitleCallExtract;
    private System.Windows.Forms.RadioButton rbTitleCallReference;
    private System.Windows.Forms.CheckBox cbAddNote;
    public System.Windows.Forms.CheckBox cbPrintIcon;
    /// <summary>
    /// Holds deathDateClickerData items filled on Load. Changing the selection refills
    /// FamilyOnDeathDate.
    /// </summary>
    private IXDARIA.Core.Controls.ixdariaComboBox deathDateClicker;
    private System.Windows.Forms.CheckBox cbBasedOn;
    /// <summary>
    /// Offers the farm book, the house book or the flat card. The selected text, compared exactly,
    /// sets the book flags and the extract title.
    /// </summary>
    private System.Windows.Forms.ComboBox cbChooseBase;
    private System.Windows.Forms.Label label1;

    /// <summary>
    /// требовать подтверждение выдачи справки по уже умершему
    /// </summary>
    public fmFamilyListOnDates NeedCheckFallDateHistoryPerson()
    {
      // Takes effect on the next family load, which includes the one that Run performs before
      // showing the form.
      _needCheckFallDateHistoryPerson = true;
      return this;
    }

    /// <summary>
    /// Builds the controls only. _database and _reportRepository stay null, so Run and the load
    /// methods need the three-argument constructor.
    /// </summary>
    public fmFamilyListOnDates()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Chains to the parameterless constructor so the controls exist before the tooltip, base
    /// selection and title are set below.
    /// </summary>
    public fmFamilyListOnDates(FbDatabase database, IReportRepository reportRepository, SetAdministration administrationSettings)
      : this()
    {
      _database = database;
      _reportRepository = reportRepository;
      _administrationSettings = administrationSettings;

      // The connection stays open for the life of the form and is closed in FormClosing.
      _database.Open();

      // Replaces the tooltip that InitializeComponent loads from resources with the note text that
      // the footer prints.
      toolTip1.SetToolTip(cbAddNote, _optionalNote);
      // Selecting the first base raises SelectedValueChanged, so the farm book is the default
      // source.
      cbChooseBase.SelectedItem = cbChooseBase.Items[0];
      // A null Text reads back as "", which lets UseDefaultView substitute the report title unless
      // UseTitle set one.
      Title = null;
    }

    /// <summary>
    /// Loads everything the dialog shows, starts the number poller and shows the form modally,
    /// returning its result. Configuration calls must come first. report supplies the default title
    /// and the journal data. With a null farmId the Base table stays empty, and with either id null
    /// the recipient and family lists are not loaded.
    /// </summary>
    public DialogResult Run(IReport report, int? farmId, int? personId, Action executeReportFn)
    {
      // Shown while the lookups load and closed just before the dialog or the early return.
      WaitForm.Show("Загрузка...");

      // _reportInstance must be set before UseDefaultView, which reads its ReportTitle.
      _reportInstance = report;
      PersonId = personId;
      FarmId = farmId;

      _executeReportFn = executeReportFn;

      // Clears every table, so nothing from a previous Run remains before each table is reloaded.
      dsFamily.Clear();

      dsFamily.Tables["Relations"].Load(_database.ExecuteSQL("SELECT TITLE FROM BOOK_RELATIONSHIP_TO_FIRST;"));
      // A blank title at index 0 lets rows with an empty relation still match an item in the
      // grids' combo columns. Those columns use Relations.Title as both display and value.
      var blankRow = dsFamily.Tables["Relations"].NewRow();
      blankRow["TITLE"] = "";
      dsFamily.Tables["Relations"].Rows.InsertAt(blankRow, 0);

      // Fills the signing officers list from the repository.
      LoadAdministrationOfficiers();

      // Gives Base at most one row for the farm, and GetFooter and CreateReportBase read only row
      // 0. HOUSE_BOOK_NUMBER, HOUSE_BOOK_DATE and TO_YEAR_ID, which GetFooter reads, come from
      // this query and not from the schema built in InitializeComponent.
      if (FarmId != null)
        dsFamily.Tables["Base"].Load(_database.QueryReader(
            "SELECT pf.ACCOUNT_NUMBER, " +
            "pf.BOOK_PAGE, " +
            "pf.BOOK_ID, " +
            "(EXTRACT(YEAR FROM b.create_date)) AS YEAR_ID, " +
            "pf.HOUSE_BOOK_NUMBER, " +
            "(select strdate from datetostring(pf.HOUSE_BOOK_DATE)) as HOUSE_BOOK_DATE, " +
            "(EXTRACT(YEAR FROM b.to_date)) AS TO_YEAR_ID " +
            "FROM PKNIGA_FARMS pf " +
            "left join pkniga_books b on (b.id = pf.book_id) " +
            "WHERE pf.ID = @fid;",
            new { fid = FarmId }
        ));

      // The ID table holds the single proposed number. tbNum is bound to it, and the poller
      // replaces it.
      dsFamily.Tables["ID"].Load(_database.ExecuteSQL("SELECT ID FROM GEN_ENQUIRY_NUMBER;"));
      // Reading Rows[0] requires the generator query to return a row.
      _enquiryNum = dsFamily.Tables["ID"].Rows[0][0].ToString();

      // Sets the title, both dates and the quarter before the data loads that depend on them.
      UseDefaultView();
      // Fills the "for presentation" choices, and leaves the text empty.
      LoadRecipients();

      // The handler is detached and then reattached so it is attached exactly once, even if Run is
      // called again on the same form. In between, it is called directly to load the recipient row
      // and family list for the date that UseDefaultView just set.
      dtpOnDate.ValueChanged -= LoadReferenceTo;
      LoadReferenceTo(this, EventArgs.Empty);
      dtpOnDate.ValueChanged += LoadReferenceTo;

      // For example, a 768-pixel screen gives a height of 728. Taller screens get 830.
      Height = (SystemInformation.PrimaryMonitorSize.Height <= 768) ? (SystemInformation.PrimaryMonitorSize.Height - 40) : 830;

      // Runs after UseDefaultView, so Title already holds either the preset title or the report's
      // default one.
      ProvideTitleSelection();
      WaitForm.Close();

      // LoadFamilyMembers sets _needClose when the user declines the deceased-person confirmation.
      // In that case the dialog is never shown and the polling thread is not started.
      if (_needClose && _needCheckFallDateHistoryPerson)
      {
        return DialogResult.Cancel;
      }

      // A cancelled source stays cancelled, so each Run needs a new one before it starts polling.
      cancellationTokenSource = new System.Threading.CancellationTokenSource();

      // The context is captured here on the UI thread. A freshly started thread has no
      // SynchronizationContext of its own.
      context = System.Threading.SynchronizationContext.Current;
      // The thread is not marked as background. It ends only when Generate or FormClosing cancels
      // the token.
      var t = new System.Threading.Thread(() =>
      {
        CheckForUpdates(cancellationTokenSource.Token, dsFamily.Tables["ID"], context);
      });
      t.Start();

      // ShowDialog raises Load, which fills the deceased selector before the form appears.
      return ShowDialog();
    }

    /// <summary>
    /// Runs on its own thread with its own connection. Every 2 seconds it reads the newest
    /// registration journal number. If that number equals the one proposed in this form, it takes a
    /// fresh number from GEN_ENQUIRY_NUMBER. The loop ends only when the token is cancelled, which
    /// happens on generating the report or on closing the form.
    /// </summary>
    private static void CheckForUpdates(System.Threading.CancellationToken token, DataTable dsFamilyId, System.Threading.SynchronizationContext context)
    {
      // Ordering by id descending with first 1 means only the most recent journal entry is
      // compared.
      var comSql =
        @"SELECT first 1 rj.ENQUIRY_NUMBER FROM REGISTRATION_JOURNAL rj order by rj.id desc";

      while (!token.IsCancellationRequested)
      {
        // A new connection is opened and disposed on every pass, separate from _database, so this
        // thread never uses the UI thread's connection.
        using (FbConnection con = new FbConnection(IXDARIA.Data.AppData.Database.ConnectionString))
        {
          con.Open();
          // The transaction only wraps the read and is disposed without a commit.
          using (var trans = con.BeginTransaction())
          {
            using (FbCommand cmd = new FbCommand(comSql, con, trans))
            {
              using (FbDataReader r = cmd.ExecuteReader())
              {
                while (r.Read())
                {
                  // The comparison is of exact strings, so the journal value must match the
                  // generator's text exactly.
                  if (r.GetString(0) == _enquiryNum)
                  {
                    // The message box blocks this thread until it is dismissed, so polling pauses
                    // meanwhile.
                    System.Windows.Forms.MessageBox.Show(
                      "Номер справки был изменен, так как в журнал регистрации была добавлена запись с этим же номером.", "Внимание!");
                    // Reads the next number through the shared AppData database and not through
                    // this pass's connection.
                    var newId = IXDARIA.Data.AppData.Database.ExecuteSQLScalar("SELECT ID FROM GEN_ENQUIRY_NUMBER;").ToString();
                    // The new number is posted to the captured UI context, so the DataTable bound
                    // to tbNum changes only on the UI thread.
                    context.Post((_) =>
                    {
                      // Both are assigned in one statement so the next poll compares against the
                      // new number. tbNum is bound to "ID.ID", so the text box follows this row.
                      dsFamilyId.Rows[0][0] = _enquiryNum = newId;
                    }, null);
                  }
                }
              }
            }
          }
        }

        // Cancellation is noticed only at the next loop test, so polling can stop up to 2 seconds
        // after Cancel.
        System.Threading.Thread.Sleep(2000);
      }
    }

    /// <summary>
    /// Осуществляет заполнение таблицы, хранящей данные о лице для которого \n
    /// выдается справка.\n
    /// Вызывается при инициализации формы (при Run) и изменении датапикера даты справки (событие Value_Change)
    /// </summary>
    protected void LoadReferenceTo(object sender, EventArgs e)
    {
      // GET_REFERENCE_TO needs both ids. Without them the recipient row and family lists are left
      // unchanged.
      if (PersonId == null || FarmId == null)
        return;

      // Cleared first because Load would otherwise append to any previous row. ToEdit binds to
      // TableTo.FIO and so shows the first row.
      dsFamily.Tables["TableTo"].Clear();
      dsFamily.Tables["TableTo"].Load(_database.QueryReader("SELECT * FROM GET_REFERENCE_TO(@pid, @date, 0, @fid)", new { pid = PersonId, date = (DateTime)dtpOnDate.Value, fid = FarmId }));

      // The comparison includes the time of day. The family list is reloaded only when the picked
      // value differs from the one last loaded. A repeat event with the same value refreshes only
      // the recipient row.
      if (_oldDate != (DateTime)dtpOnDate.Value)
      {
        LoadFamilyMembers();
        _oldDate = (DateTime)dtpOnDate.Value;
        // When the quarter box is disabled, the quarter follows the on-date. For example, month 8
        // gives quarter 3, which is index 2.
        if (!QuartalBox.Enabled)
          QuartalBox.SelectedIndex = GetQuarter(_oldDate.Month) - 1;
      }
    }

    /// <summary>
    /// Virtual, so a derived form can replace how the lists are loaded. It fills Family from the
    /// active source, fills the two extra tables from their optional sources, and then asks for
    /// confirmation if any member is flagged as deceased.
    /// </summary>
    protected virtual void LoadFamilyMembers(bool showWaitForm = true)
    {
      // With no source configured, nothing is loaded and no wait form is shown.
      if (string.IsNullOrWhiteSpace(_getFamilyMembersSqlQuery) && _getFamilyMembersFn == null)
        return;

      if (showWaitForm)
        WaitForm.Show("Загрузка...");

      // Family is always emptied, whichever source then fills it.
      dsFamily.Tables["Family"].Clear();
      // Collects the full names of members that CheckFallDateHistory flags, for the confirmation
      // text.
      var fiosWhoDead = new List<string>();

      // A function source takes precedence over a SQL source. In the SQL text, {0} is the farm id,
      // {1} the person id and {2} the short on-date string. The deceased check runs only for a
      // function source, with one query per member.
      if (_getFamilyMembersFn != null)
      {
        // MapDataRow fills the new row from the member, and the returned row is added to Family.
        foreach (var member in _getFamilyMembersFn(new FamilyMemberParameters(FarmId, PersonId, OnDate)))
        {
          var row = dsFamily.Tables["Family"].NewRow();
          dsFamily.Tables["Family"].Rows.Add(member.MapDataRow(row));

          if (CheckFallDateHistory(FarmId, member.Id))
            fiosWhoDead.Add(member.Fullname);
        }
      }
      else
        dsFamily.Tables["Family"].Load(_database.ExecuteSQL(
            string.Format(_getFamilyMembersSqlQuery, FarmId, PersonId, OnDateString)));

      // The extra tables are cleared only when their source is set. Otherwise they keep their
      // rows, such as the rows filled from the deceased selector.
      if (_getFamilyMembersOnPrivDateFn != null)
      {
        // The source is called before the table is cleared, so a failing source leaves the
        // previous rows in place.
        var persons = _getFamilyMembersOnPrivDateFn(new FamilyMemberParameters(FarmId, PersonId, OnDate));
        dsFamily.Tables["FamilyOnPrivDate"].Clear();
        foreach (var member in persons)
        {
          var row = dsFamily.Tables["FamilyOnPrivDate"].NewRow();
          dsFamily.Tables["FamilyOnPrivDate"].Rows.Add(member.MapDataRow(row));
        }
      }

      if (_getFamilyMembersOnDeathDateFn != null)
      {
        // Loads in the same way as the privatization table, into FamilyOnDeathDate.
        var persons = _getFamilyMembersOnDeathDateFn(new FamilyMemberParameters(FarmId, PersonId, OnDate));
        dsFamily.Tables["FamilyOnDeathDate"].Clear();
        foreach (var member in persons)
        {
          var row = dsFamily.Tables["FamilyOnDeathDate"].NewRow();
          dsFamily.Tables["FamilyOnDeathDate"].Rows.Add(member.MapDataRow(row));
        }
      }

      // The wait form closes before the confirmation dialog opens.
      if (showWaitForm)
        WaitForm.Close();

      if (_needCheckFallDateHistoryPerson && fiosWhoDead.Any())
      {
        // The names are joined with ", ", so two flagged members "A" and "B" appear as "A, B".
        var dial = new CheckDataForm(string.Join(", ", fiosWhoDead));
        if (dial.ShowDialog() == DialogResult.Cancel)
        {
          // During Run the form is not yet shown, so Run checks this flag and returns Cancel. Once
          // the dialog is open, Close ends it directly.
          _needClose = true;
          this.Close();
        }
      }
    }

    /// <summary>
    /// Selects the SQL source and clears the function source.
    /// </summary>
    public fmFamilyListOnDates UseFamilyMembersSource(string sqlQuery)
    {
      _getFamilyMembersSqlQuery = sqlQuery;
      _getFamilyMembersFn = null;
      return this;
    }

    /// <summary>
    /// Selects the function source and clears the SQL text. Only this kind of source gets the
    /// deceased check.
    /// </summary>
    public fmFamilyListOnDates UseFamilyMembersSource(Func<FamilyMemberParameters, IEnumerable<FamilyMember>> getFamilyMembersFn)
    {
      _getFamilyMembersFn = getFamilyMembersFn;
      _getFamilyMembersSqlQuery = null;
      return this;
    }

    /// <summary>
    /// Leaves the main source untouched. It only adds the privatization-date list.
    /// </summary>
    public fmFamilyListOnDates UseFamilyMembersSourceOnPrivDate(Func<FamilyMemberParameters, IEnumerable<FamilyMember>> getFamilyMembersFn)
    {
      _getFamilyMembersOnPrivDateFn = getFamilyMembersFn;
      return this;
    }

    public fmFamilyListOnDates UseFamilyMembersSourceOnDeathDate(Func<FamilyMemberParameters, IEnumerable<FamilyMember>> getFamilyMembersFn)
    {
      _getFamilyMembersOnDeathDateFn = getFamilyMembersFn;
      return this;
    }

    /// <summary>
    /// Maps a month to its quarter, 1 to 4. Months 1 to 3, and any value outside 1 to 12, give 1.
    /// For example, 5 gives 2 and 11 gives 4.
    /// </summary>
    protected static int GetQuarter(int m)
    {
      if (m >= 04 && m <= 06)
        return 2;

      if (m >= 07 && m <= 09)
        return 3;

      if (m >= 10 && m <= 12)
        return 4;

      return 1;
    }

    /// <summary>
    /// Set only by Run. Null blocks the recipient and family loads.
    /// </summary>
    public int? PersonId
    {
      get;
      private set;
    }

    public int? FarmId
    {
      get;
      private set;
    }

    /// <summary>
    /// tbName is the only storage for the title. Setting null reads back as "".
    /// </summary>
    public string Title
    {
      get { return tbName.Text; }
      set { tbName.Text = value; }
    }

    /// <summary>
    /// The zero-based combo index, so 0 to 3 with -1 for no selection. This is not GetQuarter's 1
    /// to 4.
    /// </summary>
    public int Quarter
    {
      get { return QuartalBox.SelectedIndex; }
      set { QuartalBox.SelectedIndex = value; }
    }

    public DateTime OnDate
    {
      // An empty picker value falls back to the current time.
      get { return ((DateTime?)dtpOnDate.Value ?? DateTime.Now); }
      set { dtpOnDate.Value = value; }
    }

    /// <summary>
    /// Only meaningful after UseDatePeriod shows the second picker.
    /// </summary>
    public DateTime OnDateTo
    {
      get { return (DateTime?)dtpOnDateTo.Value ?? DateTime.Now; }
      set { dtpOnDateTo.Value = value; }
    }

    /// <summary>
    /// ToShortDateString follows the current culture, so the text put into the SQL source depends
    /// on it.
    /// </summary>
    public string OnDateString
    {
      get { return OnDate.ToShortDateString(); }
    }

    public string OnYear
    {
      get { return OnDate.Year.ToString(); }
    }

    /// <summary>
    /// Reads tbNum, which follows the ID table and therefore any replacement made by the poller.
    /// </summary>
    public string Number
    {
      get { return tbNum.Text; }
      set { tbNum.Text = value; }
    }

    /// <summary>
    /// Free text or one of the recipients loaded from BOOK_NOTES_RECIPIENTS.
    /// </summary>
    public string GivenTo
    {
      get { return cbGivenTo.Text; }
      set { cbGivenTo.Text = value; }
    }

    /// <summary>
    /// The issue date. GetHeader and the journal entry use it, and not the on-date.
    /// </summary>
    public DateTime ReportDate
    {
      get { return ((DateTime?)dtpReportDate.Value ?? DateTime.Now); }
      set { dtpReportDate.Value = value; }
    }

    /// <summary>
    /// Returns a day-month prefix that ends in a dot, with no year. Quarter index 2 gives "01.07.".
    /// With the box disabled, the on-date is used, so the 9th of August gives "09.08.". An index
    /// outside 0 to 3, such as -1 when nothing is selected, gives "".
    /// </summary>
    public string QuarterDate
    {
      get
      {
        if (QuartalBox.Enabled)
        {
          var str = "";

          switch (QuartalBox.SelectedIndex)
          {
            case 0: str = "01.01."; break;
            case 1: str = "01.04."; break;
            case 2: str = "01.07."; break;
            case 3: str = "01.10."; break;
          }
          return str;
        }
        else

          return string.Format("{0:dd}.{0:MM}.", OnDate);



      }
    }

    /// <summary>
    /// Uses the first row of the person's type-2 registrations. The result is "" when there is
    /// none, or when the on-date lies outside DATE_FROM to DATE_TO, compared by date and inclusive.
    /// ACOMP 1 means the farm's own address, so no address text is repeated. A missing id is sent
    /// as 0.
    /// </summary>
    public string GetTemporaryRegistrationInfo()
    {
      var res = string.Empty;
      // FirstOrDefault takes the first row returned, so only one registration is considered.
      var reg = _database.Query<dynamic>(@"select 
                                                  gpr.date_from, 
                                                  gpr.date_to, 
                                                  (select text from get_address_text(gpr.address_id)) as addr_text,
                                                  (select res from compare_addresses(gpr.address_id,(select address_id from pkniga_farms where id = @fid))) as acomp
                                              from get_person_registration(@id, 2, 0) gpr",
          new { id = Convert.ToInt32(PersonId), fid = Convert.ToInt32(FarmId) })
        .FirstOrDefault();

      // Both bounds are inclusive, so an on-date equal to DATE_TO still produces the text.
      if (reg == null ||
          (((DateTime)dtpOnDate.Value).Date.CompareTo(reg.DATE_FROM.Date) < 0 ||
           ((DateTime)dtpOnDate.Value).Date.CompareTo(reg.DATE_TO.Date) > 0))
        return res;

      // When ACOMP is not 1, the address text follows "по адресу: ". The text begins with a space
      // so it can be appended directly after a name.
      res = " состоит на регистрационном учете по месту пребывания " +
            (reg.ACOMP == 1 ? "по указанному адресу " : "по адресу: " + reg.ADDR_TEXT) +
            " с " + reg.DATE_FROM.ToShortDateString() + " по " + reg.DATE_TO.ToShortDateString();

      return res;
    }

    /// <summary>
    /// Builds FamilyMember objects from the rows as they are edited in the grid. The query is
    /// deferred, so rows are read when the result is iterated.
    /// </summary>
    public IEnumerable<FamilyMember> GetFamilyMembers()
    {
      return dsFamily.Tables["Family"].Rows.Cast<DataRow>().Select(x => new FamilyMember(x));
    }

    public IEnumerable<FamilyMember> GetFamilyMembersOnPrivDate()
    {
      return dsFamily.Tables["FamilyOnPrivDate"].Rows.Cast<DataRow>().Select(x => new FamilyMember(x));
    }

    public IEnumerable<FamilyMember> GetFamilyMembersOnDeathDate()
    {
      return dsFamily.Tables["FamilyOnDeathDate"].Rows.Cast<DataRow>().Select(x => new FamilyMember(x));
    }

    /// <summary>
    /// Unlike OnDate, this casts directly and has no fallback for an empty picker.
    /// </summary>
    public DateTime GetOnDate()
    {
      return (DateTime)dtpOnDate.Value;
    }

    public CertificateRecipient GetRecipient()
    {
      // Returns null when there is no recipient row or no person id.
      return dsFamily?.Tables["TableTo"]?.Rows?.Count > 0 && PersonId != null ? CertificateRecipient.FromDataRow(dsFamily.Tables["TableTo"].Rows[0], PersonId.Value) : null;
    }

    /// <summary>
    /// Acts only after EnableHeaderSwitch. The match is case-insensitive. The extract check runs
    /// second, so a title containing both words ends up as an extract. The radio buttons appear
    /// only if one of them matched.
    /// </summary>
    private void ProvideTitleSelection()
    {
      if (HeaderSwitchActivity)
      {
        // REFERENCE is checked first. Setting Title here can change what the second check sees.
        if (Title.ToUpper().Contains(REFERENCE))
        {
          rbTitleCallReference.Checked = true;
          Title = StringUtils.StartFromUpperCase(TitleReference);
        }
        if (Title.ToUpper().Contains(STATEMENT))
        {
          rbTitleCallExtract.Checked = true;
          Title = StringUtils.StartFromUpperCase(TitleExtract);
        }
        if (rbTitleCallReference.Checked || rbTitleCallExtract.Checked)
        {
          rbTitleCallExtract.Visible = true;
          rbTitleCallReference.Visible = true;
        }
      }
    }

    /// <summary>
    /// Shared by both radio buttons and by cbChooseBase.TextChanged. An extract title depends on
    /// the chosen base, so that case is delegated.
    /// </summary>
    private void rbTitleCallAll_CheckedChanged(object sender, EventArgs e)
    {
      // When neither radio button is checked, as when the header switch is off, the title is left
      // alone.
      if (rbTitleCallReference.Checked)
        Title = StringUtils.StartFromUpperCase(TitleReference);
      else if (rbTitleCallExtract.Checked)
          cbChooseBase_SelectedValueChanged(sender, e);
    }

    /// <summary>
    /// Leaves at most one book flag set. Replace is case-sensitive, so the phrase changes only when
    /// the converted title contains it in exactly this case.
    /// </summary>
    private void cbChooseBase_SelectedValueChanged(object sender, EventArgs e)
    {
      // A null selection clears all flags, and the footer then gets no data source.
      if (cbChooseBase.SelectedItem == null)
      {
        cbFlatBook = cbHouseBook = cbFarmBook = false;
        if (rbTitleCallExtract.Checked)
          Title = StringUtils.StartFromUpperCase(TitleExtract).Replace(" из похозяйственной книги", "");
      }

      else if (cbChooseBase.SelectedItem.ToString() == "Похозяйственная книга")
      {
        cbFarmBook = true;
        cbHouseBook = cbFlatBook = false;
        if (rbTitleCallExtract.Checked)
          Title = StringUtils.StartFromUpperCase(TitleExtract);
      }
      else if (cbChooseBase.SelectedItem.ToString() == "Домовая книга")
      {
        cbHouseBook = true;
        cbFarmBook = cbFlatBook = false;
        if (rbTitleCallExtract.Checked)
          Title = StringUtils.StartFromUpperCase(TitleExtract).Replace("из похозяйственной книги", "из домовой книги");
      }
      else if (cbChooseBase.SelectedItem.ToString() == "Поквартирная карточка")
      {
        cbFlatBook = true;
        cbHouseBook = cbFarmBook = false;
        if (rbTitleCallExtract.Checked)
          Title = StringUtils.StartFromUpperCase(TitleExtract).Replace("из похозяйственной книги", "из поквартирной карточки");
      }
    }

    /// <summary>
    /// Must be called before Run, because ProvideTitleSelection runs only inside Run.
    /// </summary>
    public fmFamilyListOnDates EnableHeaderSwitch()
    {
      HeaderSwitchActivity = true;
      return this;
    }

    /// <summary>
    /// A title set before Run survives UseDefaultView, which replaces only a blank title.
    /// </summary>
    public fmFamilyListOnDates UseTitle(string title)
    {
      Title = title;
      return this;
    }

    /// <summary>
    /// Code 0 selects the reference text, and any other code selects the extract text. The
    /// parameters shadow the fields, hence the use of this.
    /// </summary>
    public fmFamilyListOnDates UseTitle(string TitleReference, string TitleExtract, int code = 0)
    {
      this.TitleReference = TitleReference;
      this.TitleExtract = TitleExtract;
      UseTitle(code == 0 ? this.TitleReference : this.TitleExtract);
      return this;
    }

    /// <summary>
    /// A preset title is kept. Run must set _reportInstance before this is called.
    /// </summary>
    public fmFamilyListOnDates UseDefaultView()
    {
      Title = string.IsNullOrWhiteSpace(Title) ? _reportInstance.ReportTitle : Title;

      // On the first Run the ValueChanged handler is not yet attached, so setting OnDate here
      // loads nothing, and Run loads explicitly afterwards.
      ReportDate = DateTime.Now;
      OnDate = DateTime.Now;

      // Follows the current month. For example, March gives index 0 and December gives index 3.
      QuartalBox.SelectedIndex = GetQuarter(DateTime.Now.Month) - 1;

      UseReportDate();

      return this;
    }

    /// <summary>
    /// With the box disabled, QuarterDate and LoadReferenceTo follow the on-date instead of the
    /// selection. lblQuartal stays enabled, unlike with UseQuartalBox(false).
    /// </summary>
    public fmFamilyListOnDates DisableQuarterBox()
    {
      QuartalBox.Enabled = false;
      return this;
    }

    public fmFamilyListOnDates UseQuartalBox(bool value = true)
    {
      QuartalBox.Enabled = value;
      lblQuartal.Enabled = value;

      return this;
    }

    /// <summary>
    /// Enables editing of the family grid.
    /// </summary>
    public fmFamilyListOnDates UseFamilyList()
    {
      dgvFamily.Enabled = true;
      dgvFamily.BackgroundColor = System.Drawing.Color.White;

      return this;
    }

    public fmFamilyListOnDates UseReferenceToName()
    {
      tbName.Enabled = true;
      return this;
    }

    public fmFamilyListOnDates UseReportDate()
    {
      dtpReportDate.Enabled = true;
      lblDate.Enabled = true;

      return this;
    }

    public fmFamilyListOnDates UseGivenTo()
    {
      lblGivenTo.Enabled = true;
      cbGivenTo.Enabled = true;
      btnEditRecipients.Enabled = true;

      return this;
    }

    public fmFamilyListOnDates UseGivenToText(string givenToText)
    {
      GivenTo = givenToText;
      return this;
    }

    /// <summary>
    /// Enables the on-date picker and sets its label. With no date given, the picker keeps its
    /// value, although the assignment still runs.
    /// </summary>
    public fmFamilyListOnDates UseDate(DateTime? date = null)
    {
      dtpOnDate.Enabled = true;
      lblToDate.Enabled = true;
      lblToDate.Text = "Выбирать данные на дату:";

      dtpOnDate.Value = date ?? dtpOnDate.Value;

      return this;
    }

    /// <summary>
    /// Shows the second picker and relabels the first as the start of a period. OnDateTo then reads
    /// the end.
    /// </summary>
    public fmFamilyListOnDates UseDatePeriod(DateTime? dateFrom = null, DateTime? dateTo = null)
    {
      UseDate();
      lblToDate.Text = "Выбирать данные за период:";
      dtpOnDateTo.Visible = true;
      lblDtpOnDateTo.Visible = true;

      // The default period runs from one year before now to now.
      dtpOnDate.Value = dateFrom ?? DateTime.Now.AddYears(-1);
      dtpOnDateTo.Value = dateTo ?? DateTime.Now;

      return this;
    }

    public fmFamilyListOnDates DisableOnDate()
    {
      dtpOnDate.Enabled = false;
      return this;
    }

    /// <summary>
    /// Only hides the check box. It stays checked, so the icon still prints unless something clears
    /// it.
    /// </summary>
    public fmFamilyListOnDates HidePrintIcon()
    {
      cbPrintIcon.Visible = false;
      return this;
    }

    /// <summary>
    /// The note check box is hidden by default, so a footer note is possible only after this call.
    /// </summary>
    public fmFamilyListOnDates EnableNote()
    {
      cbAddNote.Visible = true;
      return this;
    }

    /// <summary>
    /// Null ids are sent as DB NULL. If several rows come back, the last row wins. No rows, or a
    /// zero result, gives false.
    /// </summary>
    public bool CheckFallDateHistory(int? farmid, int? personid)
    {
      int res = 0;
      // Runs on _database's own connection and transaction, so the connection must be open.
      using (var command = new FbCommand("select CheckFallDateHistory.res from CheckFallDateHistory(@farmid, @personid)", _database.Connection, _database.Transaction))
      {
        command.Parameters.AddWithValue("@farmid", (object)farmid ?? DBNull.Value);
        command.Parameters.AddWithValue("@personid", (object)personid ?? DBNull.Value);
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            // The result column is read as a 16-bit integer.
            res = reader.GetInt16(0);
          }
          reader.Close();
        }
      }
      if (res == 0)
        return false;
      return true;
    }

    /// <summary>
    /// Cancelling stops the number poller, so the proposed number no longer changes after
    /// generation. The journal control is enabled only after the report runs.
    /// </summary>
    protected void btnGenerate_Click(object sender, EventArgs e)
    {
      ucInsertInJournal.BeforeAddingToJournal += ucInsertInJournal_BeforeAddingToJournal;
      cancellationTokenSource.Cancel();
      // Runs the caller's report code, which reads back through the form's Get… and CreateReport…
      // methods.
      _executeReportFn();
      // Recording in the journal becomes possible only once a report has been generated.
      ucInsertInJournal.Enabled = true;
    }

    /// <summary>
    /// Clears the deceased selector's items and text. It returns this for chaining.
    /// </summary>
    protected fmFamilyListOnDates Death_Click()
    {
      deathDateClicker.Items.Clear();
      deathDateClicker.Text = String.Empty;
      return this;
    }

    /// <summary>
    /// Refills the deceased selector from a query after Death_Click has cleared it. It returns
    /// early when the reader is null.
    /// </summary>
    protected void Load_FIO_to_Death_Click()
    {
      Death_Click();

      var reader = _database.ExecuteSQL("SELECT TITLE FROM PERSON_REGISTRATION BY TITLE DEATH_DOC_DIST_WHO");
      if (reader == null) return;

      while (reader.Read())
        deathDateClicker.Items.Add(reader[0]);

      reader.Close();
      reader.Dispose();

      deathDateClicker.Text = "";
    }

    private void ucInsertInJournal_BeforeAddingToJournal(object sender, EventArgs e)
    {
      // The journal entry takes the issue date from its own picker, the recipient from ToEdit, and
      // the copy count from tbCount, which ranges from 1 to 1000.
      ucInsertInJournal.Init(_reportInstance, FarmId.ToString(), PersonId.ToString(),
          (DateTime)dtpReportDate.Value, tbNum.Text,
          _reportInstance.ReportTitle, ToEdit.Text, (int)tbCount.Value);
    }

    /// <summary>
    /// Clears both the choices and any typed text.
    /// </summary>
    protected void ClearRecipients()
    {
      cbGivenTo.Items.Clear();
      cbGivenTo.Text = string.Empty;
    }

    /// <summary>
    /// Rebuilds the choices in ascending title order. The text is reset, so no recipient is
    /// preselected.
    /// </summary>
    protected void LoadRecipients()
    {
      ClearRecipients();

      var reader =
          _database.ExecuteSQL("SELECT TITLE FROM BOOK_NOTES_RECIPIENTS ORDER BY TITLE ASC");
      if (reader == null) return;

      while (reader.Read())
        cbGivenTo.Items.Add(reader[0]);

      reader.Close();
      reader.Dispose();

      cbGivenTo.Text = "";
    }

    protected void btnEditRecipients_Click(object sender, EventArgs e)
    {
      // The recipient list is reloaded after the admin dialog returns, so edits made there appear
      // here.
      IModule module = SystemManager.Instance.GetModule("IXDARIA.Admin");
      module.Parameters["TreePostfix"] = "PKniga";
      module.Parameters["CanRestart"] = false;
      module.Parameters["ShowComponent"] = "IXDARIA.Admin.PKniga";
      module.Run("DIALOG");

      LoadRecipients();
    }

    /// <summary>
    /// Adds the repository's officers. GetFooter later casts the checked items back to
    /// AdministrationOfficier.
    /// </summary>
    protected void LoadAdministrationOfficiers()
    {
      clbOfficiers.Items.AddRange(_reportRepository.GetAdministrationOfficiers().ToArray());
    }

    /// <summary>
    /// The order of this list is the order in which CheckedItems reaches CreateFooter, and so the
    /// order of signatures. If the old position is checked and the new one is not, the check moves
    /// with the item.
    /// </summary>
    protected void btResponsibleUp_Click(object sender, EventArgs e)
    {
      // Does nothing with an empty list or no selection.
      if (clbOfficiers.Items.Count == 0 || clbOfficiers.SelectedIndex == -1)
        return;

      var currentIndex = clbOfficiers.SelectedIndex;

      if (currentIndex > 0)
      {
        var temp = clbOfficiers.Items[currentIndex - 1];
        clbOfficiers.Items[currentIndex - 1] = clbOfficiers.Items[currentIndex];
        clbOfficiers.Items[currentIndex] = temp;

        // Moves the selection with the item so that repeated clicks keep moving the same officer.
        clbOfficiers.SelectedIndex = currentIndex - 1;

        if (clbOfficiers.GetItemChecked(currentIndex) && !clbOfficiers.GetItemChecked(currentIndex - 1))
        {
          clbOfficiers.SetItemChecked(currentIndex, false);
          clbOfficiers.SetItemChecked(currentIndex - 1, true);
        }
      }
    }

    /// <summary>
    /// Mirrors btResponsibleUp_Click toward the end of the list, with the same rule for moving the
    /// check.
    /// </summary>
    protected void btResponsibleDown_Click(object sender, EventArgs e)
    {
      if (clbOfficiers.Items.Count == 0 || clbOfficiers.SelectedIndex == -1)
        return;

      var currentIndex = clbOfficiers.SelectedIndex;

      if (currentIndex < clbOfficiers.Items.Count - 1)
      {
        var temp = clbOfficiers.Items[currentIndex + 1];
        clbOfficiers.Items[currentIndex + 1] = clbOfficiers.Items[currentIndex];
        clbOfficiers.Items[currentIndex] = temp;

        clbOfficiers.SelectedIndex = currentIndex + 1;

        if (clbOfficiers.GetItemChecked(currentIndex) && !clbOfficiers.GetItemChecked(currentIndex + 1))
        {
          clbOfficiers.SetItemChecked(currentIndex, false);
          clbOfficiers.SetItemChecked(currentIndex + 1, true);
        }
      }
    }

    /// <summary>
    /// The form's issue date and number override those from the repository header.
    /// </summary>
    public CertificateHeader GetHeader()
    {
      // Title, administration, address, phone, email, INN, KPP and logo come from the repository.
      var header = _reportRepository.CreateHeader(Title).ToCertificateHeader();
      header.Date = ReportDate;
      header.Number = Number;
      return header;
    }

    /// <summary>
    /// Optional columns are tested by name, so one method serves report tables with different
    /// schemas. Each call adds exactly one row.
    /// </summary>
    public void CreateReportHeader(DataTable table, Report report)
    {
      if (table == null)
        return;

      var header = GetHeader();
      var footer = GetFooter();
      // Name, Region, AddrFrom, Phone, Date and Num must exist in every table passed here, because
      // they are written without a name test.
      var row = table.Rows.Add();
      row["Name"] = header.Title;
      row["Region"] = header.Administration;
      row["AddrFrom"] = header.Address;
      row["Phone"] = header.Phone;
      if (table.Columns.IndexOf("Mail") != -1)
        row["Mail"] = header.Email;
      row["Date"] = header.Date.ToShortDateString();
      row["Num"] = header.Number;
      if (table.Columns.IndexOf("GivenTo") != -1)
        row["GivenTo"] = footer.ForPresentationTo;
      // Note is not tested by name, so a table without a Note column needs cbAddNote unchecked.
      if (cbAddNote.Checked)
        row["Note"] = footer.OptionalNote;
      if (table.Columns.Contains("INNKPP"))
        row["INNKPP"] = string.Format("{0}/{1}", header.Inn, header.Kpp);
      if (table.Columns.Contains("Icon") && cbPrintIcon.Checked)
        row["Icon"] = header.Logo;
      // The icon band is hidden when there is no logo, the logo is empty, or printing the icon is
      // unchecked.
      if (header.Logo == null || !header.Logo.Any() || !cbPrintIcon.Checked)
      {
        // report is used only here, so it must be non-null whenever the icon band would be hidden.
        report.SetComponentEnabled("IconBand", false);
      }
      if (table.Columns.Contains("AdmTitle"))
        row["AdmTitle"] = header.Administration?.ToUpper();
      // For example, address "A", phone "1", no email, INN "7" and KPP "" give "A\r\nТел.:
      // 1\r\nИНН/КПП: 7/".
      if (table.Columns.Contains("AdmDetails"))
      {
        var admDetails = header.Address + "\r\n";
        var admPhoneEmail = "";
        if (!StringUtils.IsNullOrWhiteSpace(header.Phone))
          admPhoneEmail += "Тел.: " + header.Phone + " ";
        if (!StringUtils.IsNullOrWhiteSpace(header.Email))
          admPhoneEmail += "Email: " + header.Email;
        if (!StringUtils.IsNullOrWhiteSpace(admPhoneEmail.Trim()))
          admDetails += admPhoneEmail.Trim() + "\r\n";
        if (!StringUtils.IsNullOrWhiteSpace(header.Inn) || !StringUtils.IsNullOrWhiteSpace(header.Kpp))
          admDetails += $"ИНН/КПП: {header.Inn}/{header.Kpp}";
        row["AdmDetails"] = admDetails.Trim();
      }
      if (table.Columns.Contains("NumberText"))
        row["NumberText"] = $"№ {header.Number} от {header.Date.ToShortDateString()}";
    }

    /// <summary>
    /// House book alone gives 1 and both flags give 2. Anything else gives 0: farm book, flat card
    /// or none. cbChooseBase sets at most one flag, so 2 needs the public fields to be set from
    /// outside.
    /// </summary>
    public int GetReportBasementIndex()
    {
      if (cbFarmBook && cbHouseBook)
      {
        return 2;
      }
      else if (!cbFarmBook && cbHouseBook)
      {
        return 1;
      }
      else
      {
        return 0;
      }
    }

    /// <summary>
    /// Book fields stay empty when the Base table has no row.
    /// </summary>
    public void CreateReportBase(DataTable table)
    {
      if (table == null)
        return;

      // The book fields come from the footer, which GetFooter fills only when Base has a row.
      var footer = GetFooter();

      if (footer == null)
        return;

      var row = table.Rows.Add();
      row["ACCOUNT_NUMBER"] = footer.AccountNumber;
      row["BOOK_PAGE"] = footer.BookPage;
      row["BOOK_ID"] = footer.Book;
      row["YEAR_ID"] = footer.Year;

      if (table.Columns.IndexOf("GivenFrom") != -1)
        row["GivenFrom"] = footer.DataSource;
    }

    /// <summary>
    /// Adds one row per checked officer in list order. With "based on" checked, the basis is
    /// appended as a second line of the post. When needBasedOn is set, addTable gets the bare basis
    /// text.
    /// </summary>
    public void CreateReportResonsible(DataTable table, DataTable addTable = null, bool needBasedOn = false)
    {
      if (table == null)
        return;

      // The officers are the ones checked in clbOfficiers, in their current list order.
      var officiers = GetFooter()?.Officiers;

      if (officiers != null)
        foreach (var off in officiers)
        {
          var row = table.Rows.Add();
          row["FIO"] = off.Name;
          row["TITLE"] = off.Post;
          if (BasedOn)
            row["TITLE"] = off.Post + "\r\nДействует на основании " + off.BasedOn;
          if (needBasedOn && addTable != null)
            addTable.Rows.Add()["Text"] = off.BasedOn;

        }

    }

    /// <summary>
    /// Runs on Load, which happens inside ShowDialog after Run has loaded the family lists.
    /// Selecting index 0 raises SelectedIndexChanged, so the death-date table is refilled for the
    /// first deceased person and replaces what the death-date source loaded.
    /// </summary>
    private void LoadDeadPerssons()
    {
      // Selects persons who have a death date and are linked through operations on the farm's
      // buildings. It returns the id, name, relation title and death date.
      var sqlText = @"select m.pid, p.fullname, b.title, p.death_date from
                        mp_buildings mpb
                        left join mp_operation mpo on mpo.gid = mpb.gid
                        left join mp_book_operation mpbo on mpbo.id = mpo.oper_type
                        left join mp_operation_person m on m.oid = mpo.id
                        left join persons p on p.id = m.pid
                        left join book_relationship_to_first b on b.id = p.relation_id
                        where mpb.farm_id = @fid
                        and mpb.appointment = 3
                        and mpbo.category_id = 1
                        and p.id is not null
                        and p.death_date is not null";

      var read = _database.QueryReader(sqlText, new { fid = FarmId });
      if (read == null) return;

      while (read.Read())
      {
        var id = read[0];
        var fio = read[1].ToString();
        // The death date is kept as text, and GetDeathDate later trims it.
        var deathDate = read[3].ToString();
        var item = new deathDateClickerData();
        item.Text = fio;
        item.Value = id;
        item.DeathDate = deathDate;
        deathDateClicker.Items.Add(item);
      }

      // If the farm has no deceased persons, the selector is disabled and nothing is selected, so
      // GetDeathDate and GetDeadPersonName return "".
      if (deathDateClicker.Items.Count == 0)
      {
        deathDateClicker.Enabled = false;
        return;
      }

      deathDateClicker.SelectedIndex = 0;
    }

    /// <summary>
    /// ToString supplies the name shown in the combo box.
    /// </summary>
    public class deathDateClickerData
    {
      public string Text { get; set; }
      /// <summary>
      /// Holds the person id. deathDateClicker_SelectedIndexChanged passes it to its query.
      /// </summary>
      public object Value { get; set; }
      public string DeathDate { get; set; }

      public override string ToString()
      {
        return Text;
      }
    }

    private void deathDateClicker_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Lists the other persons of the deceased's farm whose registration at the farm's address
      // covers the death date. The range runs from date_from to fall_date, or to today when
      // fall_date is open. The deceased is excluded. The one relation title fills both relation
      // columns.
      dsFamily.Tables["FamilyOnDeathDate"].Rows.Clear();
      // The selected id is passed to the query as its string form.
      var selectedPersonID = (deathDateClicker.SelectedItem as deathDateClickerData).Value.ToString();
      var sqlText = @"select distinct p.id, p.fullname, br.title
                                    from  persons p
                                    left join person_registration_view prv on prv.person_id = p.id
                                    left join book_relationship_to_first br on br.id = p.relation_id
                                    where (select p.farm_id from persons p where p.id = @pid) = p.farm_id --and prv.archived = 0
                                    and (select p.death_date from persons p where p.id = @pid) <= coalesce (prv.fall_date, current_date)
                                    and (select p.death_date from persons p where p.id = @pid) >= prv.date_from
                                    and (select res from compare_addresses(prv.address_id, 
                                    (select pf.address_id from pkniga_farms pf where pf.id = (select p.farm_id from persons p where p.id = @pid)))) = 1
                                    and p.id <> @pid";

      var read = _database.QueryReader(sqlText, new { pid = selectedPersonID });
      if (read == null) return;

      while (read.Read())
      {
        var id = read[0];
        var fio = read[1].ToString();
        var title = read[2].ToString();
        // Rows are created through Rows.Add and then filled, so each person becomes one row in
        // FamilyOnDeathDate.
        var row = dsFamily.Tables["FamilyOnDeathDate"].Rows.Add();
        row["ID"] = id;
        row["FIO"] = fio;
        row["FAMILYRELATION"] = title;
        row["HEADRELATION"] = title;
      }
    }

    /// <summary>
    /// Keeps the text before the first space. This drops the time part of a stored value shaped
    /// like "dd.MM.yyyy 0:00:00".
    /// </summary>
    public string GetDeathDate()
    {
      if (deathDateClicker.SelectedItem == null)
        return "";

      var date = (deathDateClicker.SelectedItem as deathDateClickerData).DeathDate.ToString();

      if (StringUtils.IsNullOrEmpty(date))
        return "";

      return date.Split(' ')[0];
    }

    /// <summary>
    /// Returns "" when no deceased person is selected. Otherwise it returns the shown name.
    /// </summary>
    public string GetDeadPersonName()
    {
      if (deathDateClicker.SelectedItem == null)
        return "";

      return (deathDateClicker.SelectedItem as deathDateClickerData).Text.ToString();
    }

    /// <summary>
    /// A footer is always returned. Book fields, data source, "for presentation" text and note are
    /// filled only when the Base table has a row. The lookup "base" finds "Base" through the
    /// collection's case-insensitive fallback.
    /// </summary>
    public CertificateFooter GetFooter()
    {
      // Only the checked officers go to the footer, in their current list order.
      var footer = _reportRepository.CreateFooter(clbOfficiers.CheckedItems.Cast<AdministrationOfficier>()).ToCertificateFooter();
      if (dsFamily.Tables["base"].Rows.Count > 0 && dsFamily.Tables["base"].Rows[0] != null)
      {
        var row = dsFamily.Tables["base"].Rows[0];
        footer.AccountNumber = row["ACCOUNT_NUMBER"]?.ToString();
        footer.Book = row["BOOK_ID"]?.ToString();
        footer.BookPage = row["BOOK_PAGE"]?.ToString();
        footer.Year = row["YEAR_ID"]?.ToString();
        if (cbFarmBook)
        {
          // With no end year: "похозяйственная книга № 5, стр. 12, ЛС №34 за 2020 г.". With an end
          // year, the text gives a "период с … по …" range instead.
          footer.DataSource = row["TO_YEAR_ID"] == null || row["TO_YEAR_ID"] == DBNull.Value
              ? string.Format("похозяйственная книга № {0}, стр. {1}, ЛС №{2} за {3} г.",
                  row["BOOK_ID"], row["BOOK_PAGE"], row["ACCOUNT_NUMBER"], row["YEAR_ID"])
              : string.Format("похозяйственная книга № {0}, стр. {1}, ЛС №{2} период с {3} по {4} г.",
                  row["BOOK_ID"], row["BOOK_PAGE"], row["ACCOUNT_NUMBER"], row["YEAR_ID"], row["TO_YEAR_ID"]);

        }
        if (cbHouseBook)
        {
          // Several sources are joined with ", ". The house book number is printed only when both
          // number and date are present. A flat card needs only the number.
          if (!StringUtils.IsNullOrWhiteSpace(footer.DataSource))
            footer.DataSource += ", ";
          var d = "";
          if (row["HOUSE_BOOK_DATE"] != null && row["HOUSE_BOOK_DATE"] != DBNull.Value)
            d = "от " + row["HOUSE_BOOK_DATE"];
          // ToString of DBNull is "", so the whitespace test also rejects a missing number.
          footer.DataSource += (!string.IsNullOrWhiteSpace(row["HOUSE_BOOK_NUMBER"].ToString())
              && row["HOUSE_BOOK_NUMBER"] != null
              && row["HOUSE_BOOK_NUMBER"] != DBNull.Value
              && row["HOUSE_BOOK_DATE"] != null
              && row["HOUSE_BOOK_DATE"] != DBNull.Value
              ? $"домовая книга №{row["HOUSE_BOOK_NUMBER"]} {d}"
              : "домовая книга");
        }
        if(cbFlatBook)
        {
          if (!StringUtils.IsNullOrWhiteSpace(footer.DataSource))
            footer.DataSource += ", ";
          var d = "";
          if (row["HOUSE_BOOK_DATE"] != null && row["HOUSE_BOOK_DATE"] != DBNull.Value)
            d = "от " + row["HOUSE_BOOK_DATE"];
          footer.DataSource += (!string.IsNullOrWhiteSpace(row["HOUSE_BOOK_NUMBER"].ToString())
              && row["HOUSE_BOOK_NUMBER"] != null
              && row["HOUSE_BOOK_NUMBER"] != DBNull.Value
              ? $"поквартирная карточка №{row["HOUSE_BOOK_NUMBER"]} {d}"
              : "поквартирная карточка");
        }

        // When neither radio button is checked, the extract wording is used. Without a recipient
        // the text is null.
        if (rbTitleCallReference.Checked)
        {
          footer.ForPresentationTo = !string.IsNullOrWhiteSpace(GivenTo)
              ? string.Format("Справка выдана для предъявления {0}", GivenTo)
              : null;
        }
        else
        {
          footer.ForPresentationTo = !string.IsNullOrWhiteSpace(GivenTo)
              ? string.Format("Выписка выдана для предъявления {0}", GivenTo)
              : null;
        }

        // The note goes into the footer only while the box is checked. Otherwise it is null.
        footer.OptionalNote = cbAddNote.Checked ? _optionalNote : null;
      }
      return footer;
    }

    /// <summary>
    /// Запрос в БД для проверки
    /// </summary>
    /// <param name="personId">Человек</param>
    /// <param name="farmId">Лицевой счет</param>
    public bool CheckPerson(int? personId, int? farmId)
    {
      // The sum is the compare_addresses result, plus 1 if registration began by today, plus 1 if
      // it has not ended before today. For example, a matching address (1), started (1) and still
      // open (1) gives 3.
      var sql = @"select
                       first 1
                       (select res from compare_addresses(pr.address_id, pf.address_id)) +
                                case when pr.date_from <= current_date then 1 else 0 end +
                                case when coalesce(pr.fall_date, current_date) >= current_date then 1 else 0 end                       
                     from
                       persons p
                       left join person_registration pr on (pr.person_id = p.id and pr.archived = 0)
                       left join pkniga_farms pf on (pf.id = p.farm_id)
                     where
                       p.id = @pid and pf.id = @fid";
      // A null sum, for example when no registration row joins, fails the check.
      var q = _database.Query<int?>(sql, new { pid = personId, fid = farmId }).FirstOrDefault();
      if (q != null && q == 3)
        return true;
      // The temporary registration adds a fourth term, for a date_to today or later. For example,
      // 1 + 1 + 1 + 1 gives 4.
      sql = @"select
                       first 1
                       (select res from compare_addresses(pr.address_id, pf.address_id)) +
                       case when pr.date_from <= current_date then 1 else 0 end +
                       case when coalesce(pr.fact_dept_date, current_date) >= current_date then 1 else 0 end +
                       case when pr.date_to >= current_date then 1 else 0 end
                     from
                       persons p
                       left join person_temp_registrations pr on (pr.person_id = p.id and pr.archived = 0)
                       left join pkniga_farms pf on (pf.id = p.farm_id)
                     where
                       p.id = @pid and pf.id = @fid";
      var a = _database.Query<int?>(sql, new { pid = personId, fid = farmId }).FirstOrDefault();
      if (a != null && a == 4)
        return true;

      return false;
    }

    /// <summary>
    /// Fills the deceased selector, which in turn refills the death-date table for the first
    /// deceased person.
    /// </summary>
    private void fmFamilyListOnDates_Load(object sender, EventArgs e)
    {
      LoadDeadPerssons();
    }

    private void cbBasedOn_CheckedChanged(object sender, EventArgs e)
    {
      // Only the field changes. The effect appears when CreateReportResonsible next runs.
      BasedOn = cbBasedOn.Checked;
    }

    /// <summary>
    /// ItemCheck fires before the check state changes. The current checked list is therefore
    /// adjusted by e.NewValue to get the state after the click. cbBasedOn stays enabled only while
    /// at least one officer will be checked.
    /// </summary>
    private void clbOfficiers_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      // Officers are compared by their display text, so two officers with the same text count as
      // one when an item is removed.
      var itemcheched = new List<string>();
      foreach (var item in clbOfficiers.CheckedItems)
      {
        itemcheched.Add(item.ToString());
      }
      if (e.NewValue == CheckState.Checked)
        itemcheched.Add(clbOfficiers.Items[e.Index].ToString());
      else
        itemcheched.Remove(clbOfficiers.Items[e.Index].ToString());
      if (itemcheched.Count > 0)
      {
        cbBasedOn.Enabled = true;
      }
      else cbBasedOn.Enabled = false;
    }

    /// <summary>
    /// Stops the poller before the connection this form opened is closed.
    /// </summary>
    private void fmFamilyListOnDates_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Cancelling first means no further polls start, although a pass already running finishes on
      // its own connection.
      cancellationTokenSource.Cancel();
      _database.Close();
    }

    /// <summary>
    /// Disposes the container that holds the tooltip and the context menu, then the form itself.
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
    /// Creates the controls and the dsFamily schema: the tables that the code loads by name, ToEdit
    /// bound to TableTo.FIO and tbNum to ID.ID, and three grids over Family, FamilyOnPrivDate and
    /// FamilyOnDeathDate. Their relation combo columns use Relations.Title. It also wires the
    /// buttons, radio buttons, cbChooseBase, clbOfficiers, deathDateClicker, Load and FormClosing
    /// events.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmFamilyListOnDates));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      this.ToLabel = new System.Windows.Forms.Label();
      this.ToEdit = new System.Windows.Forms.TextBox();
      this.dsFamily = new System.Data.DataSet();
      this.dtFamily = new System.Data.DataTable();
      this.dataColumn16 = new System.Data.DataColumn();
      this.dataColumn17 = new System.Data.DataColumn();
      this.dataColumn18 = new System.Data.DataColumn();
      this.dataColumn19 = new System.Data.DataColumn();
      this.dataColumn20 = new System.Data.DataColumn();
      this.dataColumn13 = new System.Data.DataColumn();
      this.dataColumn31 = new System.Data.DataColumn();
      this.dataColumn32 = new System.Data.DataColumn();
      this.dataColumn43 = new System.Data.DataColumn();
      this.dataColumn44 = new System.Data.DataColumn();
      this.dataColumn46 = new System.Data.DataColumn();
      this.dtTableTo = new System.Data.DataTable();
      this.dataColumn23 = new System.Data.DataColumn();
      this.dataColumn24 = new System.Data.DataColumn();
      this.dataColumn25 = new System.Data.DataColumn();
      this.dataColumn14 = new System.Data.DataColumn();
      this.dataColumn30 = new System.Data.DataColumn();
      this.dataColumn33 = new System.Data.DataColumn();
      this.dataTable2 = new System.Data.DataTable();
      this.dataColumn12 = new System.Data.DataColumn();
      this.dataTable1 = new System.Data.DataTable();
      this.dataColumn26 = new System.Data.DataColumn();
      this.dataColumn27 = new System.Data.DataColumn();
      this.dataColumn28 = new System.Data.DataColumn();
      this.dataColumn29 = new System.Data.DataColumn();
      this.dataTable3 = new System.Data.DataTable();
      this.dataColumn34 = new System.Data.DataColumn();
      this.dataTable4 = new System.Data.DataTable();
      this.dataColumn35 = new System.Data.DataColumn();
      this.dataColumn36 = new System.Data.DataColumn();
      this.dataColumn37 = new System.Data.DataColumn();
      this.dataColumn38 = new System.Data.DataColumn();
      this.dataColumn39 = new System.Data.DataColumn();
      this.dataColumn40 = new System.Data.DataColumn();
      this.dataColumn41 = new System.Data.DataColumn();
      this.dataColumn42 = new System.Data.DataColumn();
      this.dataTable5 = new System.Data.DataTable();
      this.dataColumn11 = new System.Data.DataColumn();
      this.dataColumn21 = new System.Data.DataColumn();
      this.dataColumn22 = new System.Data.DataColumn();
      this.dataColumn45 = new System.Data.DataColumn();
      this.dataTable6 = new System.Data.DataTable();
      this.dataColumn47 = new System.Data.DataColumn();
      this.dataColumn48 = new System.Data.DataColumn();
      this.dataColumn49 = new System.Data.DataColumn();
      this.dataColumn50 = new System.Data.DataColumn();
      this.dataColumn1 = new System.Data.DataColumn();
      this.dataColumn2 = new System.Data.DataColumn();
      this.dataColumn3 = new System.Data.DataColumn();
      this.dataColumn9 = new System.Data.DataColumn();
      this.dataColumn10 = new System.Data.DataColumn();
      this.dataColumn4 = new System.Data.DataColumn();
      this.dataColumn5 = new System.Data.DataColumn();
      this.dataColumn7 = new System.Data.DataColumn();
      this.dataColumn8 = new System.Data.DataColumn();
      this.dataColumn6 = new System.Data.DataColumn();
      this.lblDate = new System.Windows.Forms.Label();
      this.btnClose = new IXDARIA.Core.Controls.ixdariaButton();
      this.btnGenerate = new IXDARIA.Core.Controls.ixdariaButton();
      this.lblNum = new System.Windows.Forms.Label();
      this.dataColumn15 = new System.Data.DataColumn();
      this.lblName = new System.Windows.Forms.Label();
      this.tbName = new System.Windows.Forms.TextBox();
      this.QuartalBox = new System.Windows.Forms.ComboBox();
      this.lblQuartal = new System.Windows.Forms.Label();
      this.lblToDate = new System.Windows.Forms.Label();
      this.dtpReportDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
      this.lblGivenTo = new System.Windows.Forms.Label();
      this.cbGivenTo = new System.Windows.Forms.ComboBox();
      this.btnEditRecipients = new IXDARIA.Core.Controls.ixdariaButton();
      this.cbLandOver = new System.Windows.Forms.CheckBox();
      this.vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
      this.vistaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
      this.vistaSeparator3 = new IXDARIA.Core.Controls.ixdariaSeparator();
      this.vistaSeparator4 = new IXDARIA.Core.Controls.ixdariaSeparator();
      this.label2 = new System.Windows.Forms.Label();
      this.tbCount = new System.Windows.Forms.NumericUpDown();
      this.tbNum = new System.Windows.Forms.TextBox();
      this.ixdariaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
      this.ixdariaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.dtpOnDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
      this.btResponsibleUp = new IXDARIA.Core.Controls.ixdariaButton();
      this.btResponsibleDown = new IXDARIA.Core.Controls.ixdariaButton();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.cbAddNote = new System.Windows.Forms.CheckBox();
      this.cmsReg = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.занестиВЖурналToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.dtpOnDateTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
      this.lblDtpOnDateTo = new System.Windows.Forms.Label();
      this.clbOfficiers = new System.Windows.Forms.CheckedListBox();
      this.dgvFamilyOnPrivDate = new System.Windows.Forms.DataGridView();
      this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvFamily = new System.Windows.Forms.DataGridView();
      this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.dgvFamilyOnDeathDate = new System.Windows.Forms.DataGridView();
      this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.ucInsertInJournal = new IXDARIA.SysaVio.Reports.Controls.ucInsertInJournal();
      this.rbTitleCallExtract = new System.Windows.Forms.RadioButton();
      this.rbTitleCallReference = new System.Windows.Forms.RadioButton();
      this.cbPrintIcon = new System.Windows.Forms.CheckBox();
      this.deathDateClicker = new IXDARIA.Core.Controls.ixdariaComboBox();
      this.cbBasedOn = new System.Windows.Forms.CheckBox();
      this.cbChooseBase = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.dsFamily)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtFamily)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtTableTo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
      this.cmsReg.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvFamilyOnPrivDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvFamily)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvFamilyOnDeathDate)).BeginInit();
      this.SuspendLayout();
      //
      // ToLabel
      //
      this.ToLabel.AutoSize = true;
      this.ToLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.ToLabel.Location = new System.Drawing.Point(104, 48);
      this.ToLabel.Name = "ToLabel";
      this.ToLabel.Size = new System.Drawing.Size(50, 13);
      this.ToLabel.TabIndex = 7;
      this.ToLabel.Text = "Выдана:";
      //
      // ToEdit
      //
      this.ToEdit.BackColor = System.Drawing.Color.White;
      this.ToEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsFamily, "TableTo.FIO", true));
      this.ToEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.ToEdit.HideSelection = false;
      this.ToEdit.Location = new System.Drawing.Point(107, 66);
      this.ToEdit.Name = "ToEdit";
      this.ToEdit.Size = new System.Drawing.Size(400, 21);
      this.ToEdit.TabIndex = 8;
      //
      // dsFamily
      //
      this.dsFamily.DataSetName = "NewDataSet";
      this.dsFamily.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFamily,
            this.dtTableTo,
            this.dataTable2,
            this.dataTable1,
            this.dataTable3,
            this.dataTable4,
            this.dataTable5,
            this.dataTable6});
      //
      // dtFamily
      //
      this.dtFamily.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn13,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn46});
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
      this.dataColumn46.ColumnName = "SOCGUARD_OTHER";
      //
      // dtTableTo
      //
      this.dtTableTo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn14,
            this.dataColumn30,
            this.dataColumn33});
      this.dtTableTo.TableName = "TableTo";
      this.dataColumn23.ColumnName = "FIO";
      this.dataColumn24.ColumnName = "OTHER";
      this.dataColumn25.ColumnName = "BIRTHDATE";
      this.dataColumn14.ColumnName = "BIRTHPLACE";
      this.dataColumn30.ColumnName = "TEMPFALL";
      this.dataColumn33.ColumnName = "DOCTYPE";
      //
      // dataTable2
      //
      this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn12});
      this.dataTable2.TableName = "Relations";
      this.dataColumn12.ColumnName = "Title";
      //
      // dataTable1
      //
      this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29});
      this.dataTable1.TableName = "Base";
      this.dataColumn26.ColumnName = "ACCOUNT_NUMBER";
      this.dataColumn27.ColumnName = "BOOK_PAGE";
      this.dataColumn28.ColumnName = "BOOK_ID";
      this.dataColumn29.ColumnName = "YEAR_ID";
      //
      // dataTable3
      //
      this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn34});
      this.dataTable3.TableName = "ID";
      this.dataColumn34.ColumnName = "ID";
      //
      // dataTable4
      //
      this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42});
      this.dataTable4.TableName = "Journal";
      this.dataColumn35.ColumnName = "ENQUIRY_NUMBER";
      this.dataColumn36.ColumnName = "DELIVERY_DATE";
      this.dataColumn37.ColumnName = "ACCOUNT_NUMBER";
      this.dataColumn38.ColumnName = "BOOK_NUMBER";
      this.dataColumn39.ColumnName = "PAGE_NUMBER";
      this.dataColumn40.ColumnName = "DELIVERY_TO";
      this.dataColumn41.ColumnName = "ADDRESS";
      this.dataColumn42.ColumnName = "TITLE";
      //
      // dataTable5
      //
      this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn45});
      this.dataTable5.TableName = "FamilyOnPrivDate";
      this.dataColumn11.ColumnName = "ID";
      this.dataColumn21.ColumnName = "FIO";
      this.dataColumn22.ColumnName = "FAMILYRELATION";
      this.dataColumn45.ColumnName = "HEADRELATION";
      //
      // dataTable6
      //
      this.dataTable6.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn47,
            this.dataColumn48,
            this.dataColumn49,
            this.dataColumn50});
      this.dataTable6.TableName = "FamilyOnDeathDate";
      this.dataColumn47.ColumnName = "ID";
      this.dataColumn48.ColumnName = "FIO";
      this.dataColumn49.ColumnName = "FAMILYRELATION";
      this.dataColumn50.ColumnName = "HEADRELATION";
      //
      // lblDate
      //
      this.lblDate.AutoSize = true;
      this.lblDate.Enabled = false;
      this.lblDate.Location = new System.Drawing.Point(3, 48);
      this.lblDate.Name = "lblDate";
      this.lblDate.Size = new System.Drawing.Size(79, 13);
      this.lblDate.TabIndex = 5;
      this.lblDate.Text = "Дата выдачи:";
      //
      // btnClose
      //
      this.btnClose.AnimationLength = 100;
      this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
      this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnClose.ForeColor = System.Drawing.Color.Black;
      this.btnClose.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btnClose.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btnClose.Location = new System.Drawing.Point(219, 755);
      this.btnClose.Name = "btnClose";
      this.btnClose.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btnClose.Size = new System.Drawing.Size(75, 24);
      this.btnClose.TabIndex = 39;
      this.btnClose.Text = "Закрыть";
      this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      //
      // btnGenerate
      //
      this.btnGenerate.AnimationLength = 100;
      this.btnGenerate.BackColor = System.Drawing.Color.Gainsboro;
      this.btnGenerate.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnGenerate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnGenerate.ForeColor = System.Drawing.Color.Black;
      this.btnGenerate.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btnGenerate.Image = ReportsRes.printer;
      this.btnGenerate.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btnGenerate.Location = new System.Drawing.Point(6, 708);
      this.btnGenerate.Name = "btnGenerate";
      this.btnGenerate.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btnGenerate.Size = new System.Drawing.Size(172, 35);
      this.btnGenerate.TabIndex = 34;
      this.btnGenerate.Text = "Сформировать";
      this.btnGenerate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnGenerate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
      //
      // lblNum
      //
      this.lblNum.AutoSize = true;
      this.lblNum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblNum.Location = new System.Drawing.Point(3, 6);
      this.lblNum.Name = "lblNum";
      this.lblNum.Size = new System.Drawing.Size(42, 13);
      this.lblNum.TabIndex = 0;
      this.lblNum.Text = "Номер:";
      //
      // dataColumn15
      //
      this.dataColumn15.ColumnName = "ID";
      //
      // lblName
      //
      this.lblName.AutoSize = true;
      this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblName.Location = new System.Drawing.Point(104, 6);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(103, 13);
      this.lblName.TabIndex = 2;
      this.lblName.Text = "Название справки:";
      //
      // tbName
      //
      this.tbName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.tbName.Location = new System.Drawing.Point(107, 22);
      this.tbName.Name = "tbName";
      this.tbName.Size = new System.Drawing.Size(400, 21);
      this.tbName.TabIndex = 3;
      //
      // QuartalBox
      //
      this.QuartalBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.QuartalBox.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV"});
      this.QuartalBox.Location = new System.Drawing.Point(67, 134);
      this.QuartalBox.Name = "QuartalBox";
      this.QuartalBox.Size = new System.Drawing.Size(76, 21);
      this.QuartalBox.TabIndex = 16;
      //
      // lblQuartal
      //
      this.lblQuartal.AutoSize = true;
      this.lblQuartal.Location = new System.Drawing.Point(6, 137);
      this.lblQuartal.Name = "lblQuartal";
      this.lblQuartal.Size = new System.Drawing.Size(54, 13);
      this.lblQuartal.TabIndex = 15;
      this.lblQuartal.Text = "Квартал:";
      //
      // lblToDate
      //
      this.lblToDate.AutoSize = true;
      this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblToDate.Location = new System.Drawing.Point(3, 105);
      this.lblToDate.Name = "lblToDate";
      this.lblToDate.Size = new System.Drawing.Size(165, 13);
      this.lblToDate.TabIndex = 10;
      this.lblToDate.Text = "Выбирать данные на дату:";
      //
      // dtpReportDate
      //
      this.dtpReportDate.CustomFormat = "dd.MM.yyyy";
      this.dtpReportDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpReportDate.Location = new System.Drawing.Point(6, 66);
      this.dtpReportDate.MinimumSize = new System.Drawing.Size(83, 20);
      this.dtpReportDate.Name = "dtpReportDate";
      this.dtpReportDate.NullValue = "";
      this.dtpReportDate.ShortYearDelimiter = 36;
      this.dtpReportDate.Size = new System.Drawing.Size(95, 21);
      this.dtpReportDate.TabIndex = 6;
      this.dtpReportDate.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
      //
      // lblGivenTo
      //
      this.lblGivenTo.AutoSize = true;
      this.lblGivenTo.Location = new System.Drawing.Point(3, 546);
      this.lblGivenTo.Name = "lblGivenTo";
      this.lblGivenTo.Size = new System.Drawing.Size(110, 13);
      this.lblGivenTo.TabIndex = 22;
      this.lblGivenTo.Text = "Для предьявления :";
      //
      // cbGivenTo
      //
      this.cbGivenTo.FormattingEnabled = true;
      this.cbGivenTo.Location = new System.Drawing.Point(4, 562);
      this.cbGivenTo.Name = "cbGivenTo";
      this.cbGivenTo.Size = new System.Drawing.Size(472, 21);
      this.cbGivenTo.TabIndex = 23;
      //
      // btnEditRecipients
      //
      this.btnEditRecipients.AnimationLength = 100;
      this.btnEditRecipients.BackColor = System.Drawing.Color.Gainsboro;
      this.btnEditRecipients.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnEditRecipients.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnEditRecipients.ForeColor = System.Drawing.Color.Black;
      this.btnEditRecipients.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btnEditRecipients.Image = ReportsRes.pencil;
      this.btnEditRecipients.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btnEditRecipients.Location = new System.Drawing.Point(482, 560);
      this.btnEditRecipients.Name = "btnEditRecipients";
      this.btnEditRecipients.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btnEditRecipients.Size = new System.Drawing.Size(24, 24);
      this.btnEditRecipients.TabIndex = 24;
      this.btnEditRecipients.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnEditRecipients.Click += new System.EventHandler(this.btnEditRecipients_Click);
      //
      // cbLandOver
      //
      this.cbLandOver.AutoSize = true;
      this.cbLandOver.Checked = true;
      this.cbLandOver.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbLandOver.Location = new System.Drawing.Point(149, 136);
      this.cbLandOver.Name = "cbLandOver";
      this.cbLandOver.Size = new System.Drawing.Size(115, 17);
      this.cbLandOver.TabIndex = 17;
      this.cbLandOver.Text = "ЗУ вне хозяйства";
      this.cbLandOver.UseVisualStyleBackColor = true;
      //
      // vistaSeparator1
      //
      this.vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
      this.vistaSeparator1.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
      this.vistaSeparator1.Location = new System.Drawing.Point(6, 94);
      this.vistaSeparator1.Name = "vistaSeparator1";
      this.vistaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.vistaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
      this.vistaSeparator1.Size = new System.Drawing.Size(501, 1);
      this.vistaSeparator1.TabIndex = 9;
      this.vistaSeparator1.TabStop = false;
      //
      // vistaSeparator2
      //
      this.vistaSeparator2.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
      this.vistaSeparator2.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
      this.vistaSeparator2.Location = new System.Drawing.Point(6, 610);
      this.vistaSeparator2.Name = "vistaSeparator2";
      this.vistaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.vistaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
      this.vistaSeparator2.Size = new System.Drawing.Size(501, 1);
      this.vistaSeparator2.TabIndex = 28;
      this.vistaSeparator2.TabStop = false;
      //
      // vistaSeparator3
      //
      this.vistaSeparator3.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
      this.vistaSeparator3.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
      this.vistaSeparator3.Location = new System.Drawing.Point(6, 702);
      this.vistaSeparator3.Name = "vistaSeparator3";
      this.vistaSeparator3.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.vistaSeparator3.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
      this.vistaSeparator3.Size = new System.Drawing.Size(501, 1);
      this.vistaSeparator3.TabIndex = 33;
      this.vistaSeparator3.TabStop = false;
      //
      // vistaSeparator4
      //
      this.vistaSeparator4.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
      this.vistaSeparator4.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
      this.vistaSeparator4.Location = new System.Drawing.Point(6, 749);
      this.vistaSeparator4.Name = "vistaSeparator4";
      this.vistaSeparator4.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.vistaSeparator4.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
      this.vistaSeparator4.Size = new System.Drawing.Size(501, 1);
      this.vistaSeparator4.TabIndex = 38;
      this.vistaSeparator4.TabStop = false;
      //
      // label2
      //
      this.label2.Location = new System.Drawing.Point(181, 708);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(136, 35);
      this.label2.TabIndex = 35;
      this.label2.Text = "Количество распечатанных справок:";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // tbCount
      //
      this.tbCount.Location = new System.Drawing.Point(320, 717);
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
      this.tbCount.Size = new System.Drawing.Size(42, 21);
      this.tbCount.TabIndex = 36;
      this.tbCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      //
      // tbNum
      //
      this.tbNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsFamily, "ID.ID", true));
      this.tbNum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.tbNum.Location = new System.Drawing.Point(6, 22);
      this.tbNum.Name = "tbNum";
      this.tbNum.Size = new System.Drawing.Size(95, 21);
      this.tbNum.TabIndex = 1;
      //
      // ixdariaSeparator1
      //
      this.ixdariaSeparator1.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
      this.ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
      this.ixdariaSeparator1.Location = new System.Drawing.Point(7, 127);
      this.ixdariaSeparator1.Name = "ixdariaSeparator1";
      this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.ixdariaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
      this.ixdariaSeparator1.Size = new System.Drawing.Size(501, 1);
      this.ixdariaSeparator1.TabIndex = 14;
      this.ixdariaSeparator1.TabStop = false;
      //
      // ixdariaSeparator2
      //
      this.ixdariaSeparator2.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
      this.ixdariaSeparator2.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
      this.ixdariaSeparator2.Location = new System.Drawing.Point(7, 158);
      this.ixdariaSeparator2.Name = "ixdariaSeparator2";
      this.ixdariaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.ixdariaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
      this.ixdariaSeparator2.Size = new System.Drawing.Size(501, 1);
      this.ixdariaSeparator2.TabIndex = 19;
      this.ixdariaSeparator2.TabStop = false;
      //
      // label3
      //
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label3.Location = new System.Drawing.Point(3, 162);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(94, 13);
      this.label3.TabIndex = 20;
      this.label3.Text = "Состав семьи:";
      //
      // label4
      //
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label4.Location = new System.Drawing.Point(3, 612);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(126, 13);
      this.label4.TabIndex = 29;
      this.label4.Text = "Должностные лица:";
      //
      // dtpOnDate
      //
      this.dtpOnDate.Checked = false;
      this.dtpOnDate.CustomFormat = "dd.MM.yyyy";
      this.dtpOnDate.Enabled = false;
      this.dtpOnDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.dtpOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpOnDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.dtpOnDate.Location = new System.Drawing.Point(170, 101);
      this.dtpOnDate.MinimumSize = new System.Drawing.Size(83, 20);
      this.dtpOnDate.Name = "dtpOnDate";
      this.dtpOnDate.NullValue = "";
      this.dtpOnDate.ShortYearDelimiter = 36;
      this.dtpOnDate.Size = new System.Drawing.Size(95, 20);
      this.dtpOnDate.TabIndex = 11;
      this.dtpOnDate.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
      //
      // btResponsibleUp
      //
      this.btResponsibleUp.AnimationLength = 100;
      this.btResponsibleUp.BackColor = System.Drawing.Color.Gainsboro;
      this.btResponsibleUp.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btResponsibleUp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btResponsibleUp.ForeColor = System.Drawing.Color.Black;
      this.btResponsibleUp.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btResponsibleUp.Image = ReportsRes.arrow_up;
      this.btResponsibleUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btResponsibleUp.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btResponsibleUp.Location = new System.Drawing.Point(484, 626);
      this.btResponsibleUp.Name = "btResponsibleUp";
      this.btResponsibleUp.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btResponsibleUp.Size = new System.Drawing.Size(24, 35);
      this.btResponsibleUp.TabIndex = 31;
      this.btResponsibleUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btResponsibleUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.toolTip1.SetToolTip(this.btResponsibleUp, "Переместить ответственного выше в списке");
      this.btResponsibleUp.Click += new System.EventHandler(this.btResponsibleUp_Click);
      //
      // btResponsibleDown
      //
      this.btResponsibleDown.AnimationLength = 100;
      this.btResponsibleDown.BackColor = System.Drawing.Color.Gainsboro;
      this.btResponsibleDown.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btResponsibleDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btResponsibleDown.ForeColor = System.Drawing.Color.Black;
      this.btResponsibleDown.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btResponsibleDown.Image = ReportsRes.arrow_down;
      this.btResponsibleDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btResponsibleDown.InnerBorderColor = System.Drawing.Color.DimGray;
      this.btResponsibleDown.Location = new System.Drawing.Point(484, 659);
      this.btResponsibleDown.Name = "btResponsibleDown";
      this.btResponsibleDown.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
      this.btResponsibleDown.Size = new System.Drawing.Size(24, 35);
      this.btResponsibleDown.TabIndex = 32;
      this.btResponsibleDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btResponsibleDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.toolTip1.SetToolTip(this.btResponsibleDown, "Переместить ответственного ниже в списке");
      this.btResponsibleDown.Click += new System.EventHandler(this.btResponsibleDown_Click);
      //
      // cbAddNote
      //
      this.cbAddNote.AutoSize = true;
      this.cbAddNote.Location = new System.Drawing.Point(349, 588);
      this.cbAddNote.Name = "cbAddNote";
      this.cbAddNote.Size = new System.Drawing.Size(139, 17);
      this.cbAddNote.TabIndex = 18;
      this.cbAddNote.Text = "Добавить примечание";
      this.toolTip1.SetToolTip(this.cbAddNote, resources.GetString("cbAddNote.ToolTip"));
      this.cbAddNote.UseVisualStyleBackColor = true;
      this.cbAddNote.Visible = false;
      //
      // cmsReg
      //
      this.cmsReg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.занестиВЖурналToolStripMenuItem,
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem});
      this.cmsReg.Name = "cmsReg";
      this.cmsReg.Size = new System.Drawing.Size(358, 48);
      //
      // занестиВЖурналToolStripMenuItem
      //
      this.занестиВЖурналToolStripMenuItem.Name = "занестиВЖурналToolStripMenuItem";
      this.занестиВЖурналToolStripMenuItem.Size = new System.Drawing.Size(357, 22);
      this.занестиВЖурналToolStripMenuItem.Text = "Занести в журнал";
      //
      // занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem
      //
      this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Image = ReportsRes.attach;
      this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Name = "занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem";
      this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Size = new System.Drawing.Size(357, 22);
      this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Text = "Занести в журнал с вложением документа справки";
      //
      // dtpOnDateTo
      //
      this.dtpOnDateTo.CustomFormat = "dd.MM.yyyy";
      this.dtpOnDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.dtpOnDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpOnDateTo.Location = new System.Drawing.Point(290, 101);
      this.dtpOnDateTo.MinimumSize = new System.Drawing.Size(83, 20);
      this.dtpOnDateTo.Name = "dtpOnDateTo";
      this.dtpOnDateTo.NullValue = "";
      this.dtpOnDateTo.ShortYearDelimiter = 36;
      this.dtpOnDateTo.Size = new System.Drawing.Size(95, 20);
      this.dtpOnDateTo.TabIndex = 13;
      this.dtpOnDateTo.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
      this.dtpOnDateTo.Visible = false;
      //
      // lblDtpOnDateTo
      //
      this.lblDtpOnDateTo.AutoSize = true;
      this.lblDtpOnDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblDtpOnDateTo.Location = new System.Drawing.Point(267, 105);
      this.lblDtpOnDateTo.Name = "lblDtpOnDateTo";
      this.lblDtpOnDateTo.Size = new System.Drawing.Size(21, 13);
      this.lblDtpOnDateTo.TabIndex = 12;
      this.lblDtpOnDateTo.Text = "по";
      this.lblDtpOnDateTo.Visible = false;
      //
      // clbOfficiers
      //
      this.clbOfficiers.CheckOnClick = true;
      this.clbOfficiers.FormattingEnabled = true;
      this.clbOfficiers.Location = new System.Drawing.Point(9, 628);
      this.clbOfficiers.Name = "clbOfficiers";
      this.clbOfficiers.Size = new System.Drawing.Size(471, 52);
      this.clbOfficiers.TabIndex = 40;
      this.clbOfficiers.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbOfficiers_ItemCheck);
      //
      // dgvFamilyOnPrivDate
      //
      this.dgvFamilyOnPrivDate.AllowUserToAddRows = false;
      this.dgvFamilyOnPrivDate.AllowUserToDeleteRows = false;
      this.dgvFamilyOnPrivDate.AllowUserToResizeRows = false;
      this.dgvFamilyOnPrivDate.AutoGenerateColumns = false;
      this.dgvFamilyOnPrivDate.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvFamilyOnPrivDate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvFamilyOnPrivDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvFamilyOnPrivDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewComboBoxColumn2});
      this.dgvFamilyOnPrivDate.DataMember = "FamilyOnPrivDate";
      this.dgvFamilyOnPrivDate.DataSource = this.dsFamily;
      this.dgvFamilyOnPrivDate.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dgvFamilyOnPrivDate.Location = new System.Drawing.Point(5, 356);
      this.dgvFamilyOnPrivDate.Name = "dgvFamilyOnPrivDate";
      this.dgvFamilyOnPrivDate.RowHeadersVisible = false;
      this.dgvFamilyOnPrivDate.RowTemplate.Height = 19;
      this.dgvFamilyOnPrivDate.Size = new System.Drawing.Size(502, 77);
      this.dgvFamilyOnPrivDate.TabIndex = 43;
      //
      // dataGridViewTextBoxColumn5
      //
      this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewTextBoxColumn5.DataPropertyName = "FIO";
      this.dataGridViewTextBoxColumn5.FillWeight = 50F;
      this.dataGridViewTextBoxColumn5.HeaderText = "ФИО";
      this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
      this.dataGridViewTextBoxColumn5.Width = 215;
      //
      // dataGridViewTextBoxColumn6
      //
      this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewTextBoxColumn6.DataPropertyName = "HEADRELATION";
      this.dataGridViewTextBoxColumn6.FillWeight = 25F;
      this.dataGridViewTextBoxColumn6.HeaderText = "Отношение к главе";
      this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
      this.dataGridViewTextBoxColumn6.Width = 140;
      //
      // dataGridViewComboBoxColumn2
      //
      this.dataGridViewComboBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewComboBoxColumn2.DataPropertyName = "FAMILYRELATION";
      this.dataGridViewComboBoxColumn2.DataSource = this.dsFamily;
      this.dataGridViewComboBoxColumn2.DisplayMember = "Relations.Title";
      this.dataGridViewComboBoxColumn2.FillWeight = 25F;
      this.dataGridViewComboBoxColumn2.HeaderText = "Отношение";
      this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
      this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewComboBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dataGridViewComboBoxColumn2.ValueMember = "Relations.Title";
      this.dataGridViewComboBoxColumn2.Width = 140;
      //
      // dgvFamily
      //
      this.dgvFamily.AllowUserToAddRows = false;
      this.dgvFamily.AllowUserToDeleteRows = false;
      this.dgvFamily.AllowUserToResizeRows = false;
      this.dgvFamily.AutoGenerateColumns = false;
      this.dgvFamily.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvFamily.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.dgvFamily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvFamily.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewComboBoxColumn3});
      this.dgvFamily.DataMember = "Family";
      this.dgvFamily.DataSource = this.dsFamily;
      this.dgvFamily.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dgvFamily.Location = new System.Drawing.Point(5, 178);
      this.dgvFamily.Name = "dgvFamily";
      this.dgvFamily.RowHeadersVisible = false;
      this.dgvFamily.RowTemplate.Height = 19;
      this.dgvFamily.Size = new System.Drawing.Size(502, 159);
      this.dgvFamily.TabIndex = 44;
      //
      // dataGridViewTextBoxColumn1
      //
      this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewTextBoxColumn1.DataPropertyName = "FIO";
      this.dataGridViewTextBoxColumn1.FillWeight = 94.92386F;
      this.dataGridViewTextBoxColumn1.HeaderText = "ФИО";
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.Width = 215;
      //
      // dataGridViewTextBoxColumn2
      //
      this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewTextBoxColumn2.DataPropertyName = "HEADRELATION";
      this.dataGridViewTextBoxColumn2.FillWeight = 2.538071F;
      this.dataGridViewTextBoxColumn2.HeaderText = "Отношение к главе";
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      this.dataGridViewTextBoxColumn2.Width = 140;
      //
      // dataGridViewComboBoxColumn3
      //
      this.dataGridViewComboBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewComboBoxColumn3.DataPropertyName = "FAMILYRELATION";
      this.dataGridViewComboBoxColumn3.DataSource = this.dsFamily;
      this.dataGridViewComboBoxColumn3.DisplayMember = "Relations.Title";
      this.dataGridViewComboBoxColumn3.FillWeight = 2.538071F;
      this.dataGridViewComboBoxColumn3.HeaderText = "Отношение";
      this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
      this.dataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewComboBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dataGridViewComboBoxColumn3.ValueMember = "Relations.Title";
      this.dataGridViewComboBoxColumn3.Width = 140;
      //
      // label5
      //
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label5.Location = new System.Drawing.Point(7, 340);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(163, 13);
      this.label5.TabIndex = 45;
      this.label5.Text = "На момент приватизации:";
      //
      // label6
      //
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label6.Location = new System.Drawing.Point(7, 443);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(287, 13);
      this.label6.TabIndex = 46;
      this.label6.Text = "На момент смерти собственника/нанимателя:";
      //
      // dgvFamilyOnDeathDate
      //
      this.dgvFamilyOnDeathDate.AllowUserToAddRows = false;
      this.dgvFamilyOnDeathDate.AllowUserToDeleteRows = false;
      this.dgvFamilyOnDeathDate.AllowUserToResizeRows = false;
      this.dgvFamilyOnDeathDate.AutoGenerateColumns = false;
      this.dgvFamilyOnDeathDate.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvFamilyOnDeathDate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dgvFamilyOnDeathDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvFamilyOnDeathDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewComboBoxColumn1});
      this.dgvFamilyOnDeathDate.DataMember = "FamilyOnDeathDate";
      this.dgvFamilyOnDeathDate.DataSource = this.dsFamily;
      this.dgvFamilyOnDeathDate.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dgvFamilyOnDeathDate.Location = new System.Drawing.Point(5, 464);
      this.dgvFamilyOnDeathDate.Name = "dgvFamilyOnDeathDate";
      this.dgvFamilyOnDeathDate.RowHeadersVisible = false;
      this.dgvFamilyOnDeathDate.RowTemplate.Height = 19;
      this.dgvFamilyOnDeathDate.Size = new System.Drawing.Size(502, 77);
      this.dgvFamilyOnDeathDate.TabIndex = 47;
      //
      // dataGridViewTextBoxColumn3
      //
      this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewTextBoxColumn3.DataPropertyName = "FIO";
      this.dataGridViewTextBoxColumn3.FillWeight = 50F;
      this.dataGridViewTextBoxColumn3.HeaderText = "ФИО";
      this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
      this.dataGridViewTextBoxColumn3.Width = 215;
      //
      // dataGridViewTextBoxColumn4
      //
      this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewTextBoxColumn4.DataPropertyName = "HEADRELATION";
      this.dataGridViewTextBoxColumn4.FillWeight = 25F;
      this.dataGridViewTextBoxColumn4.HeaderText = "Отношение к главе";
      this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
      this.dataGridViewTextBoxColumn4.Width = 140;
      //
      // dataGridViewComboBoxColumn1
      //
      this.dataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewComboBoxColumn1.DataPropertyName = "FAMILYRELATION";
      this.dataGridViewComboBoxColumn1.DataSource = this.dsFamily;
      this.dataGridViewComboBoxColumn1.DisplayMember = "Relations.Title";
      this.dataGridViewComboBoxColumn1.FillWeight = 25F;
      this.dataGridViewComboBoxColumn1.HeaderText = "Отношение";
      this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
      this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dataGridViewComboBoxColumn1.ValueMember = "Relations.Title";
      this.dataGridViewComboBoxColumn1.Width = 140;
      //
      // ucInsertInJournal
      //
      this.ucInsertInJournal.Enabled = false;
      this.ucInsertInJournal.Location = new System.Drawing.Point(372, 708);
      this.ucInsertInJournal.Name = "ucInsertInJournal";
      this.ucInsertInJournal.Size = new System.Drawing.Size(136, 35);
      this.ucInsertInJournal.TabIndex = 37;
      //
      // rbTitleCallExtract
      //
      this.rbTitleCallExtract.AutoSize = true;
      this.rbTitleCallExtract.Location = new System.Drawing.Point(426, 3);
      this.rbTitleCallExtract.Name = "rbTitleCallExtract";
      this.rbTitleCallExtract.Size = new System.Drawing.Size(68, 17);
      this.rbTitleCallExtract.TabIndex = 49;
      this.rbTitleCallExtract.TabStop = true;
      this.rbTitleCallExtract.Text = "Выписка";
      this.rbTitleCallExtract.UseVisualStyleBackColor = true;
      this.rbTitleCallExtract.Visible = false;
      this.rbTitleCallExtract.CheckedChanged += new System.EventHandler(this.rbTitleCallAll_CheckedChanged);
      //
      // rbTitleCallReference
      //
      this.rbTitleCallReference.AutoSize = true;
      this.rbTitleCallReference.Location = new System.Drawing.Point(343, 4);
      this.rbTitleCallReference.Name = "rbTitleCallReference";
      this.rbTitleCallReference.Size = new System.Drawing.Size(68, 17);
      this.rbTitleCallReference.TabIndex = 48;
      this.rbTitleCallReference.TabStop = true;
      this.rbTitleCallReference.Text = "Справка";
      this.rbTitleCallReference.UseVisualStyleBackColor = true;
      this.rbTitleCallReference.Visible = false;
      this.rbTitleCallReference.CheckedChanged += new System.EventHandler(this.rbTitleCallAll_CheckedChanged);
      //
      // cbPrintIcon
      //
      this.cbPrintIcon.AutoSize = true;
      this.cbPrintIcon.Checked = true;
      this.cbPrintIcon.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbPrintIcon.Location = new System.Drawing.Point(389, 104);
      this.cbPrintIcon.Name = "cbPrintIcon";
      this.cbPrintIcon.Size = new System.Drawing.Size(119, 17);
      this.cbPrintIcon.TabIndex = 4;
      this.cbPrintIcon.Text = "Печатать эмблему";
      this.cbPrintIcon.UseVisualStyleBackColor = true;
      //
      // deathDateClicker
      //
      this.deathDateClicker.FormattingEnabled = true;
      this.deathDateClicker.Location = new System.Drawing.Point(298, 439);
      this.deathDateClicker.Name = "deathDateClicker";
      this.deathDateClicker.Size = new System.Drawing.Size(210, 21);
      this.deathDateClicker.TabIndex = 51;
      this.deathDateClicker.SelectedIndexChanged += new System.EventHandler(this.deathDateClicker_SelectedIndexChanged);
      //
      // cbBasedOn
      //
      this.cbBasedOn.AutoSize = true;
      this.cbBasedOn.Enabled = false;
      this.cbBasedOn.Location = new System.Drawing.Point(9, 685);
      this.cbBasedOn.Name = "cbBasedOn";
      this.cbBasedOn.Size = new System.Drawing.Size(152, 17);
      this.cbBasedOn.TabIndex = 52;
      this.cbBasedOn.Text = "Действует на основании";
      this.cbBasedOn.UseVisualStyleBackColor = true;
      this.cbBasedOn.CheckedChanged += new System.EventHandler(this.cbBasedOn_CheckedChanged);
      //
      // cbChooseBase
      //
      this.cbChooseBase.FormattingEnabled = true;
      this.cbChooseBase.Items.AddRange(new object[] {
            "Похозяйственная книга",
            "Домовая книга",
            "Поквартирная карточка"});
      this.cbChooseBase.Location = new System.Drawing.Point(117, 586);
      this.cbChooseBase.Name = "cbChooseBase";
      this.cbChooseBase.Size = new System.Drawing.Size(223, 21);
      this.cbChooseBase.TabIndex = 54;
      this.cbChooseBase.SelectedValueChanged += new System.EventHandler(this.cbChooseBase_SelectedValueChanged);
      this.cbChooseBase.TextChanged += new System.EventHandler(this.rbTitleCallAll_CheckedChanged);
      //
      // label1
      //
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(4, 589);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(111, 13);
      this.label1.TabIndex = 53;
      this.label1.Text = "Выбрать основание:";
      //
      // fmFamilyListOnDates
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(524, 781);
      this.Controls.Add(this.cbChooseBase);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.cbBasedOn);
      this.Controls.Add(this.deathDateClicker);
      this.Controls.Add(this.rbTitleCallExtract);
      this.Controls.Add(this.rbTitleCallReference);
      this.Controls.Add(this.dgvFamilyOnDeathDate);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.dgvFamily);
      this.Controls.Add(this.dgvFamilyOnPrivDate);
      this.Controls.Add(this.clbOfficiers);
      this.Controls.Add(this.lblDtpOnDateTo);
      this.Controls.Add(this.dtpOnDateTo);
      this.Controls.Add(this.cbPrintIcon);
      this.Controls.Add(this.cbAddNote);
      this.Controls.Add(this.ucInsertInJournal);
      this.Controls.Add(this.btResponsibleDown);
      this.Controls.Add(this.btResponsibleUp);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.ixdariaSeparator2);
      this.Controls.Add(this.ixdariaSeparator1);
      this.Controls.Add(this.tbNum);
      this.Controls.Add(this.tbCount);
      this.Controls.Add(this.vistaSeparator4);
      this.Controls.Add(this.vistaSeparator3);
      this.Controls.Add(this.vistaSeparator2);
      this.Controls.Add(this.vistaSeparator1);
      this.Controls.Add(this.cbLandOver);
      this.Controls.Add(this.btnEditRecipients);
      this.Controls.Add(this.cbGivenTo);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.lblGivenTo);
      this.Controls.Add(this.dtpOnDate);
      this.Controls.Add(this.dtpReportDate);
      this.Controls.Add(this.QuartalBox);
      this.Controls.Add(this.tbName);
      this.Controls.Add(this.btnGenerate);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.lblName);
      this.Controls.Add(this.lblQuartal);
      this.Controls.Add(this.lblToDate);
      this.Controls.Add(this.lblNum);
      this.Controls.Add(this.lblDate);
      this.Controls.Add(this.ToEdit);
      this.Controls.Add(this.ToLabel);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(700, 820);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(16, 350);
      this.Name = "fmFamilyListOnDates";
      this.Padding = new System.Windows.Forms.Padding(3);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Параметры справки";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmFamilyListOnDates_FormClosing);
      this.Load += new System.EventHandler(this.fmFamilyListOnDates_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dsFamily)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtFamily)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtTableTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
      this.cmsReg.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvFamilyOnPrivDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvFamily)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvFamilyOnDeathDate)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
