/*
 * Collects the parameters for a household-book certificate in a modal dialog: number, title, issue
 * and data dates, recipient, family list and three commission officials. Run loads relation
 * titles, the farm's base row, a fresh number and the officials through the form's open Firebird
 * connection. It then starts a thread that watches the registration journal for a row carrying the
 * shown number. The date picker drives reloading of the recipient and family lists, and the fluent
 * Use methods choose the view and the data sources. Generating stops the polling, calls the
 * caller's report action and enables journal entry, while GetHeader, CreateReportHeader and
 * GetFamilyMembers expose the entered values.
 */
using FirebirdSql.Data.FirebirdClient;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Controls;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    /// <summary>
    /// The cancellation source and the shown number are static, so every open instance shares them.
    /// The data set, the date pickers and several checkboxes are public, which lets other code
    /// reach them directly.
    /// </summary>
    public class fmFamilyListResponsible : Form
    {
        /// <summary>
        /// Static and shared by every instance. Run replaces it before starting the polling thread,
        /// because a source that has been cancelled cannot be reset.
        /// </summary>
        private static CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Shared between the UI thread and the polling thread. The polling thread compares against
        /// it, and only the callback posted back to the UI thread writes it.
        /// </summary>
        private static string _enquiryNum = string.Empty;
        /// <summary>
        /// Holds the full DateTime, time of day included, so a picker value that differs only in
        /// time still counts as a new date and triggers a family reload.
        /// </summary>
        protected DateTime _oldDate = DateTime.Now;
        /// <summary>
        /// Public so a caller can turn off the reminder box that btnGenerate_Click otherwise shows
        /// after each generation.
        /// </summary>
        public bool _needShowAutoClosingBox = true;
        /// <summary>
        /// Kept so the next generation can close the previous reminder before it shows a new one.
        /// </summary>
        private AutoClosingBox _autoClosingBox;
        /// <summary>
        /// The UI synchronization context captured by Run and handed to the polling thread for
        /// posting number changes.
        /// </summary>
        private SynchronizationContext context;
        /// <summary>
        /// Gates the fall-date check. When false, the SQL family source skips the per-member query,
        /// and Run shows the dialog even if _needClose was set.
        /// </summary>
        private bool _needCheckFallDateHistoryPerson;
        /// <summary>
        /// Starts true. LoadReferenceTo clears it the first time it shows the fall-date warning.
        /// </summary>
        private bool _formFlag = true;
        /// <summary>
        /// Full names of members whose fall-date history check returned true, joined with commas
        /// for CheckDataForm.
        /// </summary>
        List<String> names = new List<string>();
        /// <summary>
        /// Read once per application run. A later change to the administration title setting is not
        /// reflected until restart.
        /// </summary>
        public static string _adminTitle = StringUtils.IsNullOrEmpty(AppData.Settings.Administration.Title) ? "Администрация поселения" : AppData.Settings.Administration.Title;

        /// <summary>
        /// Static initializers run in textual order, so _adminTitle must stay declared above this
        /// field. Moved below it, _adminTitle would still be null here and the sentence would print
        /// with an empty name.
        /// </summary>
        public static readonly string optionalNote = $@"Примечание: данные в похозяйственную книгу заносятся на основании сведений, предоставляемых" +
            $@" на добровольной основе главой ЛПХ или иными членами ЛПХ и носят информационный характер" +
            $@" (п.3 порядка ведения похозяйственных книг, утвержденного Приказом Минсельхоза России от 27.09.2022 N 629" +
            $@" «Об утверждении формы и порядка ведения похозяйственных книг»)." +
            $@" {_adminTitle} за предоставленные заявителем данные ответственности не несет.";

        /// <summary>
        /// Used by every load, by CheckFallDateHistory and by the Check methods. Only its
        /// connection string reaches the polling thread, which opens separate connections.
        /// </summary>
        protected readonly FbDatabase _database;
        /// <summary>
        /// Used only by GetHeader, to build the certificate header from the current title.
        /// </summary>
        protected readonly IXDARIA.SysaVio.Domain.Reports.IReportRepository _reportRepository;
        protected readonly SetAdministration _administrationSettings;
        /// <summary>
        /// Set by Run. UseDefaultView and the journal hook both read its ReportTitle, so they
        /// depend on Run having assigned it.
        /// </summary>
        protected IReport _reportInstance;
        /// <summary>
        /// Invoked by btnGenerate_Click without a null check, so Run has to receive a non-null
        /// action.
        /// </summary>
        protected Action _executeReportFn;
        protected Action _executeFormChange;
        /// <summary>
        /// Format string for the family query, set by UseFamilyMembersSource and filled with
        /// FarmId, PersonId and OnDateString.
        /// </summary>
        protected String _getFamilyMembersSqlQuery;
        /// <summary>
        /// When set, LoadReferenceTo runs this text as is, in place of the date-based procedure.
        /// </summary>
        protected String _getReferenceToSqlQuery;
        /// <summary>
        /// Each instance starts with the shared static note text.
        /// </summary>
        protected String _optionalNote = optionalNote;
        private bool BasedOn;
        /// <summary>
        /// Official name by combo index, filled by LoadResponsible in query order.
        /// </summary>
        public Dictionary<int, string> regionChief = new Dictionary<int, string>();
        /// <summary>
        /// Job title under the same index. An official with no speciality row gets an empty string,
        /// because the left join yields DBNull and DBNull.ToString returns empty.
        /// </summary>
        public Dictionary<int, string> regionChiefJob = new Dictionary<int, string>();

        #region Constructor

        /// <summary>
        /// Used by the designer. It leaves _database and the repositories unassigned, so Run, the
        /// loads and FormClosing need the three-argument constructor.
        /// </summary>
        public fmFamilyListResponsible()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist before Title is
        /// cleared below.
        /// </summary>
        public fmFamilyListResponsible(FbDatabase database, IReportRepository reportRepository, SetAdministration administrationSettings) : this()
        {
            _database = database;
            _reportRepository = reportRepository;
            _administrationSettings = administrationSettings;
            // The form owns this connection from here until FormClosing.
            _database.Open();
            // Clears the designer text, so UseDefaultView falls back to the report title unless
            // UseTitle set one.
            Title = null;
        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Returns the dialog's result, or Cancel without showing the dialog when the fall-date
        /// warning was cancelled during loading. The ids have private setters and only Run assigns
        /// them.
        /// </summary>
        public DialogResult Run(IReport report, int? farmId, int? personId, Action executeReportFn)
        {
            // The wait form stays up through all the synchronous loads below and is closed before
            // the dialog shows.
            WaitForm.Show("Загрузка...");

            _reportInstance = report;

            // Assigned before any load, because LoadReferenceTo returns early unless both ids are
            // present.
            PersonId = personId;
            FarmId = farmId;
            _executeReportFn = executeReportFn;

            // Clears every table, so calling Run again does not append to the previous load.
            dsFamily.Clear();
            // A blank first row lets a FAMILYRELATION cell with an empty value match an item in
            // the combo column.
            dsFamily.Tables["Relations"].Load(_database.ExecuteSQL("SELECT TITLE FROM BOOK_RELATIONSHIP_TO_FIRST;"));
            DataRow relationsNew = dsFamily.Tables["Relations"].NewRow();
            relationsNew["TITLE"] = "";
            dsFamily.Tables["Relations"].Rows.InsertAt(relationsNew, 0);

            LoadAdministrationOfficiers();

            // Without a farm the Base table stays empty.
            if (FarmId.HasValue)
            {
                // Base receives the matching farm row with its account number, page and book id.
                // The book's creation and end years are extracted as YEAR_ID and TO_YEAR_ID, and
                // the house book date is rendered as a string by datetostring.
                dsFamily.Tables["Base"].Load(
                    _database.ExecuteSQL(
                        "SELECT pf.ACCOUNT_NUMBER, pf.BOOK_PAGE, pf.BOOK_ID, (EXTRACT(YEAR FROM b.create_date)) AS YEAR_ID, pf.HOUSE_BOOK_NUMBER, (select strdate from datetostring(pf.HOUSE_BOOK_DATE)) as HOUSE_BOOK_DATE, (EXTRACT(YEAR FROM b.to_date)) AS TO_YEAR_ID FROM PKNIGA_FARMS pf left join pkniga_books b on (b.id = pf.book_id) WHERE pf.ID = " + FarmId + ";"));
            }

            // GEN_ENQUIRY_NUMBER must return at least one row; Rows[0] throws on an empty result.
            // The value lands in row 0 of ID, which tbNum displays.
            dsFamily.Tables["ID"].Load(_database.ExecuteSQL("SELECT ID FROM GEN_ENQUIRY_NUMBER;"));
            // _enquiryNum mirrors the shown number, so the polling thread has a plain string to
            // compare against.
            _enquiryNum = dsFamily.Tables["ID"].Rows[0][0].ToString();
            // Runs before LoadReferenceTo, so the first recipient query already uses today's date
            // and the final title.
            UseDefaultView();
            LoadRecipients();
            LoadResponsible();

            // Detaching, calling and reattaching loads the recipient once now and leaves exactly
            // one handler attached. Only the picker that defines the current date (single date or
            // end of range) drives reloads.
            if (!dtpOnDateTo.Visible)
            {
                dtpOnDate.ValueChanged -= LoadReferenceTo;
                LoadReferenceTo(this, EventArgs.Empty);
                dtpOnDate.ValueChanged += LoadReferenceTo;
            }
            else
            {
                dtpOnDateTo.ValueChanged -= LoadReferenceTo;
                LoadReferenceTo(this, EventArgs.Empty);
                dtpOnDateTo.ValueChanged += LoadReferenceTo;
            }

            // Runs after UseDefaultView, so it inspects the title that view settled on.
            ProvideTitleSelection();

            WaitForm.Close();

            // The fall-date check dialog, raised during loading, was cancelled, so the dialog is
            // never shown.
            if (_needClose && _needCheckFallDateHistoryPerson)
            {
                return DialogResult.Cancel;
            }

            // The source from an earlier Run may already be cancelled by btnGenerate or by
            // closing, so a new one is needed before polling starts.
            cancellationTokenSource = new CancellationTokenSource();

            context = SynchronizationContext.Current;
            // The UI context is captured here, on the UI thread, so the polling thread can post
            // number changes back to it.
            var thread = new Thread(() => CheckForUpdates(cancellationTokenSource.Token, dsFamily.Tables["ID"], context, _database));
            // A new Thread is a foreground thread by default, so it keeps running until the token
            // is cancelled.
            thread.Start();

            // Stops the polling thread when the dialog closes without generating.
            FormClosed += onClose_Click;
            
            // Blocks until the dialog closes. FormClosing then closes the form's connection.
            return ShowDialog();
        }
        
        /// <summary>
        /// Runs on its own thread and polls every 2 seconds. If the newest journal row already
        /// carries the number shown in the form, it takes a fresh number and posts it to the UI
        /// thread. It opens its own connection from the connection string instead of using the
        /// form's connection, which belongs to the UI thread.
        /// </summary>
        static void CheckForUpdates(CancellationToken token, DataTable dsFamilyId, SynchronizationContext context, FbDatabase database)
        {
            // Only the connection string is taken from the shared database object.
            string cs = database.ConnectionString;
            // Reads the number on the journal row with the highest id.
            string cmdText = "SELECT first 1 rj.ENQUIRY_NUMBER FROM REGISTRATION_JOURNAL rj order by rj.id desc";
            // Each pass opens, uses and disposes a fresh connection, transaction and reader before
            // sleeping.
            while (!token.IsCancellationRequested)
            {
                using (FbConnection conn = new FbConnection(cs))
                {
                    conn.Open();
                    using (FbTransaction transaction = conn.BeginTransaction())
                    {
                        using (FbCommand cmd = new FbCommand(cmdText, conn, transaction))
                        {
                            using (FbDataReader reader = cmd.ExecuteReader())
                            {
                                // Returns at most one row because of first 1. An empty journal
                                // skips the comparison for that pass.
                                while (reader.Read())
                                {
                                    if (reader.GetString(0) == _enquiryNum)
                                    {
                                        // Shown from the polling thread, so polling pauses until
                                        // the user dismisses the box.
                                        MessageBox.Show("Номер справки был изменен, так как в журнал регистрации была добавлена запись с этим же номером.", "Внимание!");
                                        // The replacement number comes from the global application
                                        // database object, not from this pass's connection.
                                        string res = AppData.Database.ExecuteSQLScalar("SELECT ID FROM GEN_ENQUIRY_NUMBER;").ToString();
                                        // The ID table is bound to tbNum through "ID.ID", so the
                                        // row must be changed on the UI thread. Posting also means
                                        // the new number appears a moment after the message.
                                        context.Post(_ =>
                                        {
                                            // Writing the row updates tbNum through its binding,
                                            // and setting _enquiryNum makes the next poll compare
                                            // against the new number.
                                            dsFamilyId.Rows[0][0] = _enquiryNum = res;
                                        }, null);
                                    }
                                }
                            }
                        }
                    }
                }
                // Cancellation is checked only between polls, so the thread can outlive the form
                // by a few seconds.
                Thread.Sleep(2000);
            }
            // One more pause after cancellation before the thread ends.
            Thread.Sleep(2000);
        }

        /// <summary>
        /// Fills TableTo, whose FIO column is bound to ToEdit. It needs both ids; without them
        /// nothing is loaded. With a visible end-date picker but a disabled start picker, none of
        /// the branches applies and the table is left empty.
        /// </summary>
        protected void LoadReferenceTo(object sender, EventArgs e)
        {
            if (!PersonId.HasValue || !FarmId.HasValue)
            {
                return;
            }

            if (String.IsNullOrWhiteSpace(_getReferenceToSqlQuery))
            {
                // Cleared only on the procedure path. The custom-query path below loads on top of
                // any rows already there.
                dsFamily.Tables["TableTo"].Clear();
                // The first two branches make the same call with the single-date picker, whether
                // or not it is enabled.
                if (!dtpOnDateTo.Visible && dtpOnDate.Enabled)
                {
                    dsFamily.Tables["TableTo"].Load(_database.QueryReader("SELECT * FROM GET_REFERENCE_TO(@pid, @date, 0, @fid)", new { pid = PersonId, date = (DateTime)dtpOnDate.Value, fid = FarmId }));
                }
                if (!dtpOnDateTo.Visible && !dtpOnDate.Enabled)
                {
                    dsFamily.Tables["TableTo"].Load(_database.QueryReader("SELECT * FROM GET_REFERENCE_TO(@pid, @date, 0, @fid)", new { pid = PersonId, date = (DateTime)dtpOnDate.Value, fid = FarmId }));
                }

                // Range mode passes the end date as the data date.
                if (dtpOnDateTo.Visible && dtpOnDate.Enabled)
                {
                    dsFamily.Tables["TableTo"].Load(_database.QueryReader("SELECT * FROM GET_REFERENCE_TO(@pid, @date, 0, @fid)", new { pid = PersonId, date = (DateTime)dtpOnDateTo.Value, fid = FarmId }));
                }
            }
            else
            {
                // A custom query set through UseReferenceToSource replaces the date-driven
                // procedure call.
                dsFamily.Tables["TableTo"].Load(_database.ExecuteSQL(_getReferenceToSqlQuery));
            }
            // Family members are reloaded only when the data date has moved since the last load.
            // _oldDate starts at construction time and UseDefaultView later sets the picker to a
            // later Now, so the first call loads as long as the two differ.
            if (_oldDate != (DateTime)dtpOnDate.Value)
            {
                // Uses the default argument, so a wait form is shown around the reload.
                LoadFamilyMembers();
                _oldDate = (DateTime)dtpOnDate.Value;
            }
            // _formFlag limits the warning to once per form. Cancelling marks the form for
            // closing, which Run checks before showing it.
            if (_needCheckFallDateHistoryPerson && names.Any() && _formFlag)
            {
                _formFlag = false;
                CheckDataForm CheckData = new CheckDataForm(String.Join(", ", names));
                if (CheckData.ShowDialog() == DialogResult.Cancel)
                {
                    _needClose = true;
                    this.Close();
                }
            }
        }


        /// <summary>
        /// A delegate source takes priority over the SQL text. The SQL is formatted with {0} =
        /// FarmId, {1} = PersonId and {2} = OnDateString. With neither source set, the current list
        /// is kept.
        /// </summary>
        protected virtual void LoadFamilyMembers(bool showWaitForm = true)
        {
            if (String.IsNullOrWhiteSpace(_getFamilyMembersSqlQuery) && _getFamilyMembersFn == null)
            {
                return;
            }

            // Passing false skips the wait form for the whole reload.
            if (showWaitForm)
                WaitForm.Show("Загрузка...");

            // Cleared before either source loads, so the grid shows only the new set.
            dsFamily.Tables["Family"].Clear();

            if (_getFamilyMembersFn != null)
            {
                // The parameters carry FarmId, PersonId and the current OnDate.
                foreach (FamilyMember familyMember in _getFamilyMembersFn(new FamilyMemberParameters(FarmId, PersonId, OnDate)))
                {
                    DataRow data = dsFamily.Tables["Family"].NewRow();
                    // MapDataRow fills the new row, which is then added to Family.
                    dsFamily.Tables["Family"].Rows.Add(familyMember.MapDataRow(data));
                    // This branch collects names whatever _needCheckFallDateHistoryPerson holds.
                    // It leaves them in names for LoadReferenceTo to show.
                    if (CheckFallDateHistory(FarmId, familyMember.Id))
                    {
                        names.Add(familyMember.Fullname);
                    }
                }
            }
            else
            {
                // Example: a query text using {0} and {1}, with FarmId 5 and PersonId 7, receives
                // 5 and 7 in those places. A null id formats as an empty string, and {2} receives
                // OnDateString.
                dsFamily.Tables["Family"].Load(_database.ExecuteSQL(String.Format(_getFamilyMembersSqlQuery, FarmId, PersonId, OnDateString)));
                if (_needCheckFallDateHistoryPerson)
                {
                    foreach (DataRow row in dsFamily.Tables["Family"].Rows)
                    {
                        // Positions follow the designer's column order of Family: 8 is ID and 0 is
                        // FIO. Reordering those columns breaks this lookup.
                        string val = (string)row.ItemArray[8];
                        // The designer columns keep the default string type, which is why the ID
                        // value is read as text and converted with ToIntSafely.
                        if (CheckFallDateHistory(FarmId, val.ToIntSafely()))
                        {
                            names.Add((string)row.ItemArray[0]);
                        }
                    }
                    // Unlike LoadReferenceTo, this branch does not clear _formFlag, so a later
                    // reload with members still flagged shows the dialog again.
                    if (_needCheckFallDateHistoryPerson && names.Any() && _formFlag)
                    {
                        CheckDataForm CheckData = new CheckDataForm(String.Join(", ", names));
                        if (CheckData.ShowDialog() == DialogResult.Cancel)
                        {
                            _needClose = true;
                            this.Close();
                        }
                    }
                    // Cleared after the SQL branch has shown its own dialog, so LoadReferenceTo
                    // finds nothing left to report for this source.
                    names.Clear();
                }
            }

            // Closed only when it was shown above.
            if (showWaitForm)
                WaitForm.Close();
        }


        /// <summary>
        /// When set, this takes priority over _getFamilyMembersSqlQuery, and each returned member
        /// becomes one Family row.
        /// </summary>
        protected Func<FamilyMemberParameters, IEnumerable<FamilyMember>> _getFamilyMembersFn;

        /// <summary>
        /// Returns the form so calls can be chained before Run.
        /// </summary>
        public fmFamilyListResponsible UseFamilyMembersSource(String sqlQuery)
        {
            _getFamilyMembersSqlQuery = sqlQuery;
            // Dropped because a delegate would otherwise take priority over this query.
            _getFamilyMembersFn = null;
            return this;
        }


        /// <summary>
        /// Does not reload TableTo. The next LoadReferenceTo call picks the query up.
        /// </summary>
        public fmFamilyListResponsible UseReferenceToSource(String sqlQuery)
        {
            _getReferenceToSqlQuery = sqlQuery;
            return this;
        }


        /// <summary>
        /// Set only by Run, and read by the loads, the fall-date checks and the journal hook.
        /// </summary>
        public int? PersonId { get; private set; }


        public int? FarmId { get; private set; }


        /// <summary>
        /// Reads and writes the editable title box directly, so user edits show up here and in
        /// GetHeader.
        /// </summary>
        public String Title
        {
            get
            {
                return tbName.Text;
            }
            set
            {
                this.tbName.Text = value;
            }
        }


        /// <summary>
        /// Falls back to the current time when the picker holds no value.
        /// </summary>
        public DateTime OnDate
        {
            get
            {
                return ((DateTime?)dtpOnDate.Value ?? DateTime.Now);
            }
            set
            {
                this.dtpOnDate.Value = value;
            }
        }


        /// <summary>
        /// This text is what the SQL family source receives as {2}.
        /// </summary>
        public String OnDateString { get { return StringUtils.DateToString(OnDate); } }


        /// <summary>
        /// Backed by tbNum, which is bound to ID.ID. It shows the polled number unless the user
        /// typed over it.
        /// </summary>
        public String Number
        {
            get
            {
                return tbNum.Text;
            }
            set
            {
                this.tbNum.Text = value;
            }
        }


        /// <summary>
        /// Always empty; assignments are ignored.
        /// </summary>
        public String GivenTo
        {
            get
            {
                return String.Empty;
            }
            set
            {

            }
        }


        public DateTime ReportDate
        {
            get
            {
                // Same fallback as OnDate, applied to the issue-date picker.
                return ((DateTime?)dtpReportDate.Value ?? DateTime.Now);
            }
            set
            {
                this.dtpReportDate.Value = value;
            }
        }


        public IEnumerable<FamilyMember> GetFamilyMembers()
        {
            // Deferred: rows are read when enumerated, so grid edits made before then are
            // included.
            return from x in dsFamily.Tables["Family"].Rows.Cast<DataRow>() select new FamilyMember(x);
        }

        /// <summary>
        /// Normalizes a title containing "СПРАВКА" or "ВЫПИСКА" and selects the matching button.
        /// When both words occur, the extract check runs second and wins. The switch is shown only
        /// when one matched.
        /// </summary>
        private void ProvideTitleSelection()
        {
            // HeaderSwitchActivity starts true, so the check runs unless that field is changed.
            if (HeaderSwitchActivity)
            {
                // Example: a title containing "Справка" upper-cases to contain СПРАВКА, so the
                // reference button is checked and the title is replaced by TitleReference passed
                // through StartFromUpperCase. Setting Checked also raises
                // rbTitleCallAll_CheckedChanged, which sets the same title and may invoke
                // _executeFormChange.
                if (Title.ToUpper().Contains(REFERENCE))
                {
                    rbTitleCallReference.Checked = true;
                    Title = TitleReference.StartFromUpperCase();
                }
                // Tests the title just rewritten above, so after a reference match this fires only
                // if TitleReference itself contains STATEMENT.
                if (Title.ToUpper().Contains(STATEMENT))
                {
                    rbTitleCallExtract.Checked = true;
                    Title = TitleExtract.StartFromUpperCase();
                }
                if (rbTitleCallReference.Checked || rbTitleCallExtract.Checked)
                {
                    rbTitleCallExtract.Visible = true;
                    rbTitleCallReference.Visible = true;
                }
            }
        }

        bool HeaderSwitchActivity = true;
        /// <summary>
        /// Initialised from the constant, so the reference title is the bare word.
        /// </summary>
        string TitleReference = REFERENCE;
        string TitleExtract = "ВЫПИСКА ИЗ ПОХОЗЯЙСТВЕННОЙ КНИГИ";

        /// <summary>
        /// Shared by both buttons, so one switch raises it for the button unchecked and for the one
        /// checked. _executeFormChange can run twice.
        /// </summary>
        private void rbTitleCallAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTitleCallReference.Checked)
            {
                Title = TitleReference.StartFromUpperCase();
            }
            if (rbTitleCallExtract.Checked)
            {
                Title = TitleExtract.StartFromUpperCase();
            }

            // Invoked after the title has been updated, so the callback sees the new Title.
            if (_executeFormChange != null) _executeFormChange.Invoke();
        }

        /// <summary>
        /// Called before Run, it keeps UseDefaultView from substituting the report title.
        /// </summary>
        public fmFamilyListResponsible UseTitle(String title)
        {
            Title = title;
            return this;
        }

        /// <summary>
        /// Expects _reportInstance to be set, as Run does first. Every title except the
        /// personal-data consent enables the issue date.
        /// </summary>
        public fmFamilyListResponsible UseDefaultView()
        {
            Title = String.IsNullOrWhiteSpace(Title) ? _reportInstance.ReportTitle : Title;

            // Both dates are reset to now on every call, overwriting any OnDate set earlier.
            ReportDate = DateTime.Now;
            OnDate = DateTime.Now;
            // Assigns a fresh Now again. Each assignment can raise ValueChanged, which the
            // picker's handler clamps to now.
            dtpOnDate.Value = DateTime.Now;
            // Compared exactly against this text, so any differently worded title enables the
            // issue date.
            if (Title != "Согласие о перс. данных")
            {
                UseReportDate();
            }
            return this;
        }


        /// <summary>
        /// Enables the issue-date picker and its label. The designer starts the label disabled.
        /// </summary>
        public fmFamilyListResponsible UseReportDate()
        {
            dtpReportDate.Enabled = true;
            lblDate.Enabled = true;

            return this;
        }


        /// <summary>
        /// With no date, the picker keeps its current value.
        /// </summary>
        public fmFamilyListResponsible UseDate(DateTime? date = null)
        {
            dtpOnDate.Enabled = true;
            lblToDate.Enabled = true;
            lblToDate.Text = "Выбирать данные на дату:";
            this.dtpOnDate.Value = date ?? dtpOnDate.Value;

            return this;
        }

        /// <summary>
        /// A disabled picker sends LoadReferenceTo to its second branch in single-date mode, and to
        /// no branch in range mode.
        /// </summary>
        public fmFamilyListResponsible DisableOnDate()
        {
            dtpOnDate.Enabled = false;

            return this;
        }

        /// <summary>
        /// Both ids are formatted straight into the call, so both must be non-null: a null becomes
        /// an empty argument. The last row read decides, no rows means false, and any nonzero res
        /// means true. It uses the form's connection and transaction, so it belongs on the UI
        /// thread.
        /// </summary>
        public bool CheckFallDateHistory(int? farmid, int? personid)
        {
            var FallDateVal = 0;
            FbDataReader reader = new FbCommand(string.Format(@"select CheckFallDateHistory.res from CheckFallDateHistory({0}, {1})", farmid, personid), _database.Connection, _database.Transaction).ExecuteReader();
            while (reader.Read())
            {
                // res is read as a 16-bit integer, and each row read overwrites the previous
                // value.
                FallDateVal = reader.GetInt16(0);
            }
            reader.Close();
            if (FallDateVal == 0)
            {
                return false;
            }
            return true;
        }


        #region Events

        /// <summary>
        /// The polling thread is stopped first, so the number cannot change after the certificate
        /// is printed. Journal entry becomes available only after a report has been generated.
        /// </summary>
        protected void btnGenerate_Click(object sender, EventArgs e)
        {
            ucInsertInJournal.BeforeAddingToJournal += ucInsertInJournal_BeforeAddingToJournal;
            cancellationTokenSource.Cancel();
            // Generation happens before journal entry is enabled on the next line.
            _executeReportFn();
            ucInsertInJournal.Enabled = true;
            // Any earlier reminder is closed before a new one is shown, so clicks do not stack
            // boxes.
            if (_autoClosingBox != null)
            {
                _autoClosingBox.stopTimerAndClose();
            }
            if (_needShowAutoClosingBox)
            {
                _autoClosingBox = new AutoClosingBox();
                _autoClosingBox.ShowAutoCloseTimer();
            }
        }

        private void ucInsertInJournal_BeforeAddingToJournal(object sender, EventArgs e)
        {
            // Captures the values at the moment of adding: the number from tbNum, the report's own
            // title rather than the edited one, the recipient text and the printed count (1 to
            // 1000).
            ucInsertInJournal.Init(_reportInstance, FarmId.ToString(), PersonId.ToString(), (DateTime)dtpReportDate.Value, tbNum.Text, _reportInstance.ReportTitle, ToEdit.Text, (int)tbCount.Value);
        }

        protected void ClearRecipients()
        {
        }

        /// <summary>
        /// Empties the item lists and any typed text of all three combos. The regionChief
        /// dictionaries are left untouched.
        /// </summary>
        protected void ClearResponsible()
        {
            cbHead.Items.Clear();
            cbDeputy.Items.Clear();
            cbMember.Items.Clear();
            cbHead.Text = string.Empty;
            cbDeputy.Text = string.Empty;
            cbMember.Text = string.Empty;
        }

        protected void LoadRecipients()
        {
        }

        /// <summary>
        /// Officials are listed by name. Each combo item index equals the key in regionChief and
        /// regionChiefJob. The dictionaries are not cleared, so a second call on the same form
        /// throws on a duplicate key.
        /// </summary>
        protected void LoadResponsible()
        {
            ClearResponsible();

            // Загрузка получателей из базы.
            var reader = _database.ExecuteSQL("SELECT R.NAME, B.TITLE  FROM REGION_CHIEF R LEFT JOIN BOOK_OFICIAL_SPECIALITY B ON (R.official_speciality_id = B.id)  ORDER BY NAME ASC");
            // A null reader leaves the combos empty and the dictionaries unchanged.
            if (reader == null) return;

            // The index matches each combo's item index, because all three combos receive the same
            // names in the same order.
            int i = 0;
            while (reader.Read())
            {
                // Items hold the raw field object rather than a string.
                cbHead.Items.Add(reader[0]);
                cbDeputy.Items.Add(reader[0]);
                cbMember.Items.Add(reader[0]);

                regionChief.Add(i, reader[0].ToString());
                regionChiefJob.Add(i, reader[1].ToString());

                i++;
            }

            reader.Close();
            reader.Dispose();

            // Leaves every role blank after loading, so nothing is preselected.
            cbHead.Text = "";
            cbDeputy.Text = "";
            cbMember.Text = "";
        }

        /// <summary>
        /// Runs the administration module as a dialog, then calls LoadRecipients. The officials in
        /// the three combos are not reloaded here.
        /// </summary>
        protected void btnEditRecipients_Click(object sender, EventArgs e)
        {
            // Загрузко модуля администрирования.
            var module = SystemManager.Instance.GetModule("IXDARIA.Admin");

            // Настройка запуска главной формы модуля.
            module.Parameters["TreePostfix"] = "PKniga";
            module.Parameters["CanRestart"] = false;
            module.Parameters["ShowComponent"] = "IXDARIA.Admin.PKniga";

            // Запуск формы.
            module.Run("DIALOG");

            // Обновление списка получателей документов.
            LoadRecipients();
        }


        protected void LoadAdministrationOfficiers()
        {
        }


        /// <summary>
        /// CreateHeader supplies the administration details for the current title. The form then
        /// overrides the issue date, data date and number with its own values and clears the note.
        /// </summary>
        public CertificateHeader GetHeader()
        {
            var header = _reportRepository.CreateHeader(Title).ToCertificateHeader();
            header.Date = ReportDate;
            // Reads the picker directly rather than OnDate, so the cast has no fallback for an
            // empty value.
            header.OnDate = (DateTime)dtpOnDate.Value;
            header.Number = Number;
            header.Note = null;

            return header;
        }


        /// <summary>
        /// Only columns the report table defines are filled, so one method serves templates with
        /// different layouts. "Date" gets the data date, while "NumberText" uses the issue date.
        /// </summary>
        public void CreateReportHeader(DataTable table, Report report)
        {
            if (table == null)
            {
                return;
            }

            CertificateHeader header = GetHeader();

            // Adds exactly one row, even when none of the listed columns exist.
            var row = table.Rows.Add();
            if (table.Columns.Contains("Name"))
            {
                row["Name"] = header.Title;
            }
            if (table.Columns.Contains("Region"))
            {
                row["Region"] = header.Administration;
            }
            if (table.Columns.Contains("AddrFrom"))
            {
                row["AddrFrom"] = header.Address;
            }
            if (table.Columns.Contains("Phone"))
            {
                row["Phone"] = header.Phone;
            }
            if (table.Columns.Contains("Mail"))
            {
                row["Mail"] = header.Email;
            }
            if (table.Columns.Contains("Date"))
            {
                row["Date"] = StringUtils.DateToString(header.OnDate);
            }
            if (table.Columns.Contains("Num"))
            {
                row["Num"] = header.Number;
            }
            if (table.Columns.Contains("INNKPP"))
            {
                row["INNKPP"] = $"{header.Inn}/{header.Kpp}";
            }
            // Icon is written only while printing is on. The hidden case is handled by the band
            // check below.
            if (table.Columns.Contains("Icon") && cbPrintIcon.Checked)
            {
                row["Icon"] = header.Logo;
            }

            // The icon band is hidden when there is no logo or printing it is turned off, which
            // leaves no empty space in the layout.
            if (header.Logo == null || !header.Logo.Any() || !cbPrintIcon.Checked)
            {
                report.SetComponentEnabled("IconBand", false);
            }

            if (table.Columns.Contains("AdmTitle"))
            {
                // A null administration title stays null through the conditional access.
                row["AdmTitle"] = header.Administration?.ToUpper();
            }
            if (table.Columns.Contains("AdmDetails"))
            {
                // Example: address "ул. Ленина, 1", phone "12-34", no email, INN "7700", empty KPP
                // gives "ул. Ленина, 1\r\nТел.: 12-34\r\nИНН/КПП: 7700/". The phone/email line is
                // dropped when both are empty.
                var admDetails = header.Address + "\r\n";
                var buffer = "";

                if (!header.Phone.IsNullOrWhiteSpace())
                {
                    buffer += "Тел.: " + header.Phone + " ";
                }

                if (!header.Email.IsNullOrWhiteSpace())
                {
                    buffer += "Email: " + header.Email;
                }

                if (!buffer.Trim().IsNullOrWhiteSpace())
                {
                    admDetails += buffer.Trim() + "\r\n";
                }

                if (!header.Inn.IsNullOrWhiteSpace() || !header.Kpp.IsNullOrWhiteSpace())
                {
                    admDetails += $"ИНН/КПП: {header.Inn}/{header.Kpp}";
                }

                row["AdmDetails"] = admDetails.Trim();
            }
            if (table.Columns.Contains("NumberText"))
            {
                // ToShortDateString follows the current culture's short pattern, unlike the Date
                // column, which goes through StringUtils.DateToString.
                row["NumberText"] = $"№ {header.Number} от {header.Date.ToShortDateString()}";
            }
        }

        public void CreateReportBase(DataTable table)
        {
        }

        public void CreateReportResonsible(DataTable table, DataTable addTable = null, bool needBasedOn = false)
        {
        }

        /// <summary>
        /// A person qualifies if a non-archived permanent registration at the farm's address has
        /// begun and not ended (three flags summing to 3). Failing that, a current temporary
        /// registration qualifies (four flags summing to 4). A missing registration makes the sum
        /// null, so iif yields 0. With mustLive false, the person need not belong to this farm.
        /// </summary>
        public bool CheckPerson(int? personId, int? farmId, bool mustLive = true)
        {
            // Both ids are interpolated into the SQL, and a null id becomes empty text.
            // FirstOrDefault returns null when no row matches, and null is not 1.
            int? resFarmPers = _database.Query<int?>(
                $@"select first 1  iif(((    select res from compare_addresses(pr.address_id, pf.address_id)) +
                                                case when pr.date_from <= current_date then 1 else 0 end  +
                                                case when (pr.fall_date > current_date or pr.fall_date is null) then 1 else 0 end
                                           ) = 3, 1, 0)
                     from
                       persons p
                            left join person_registration pr on (pr.person_id = p.id and pr.archived = 0)
                            left join pkniga_farms pf on (pf.id = {farmId})
                     where
                       p.id = {personId}
                        and (pf.id = p.FARM_ID OR {(mustLive ? 0 : 1)} = 1)").FirstOrDefault();

            if (resFarmPers == 1)
            {
                return true;
            }

            // A temporary registration counts when today lies within date_from to date_to and the
            // actual departure is absent or still ahead.
            int? resFarmPersTemp = _database.Query<int?>(
                $@"select first 1
                            iif(((  select res from compare_addresses(pr.address_id, pf.address_id)) +
                                    case when (pr.date_from <= current_date) then 1 else 0 end +
                                    case when (pr.date_to >= current_date) then 1 else 0 end +
                                    case when (pr.fact_dept_date > current_date or pr.fact_dept_date is null) then 1 else 0 end
                                 ) = 4, 1, 0)
                     from
                       persons p
                        left join person_temp_registrations pr on (pr.person_id = p.id and pr.archived = 0)
                        left join pkniga_farms pf on (pf.id = {farmId})
                     where
                       p.id = {personId}
                        and (pf.id = p.FARM_ID OR {(mustLive ? 0 : 1)} = 1)"
            ).FirstOrDefault();

            if (resFarmPersTemp == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Archived registrations count here. The two fall_date branches together cover every
        /// fall_date, so the permanent check reduces to a registration at the farm's address that
        /// began on or before onDate. onDate is embedded as a literal with its quotes doubled.
        /// </summary>
        public bool CheckPersonHistory(int? personId, int? farmId, string onDate, bool mustLive = true)
        {
            string safeOnDate = onDate?.Replace("'", "''");

            int? resPersonHistory = _database.Query<int?>(
                $@"select first 1
                    pr.id
                    from
                    persons p
                    left join person_registration pr on (pr.person_id = p.id)
                    left join pkniga_farms pf on (pf.id = {farmId})
                    where
                    p.id = {personId}
                    and (pf.id = p.FARM_ID OR {(mustLive ? 0 : 1)} = 1)
                    and ((select res from compare_addresses(pr.address_id, pf.address_id)) = 1)
                    and ((pr.date_from <= '{safeOnDate}' and (pr.fall_date <= '{safeOnDate}' or pr.fall_date is null))
                    or (pr.date_from <= '{safeOnDate}' and (pr.fall_date > '{safeOnDate}' or pr.fall_date is null)))
                    order by pr.date_from desc"
                ).FirstOrDefault();

            // Any returned id counts. The order by only decides which id comes back.
            if (resPersonHistory != null)
            {
                return true;
            }

            // The temporary branch requires a non-null date_to. Either the period ended on or
            // before onDate with departure on or before it, or it covers onDate with no departure
            // before it.
            int? resPersonTempHistory = _database.Query<int?>(
                $@"select first 1
                    pr.id
                    from
                    persons p
                    left join person_temp_registrations pr on (pr.person_id = p.id)
                    left join pkniga_farms pf on (pf.id = {farmId})
                    where
                    p.id = {personId}
                    and (pf.id = p.FARM_ID OR {(mustLive ? 0 : 1)} = 1)
                    and ((select res from compare_addresses(pr.address_id, pf.address_id)) = 1)
                    and ((pr.date_from <= '{safeOnDate}' and (pr.date_to is not null and pr.date_to <= '{safeOnDate}')
                    and (pr.fact_dept_date <= '{safeOnDate}' or pr.fact_dept_date is null))
                    or ((pr.date_from <= '{safeOnDate}' and (pr.date_to is not null and pr.date_to >= '{safeOnDate}')
                    and (pr.fact_dept_date >= '{safeOnDate}' or pr.fact_dept_date is null))))
                    order by pr.date_from desc"
            ).FirstOrDefault();

            if (resPersonTempHistory != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True while the person has a farm history row with no farm fall date.
        /// </summary>
        private bool CheckPersonFarmHistoryFallDate(int personid)
        {
            // Any non-null scalar, meaning at least one matching row, counts as true.
            if (_database.ExecuteSQLScalar(string.Format(@"SELECT h.person_id from person_farm_history h where h.person_id = {0} and h.farm_fall_date is null", personid)) != null)
            {
                return true;
            }
            return false;
        }

        #endregion

        #endregion

        /// <summary>
        /// Set when the fall-date dialog is cancelled. Run reads it after loading.
        /// </summary>
        private bool _needClose;

        public bool cbHouseBook;

        public bool cbFarmBook;

        public bool cbFlatBook;

        /// <summary>
        /// Future dates are pulled back to now. Setting Value raises ValueChanged again, which also
        /// reaches LoadReferenceTo when it is attached.
        /// </summary>
        private void dtpOnDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtpOnDate.Value == null || (DateTime?)dtpOnDate.Value > DateTime.Now)
            {
                dtpOnDate.Value = DateTime.Now;
            }
        }

        private void onClose_Click(object sender, EventArgs e)
        {
            // The source is static, so this cancels the one created by the most recent Run on any
            // instance of the form.
            cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Closes the connection the constructor opened.
        /// </summary>
        private void fmFamilyList_FormClosing(object sender, FormClosingEventArgs e)
        {
            _database.Close();
        }

        /// <summary>
        /// A small notice in the bottom-right corner of the working area. It hides after 5 seconds
        /// or on OK and can be shown again. Only stopTimerAndClose closes it.
        /// </summary>
        public class AutoClosingBox : System.Windows.Forms.Form
        {
            System.Windows.Forms.Timer autoCloseTimer;
            System.Windows.Forms.Button cancelButton;
            System.Windows.Forms.Label textLabel;

            public AutoClosingBox()
            {
                // The 500x100 size is what the corner position and the button centering below are
                // computed from.
                this.Size = new System.Drawing.Size(500, 100);
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.CancelButton = cancelButton;
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                // Screen.GetWorkingArea excludes taskbars, so the box sits just above them.
                System.Drawing.Rectangle r = System.Windows.Forms.Screen.GetWorkingArea(this);
                // Example: a 1920x1040 working area at the origin places the box at (1420, 940).
                this.Location = new System.Drawing.Point(r.Right - Size.Width, r.Bottom - Size.Height);
                this.Text = "Внимание";
                this.TopMost = true;
                this.TopLevel = true;

                textLabel = new Label();
                textLabel.Text = "Чтобы занести справку в журнал воспользуйтесь кнопкой Занести в журнал регистрации";
                textLabel.Parent = this;
                textLabel.Location = new System.Drawing.Point(10, 10);
                textLabel.AutoSize = true;

                cancelButton = new System.Windows.Forms.Button();
                cancelButton.Parent = this;
                cancelButton.Text = "OK";
                // With the default 75x23 button and the 500x100 box: x = 250 - 37 = 213, y = 50 -
                // 23 = 27.
                var x = this.Width / 2 - cancelButton.Width / 2;
                var y = this.Height / 2 - (cancelButton.Height);
                cancelButton.Location = new System.Drawing.Point(x, y);

                // A Windows Forms timer ticks on the UI thread, so the tick handler can hide the
                // form directly.
                autoCloseTimer = new System.Windows.Forms.Timer();
                autoCloseTimer.Interval = 5 * 1000; // 5 seconds
                // Enabled in the constructor, so the interval is already counting before
                // ShowAutoCloseTimer restarts it.
                autoCloseTimer.Enabled = true;
                autoCloseTimer.Tick += new EventHandler(this.autoCloseTimer_Tick);

                cancelButton.Click += new EventHandler(this.closeButtonClicked);
            }

            /// <summary>
            /// Show the form with auto close timer enabled
            /// </summary>
            public void ShowAutoCloseTimer()
            {
                // Stopping first restarts the full 5-second interval when the box is shown again.
                autoCloseTimer.Stop();
                autoCloseTimer.Start();
                this.Show();
            }

            /// <summary>
            /// Reset the timer and hide the form
            /// </summary>
            private void resetTimerAndHideForm()
            {
                // The form is hidden, not closed, so the same instance can be shown again.
                autoCloseTimer.Stop();
                this.Hide();
            }

            /// <summary>
            /// Hide the form when auto close timer elapsed
            /// </summary>
            private void autoCloseTimer_Tick(object sender, EventArgs e)
            {
                this.resetTimerAndHideForm();
            }

            /// <summary>
            /// Hide the form when the close button is clicked
            /// </summary>
            private void closeButtonClicked(object sender, EventArgs e)
            {
                resetTimerAndHideForm();
            }
            /// <summary>
            /// Close on a form shown modelessly disposes it, so after this the instance cannot be
            /// shown again.
            /// </summary>
            public void stopTimerAndClose()
            {
                autoCloseTimer.Stop();
                this.Close();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label ToLabel;
        /// <summary>
        /// Bound to TableTo.FIO, so it shows the name in the current TableTo row and stays
        /// editable.
        /// </summary>
        private System.Windows.Forms.TextBox ToEdit;
        private System.Windows.Forms.Label lblDate;
        private ixdariaButton btnClose;
        private ixdariaButton btnGenerate;
        /// <summary>
        /// Named Family. The order of its columns fixes the positional indexes used in
        /// LoadFamilyMembers.
        /// </summary>
        private System.Data.DataTable dtFamily;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.Label lblNum;
        /// <summary>
        /// Named TableTo. It receives the recipient rows loaded by LoadReferenceTo.
        /// </summary>
        private System.Data.DataTable dtTableTo;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        /// <summary>
        /// Public, so other code can read the loaded tables such as Base and Family directly.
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
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        /// <summary>
        /// Named Base. DataTable.Load adds the query's extra columns, such as HOUSE_BOOK_NUMBER and
        /// TO_YEAR_ID, which the designer does not define.
        /// </summary>
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Windows.Forms.Label lblToDate;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        /// <summary>
        /// Named ID. Row 0 holds the current number shown in tbNum.
        /// </summary>
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn34;
        /// <summary>
        /// Named Journal. Run clears it along with the rest of the set.
        /// </summary>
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
        private ixdariaSeparator vistaSeparator3;
        private ixdariaSeparator vistaSeparator4;
        private System.Windows.Forms.DataGridView dgvFamily;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Limited by the designer to 1 to 1000, starting at 1. The journal hook passes it as the
        /// printed count.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tbCount;
        private System.Windows.Forms.TextBox tbNum;
        private ixdariaSeparator ixdariaSeparator2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIODataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// A combo column bound to FAMILYRELATION that lists Relations.Title. This is why Run
        /// inserts a blank first row into Relations.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip cmsReg;
        private System.Windows.Forms.ToolStripMenuItem занестиВЖурналToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem;
        private ucInsertInJournal ucInsertInJournal;
        /// <summary>
        /// Also the initial value of TitleReference.
        /// </summary>
        private const String REFERENCE = "СПРАВКА";
        private const String STATEMENT = "ВЫПИСКА";
        private System.Data.DataColumn dataColumn46;
        /// <summary>
        /// Checked by default. CreateReportHeader reads it to decide whether the logo is printed.
        /// </summary>
        public System.Windows.Forms.CheckBox cbPrintIcon;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn21;
        public ixdariaDateTimePicker dtpOnDate;
        public System.Windows.Forms.CheckBox cbFormatAddress1221;
        private System.Windows.Forms.RadioButton rbTitleCallReference;
        private System.Windows.Forms.RadioButton rbTitleCallExtract;
        public System.Windows.Forms.CheckBox cbDisableRelation;
        public ixdariaDateTimePicker dtpReportDate;
        private System.Windows.Forms.Label lblDtpOnDateTo;
        /// <summary>
        /// Hidden by default. Making it visible switches Run and LoadReferenceTo to range mode,
        /// driven by this picker.
        /// </summary>
        public ixdariaDateTimePicker dtpOnDateTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The three combos share one item order with regionChief and regionChiefJob.
        /// </summary>
        public System.Windows.Forms.ComboBox cbHead;
        public System.Windows.Forms.ComboBox cbDeputy;
        public System.Windows.Forms.ComboBox cbMember;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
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
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpReportDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.dgvFamily = new System.Windows.Forms.DataGridView();
            this.fIODataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.vistaSeparator3 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vistaSeparator4 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCount = new System.Windows.Forms.NumericUpDown();
            this.tbNum = new System.Windows.Forms.TextBox();
            this.ixdariaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmsReg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.занестиВЖурналToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbPrintIcon = new System.Windows.Forms.CheckBox();
            this.dtpOnDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.cbFormatAddress1221 = new System.Windows.Forms.CheckBox();
            this.rbTitleCallReference = new System.Windows.Forms.RadioButton();
            this.rbTitleCallExtract = new System.Windows.Forms.RadioButton();
            this.ucInsertInJournal = new IXDARIA.SysaVio.Reports.Controls.ucInsertInJournal();
            this.cbDisableRelation = new System.Windows.Forms.CheckBox();
            this.lblDtpOnDateTo = new System.Windows.Forms.Label();
            this.dtpOnDateTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbHead = new System.Windows.Forms.ComboBox();
            this.cbDeputy = new System.Windows.Forms.ComboBox();
            this.cbMember = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTableTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
            this.cmsReg.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToLabel
            // 
            this.ToLabel.AutoSize = true;
            this.ToLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ToLabel.Location = new System.Drawing.Point(104, 77);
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
            this.ToEdit.Location = new System.Drawing.Point(107, 93);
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
            this.dataTable4});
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
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "FIO";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "HEADRELATION";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "FAMILYRELATION";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "BIRTHDATE";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "OTHER";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "BIRTHPLACE";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "TEMPFALL";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "WORKPLACE";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "ID";
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "WORKTEACH";
            // 
            // dataColumn46
            // 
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
            this.dataColumn33,
            this.dataColumn11,
            this.dataColumn21});
            this.dtTableTo.TableName = "TableTo";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "FIO";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "OTHER";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "BIRTHDATE";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "BIRTHPLACE";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "TEMPFALL";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "DOCTYPE";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "ID";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "Farm_ID";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn12});
            this.dataTable2.TableName = "Relations";
            // 
            // dataColumn12
            // 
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
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "ACCOUNT_NUMBER";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "BOOK_PAGE";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "BOOK_ID";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "YEAR_ID";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn34});
            this.dataTable3.TableName = "ID";
            // 
            // dataColumn34
            // 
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
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "ENQUIRY_NUMBER";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "DELIVERY_DATE";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "ACCOUNT_NUMBER";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "BOOK_NUMBER";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "PAGE_NUMBER";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "DELIVERY_TO";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "ADDRESS";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "TITLE";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Enabled = false;
            this.lblDate.Location = new System.Drawing.Point(3, 77);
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
            this.btnClose.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnClose.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnClose.Location = new System.Drawing.Point(219, 487);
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
            this.btnGenerate.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnGenerate.Image = global::IXDARIA.SysaVio.Reports.ReportsRes.printer;
            this.btnGenerate.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnGenerate.Location = new System.Drawing.Point(6, 439);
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
            this.lblNum.Location = new System.Drawing.Point(3, 3);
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
            this.lblName.Location = new System.Drawing.Point(104, 3);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(103, 13);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Название справки:";
            // 
            // tbName
            // 
            this.tbName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbName.Location = new System.Drawing.Point(107, 19);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(400, 21);
            this.tbName.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblToDate.Location = new System.Drawing.Point(3, 121);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(165, 13);
            this.lblToDate.TabIndex = 10;
            this.lblToDate.Text = "Выбирать данные на дату:";
            // 
            // dtpReportDate
            // 
            this.dtpReportDate.CustomFormat = "dd.MM.yyyy";
            this.dtpReportDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReportDate.Location = new System.Drawing.Point(6, 93);
            this.dtpReportDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpReportDate.Name = "dtpReportDate";
            this.dtpReportDate.NullValue = "";
            this.dtpReportDate.ShortYearDelimiter = '$';
            this.dtpReportDate.Size = new System.Drawing.Size(95, 21);
            this.dtpReportDate.TabIndex = 6;
            this.dtpReportDate.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
            // 
            // dgvFamily
            // 
            this.dgvFamily.AllowUserToAddRows = false;
            this.dgvFamily.AllowUserToDeleteRows = false;
            this.dgvFamily.AllowUserToResizeRows = false;
            this.dgvFamily.AutoGenerateColumns = false;
            this.dgvFamily.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFamily.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFamily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFamily.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fIODataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvFamily.DataMember = "Family";
            this.dgvFamily.DataSource = this.dsFamily;
            this.dgvFamily.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFamily.Location = new System.Drawing.Point(6, 164);
            this.dgvFamily.Name = "dgvFamily";
            this.dgvFamily.RowHeadersVisible = false;
            this.dgvFamily.RowTemplate.Height = 19;
            this.dgvFamily.Size = new System.Drawing.Size(502, 183);
            this.dgvFamily.TabIndex = 21;
            // 
            // fIODataGridViewTextBoxColumn1
            // 
            this.fIODataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fIODataGridViewTextBoxColumn1.DataPropertyName = "FIO";
            this.fIODataGridViewTextBoxColumn1.FillWeight = 50F;
            this.fIODataGridViewTextBoxColumn1.HeaderText = "ФИО";
            this.fIODataGridViewTextBoxColumn1.Name = "fIODataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "HEADRELATION";
            this.dataGridViewTextBoxColumn1.FillWeight = 25F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Отношение к главе";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FAMILYRELATION";
            this.dataGridViewTextBoxColumn2.DataSource = this.dsFamily;
            this.dataGridViewTextBoxColumn2.DisplayMember = "Relations.Title";
            this.dataGridViewTextBoxColumn2.FillWeight = 25F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Отношение";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn2.ValueMember = "Relations.Title";
            // 
            // vistaSeparator3
            // 
            this.vistaSeparator3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator3.Location = new System.Drawing.Point(6, 432);
            this.vistaSeparator3.Name = "vistaSeparator3";
            this.vistaSeparator3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator3.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.ControlCaptionFocused;
            this.vistaSeparator3.Size = new System.Drawing.Size(501, 1);
            this.vistaSeparator3.TabIndex = 33;
            this.vistaSeparator3.TabStop = false;
            // 
            // vistaSeparator4
            // 
            this.vistaSeparator4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator4.Location = new System.Drawing.Point(6, 480);
            this.vistaSeparator4.Name = "vistaSeparator4";
            this.vistaSeparator4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator4.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.ControlCaptionFocused;
            this.vistaSeparator4.Size = new System.Drawing.Size(501, 1);
            this.vistaSeparator4.TabIndex = 38;
            this.vistaSeparator4.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(184, 439);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 35);
            this.label2.TabIndex = 35;
            this.label2.Text = "Количество распечатанных справок:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCount
            // 
            this.tbCount.Location = new System.Drawing.Point(320, 448);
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
            this.tbNum.Location = new System.Drawing.Point(6, 19);
            this.tbNum.Name = "tbNum";
            this.tbNum.Size = new System.Drawing.Size(95, 21);
            this.tbNum.TabIndex = 1;
            // 
            // ixdariaSeparator2
            // 
            this.ixdariaSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ixdariaSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator2.Location = new System.Drawing.Point(6, 144);
            this.ixdariaSeparator2.Name = "ixdariaSeparator2";
            this.ixdariaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.ControlCaptionFocused;
            this.ixdariaSeparator2.Size = new System.Drawing.Size(501, 1);
            this.ixdariaSeparator2.TabIndex = 19;
            this.ixdariaSeparator2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(3, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Состав семьи:";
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
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Image = global::IXDARIA.SysaVio.Reports.ReportsRes.attach;
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Name = "занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem";
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Size = new System.Drawing.Size(357, 22);
            this.занестиВЖурналСВложениемДокументаСправкиToolStripMenuItem.Text = "Занести в журнал с вложением документа справки";
            // 
            // cbPrintIcon
            // 
            this.cbPrintIcon.AutoSize = true;
            this.cbPrintIcon.Checked = true;
            this.cbPrintIcon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintIcon.Location = new System.Drawing.Point(107, 46);
            this.cbPrintIcon.Name = "cbPrintIcon";
            this.cbPrintIcon.Size = new System.Drawing.Size(119, 17);
            this.cbPrintIcon.TabIndex = 4;
            this.cbPrintIcon.Text = "Печатать эмблему";
            this.cbPrintIcon.UseVisualStyleBackColor = true;
            // 
            // dtpOnDate
            // 
            this.dtpOnDate.CustomFormat = "dd.MM.yyyy";
            this.dtpOnDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOnDate.Location = new System.Drawing.Point(174, 118);
            this.dtpOnDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpOnDate.Name = "dtpOnDate";
            this.dtpOnDate.NullValue = "";
            this.dtpOnDate.ShortYearDelimiter = '$';
            this.dtpOnDate.Size = new System.Drawing.Size(108, 20);
            this.dtpOnDate.TabIndex = 41;
            this.dtpOnDate.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
            this.dtpOnDate.ValueChanged += new System.EventHandler(this.dtpOnDate_ValueChanged);
            // 
            // cbFormatAddress1221
            // 
            this.cbFormatAddress1221.Location = new System.Drawing.Point(107, 42);
            this.cbFormatAddress1221.Name = "cbFormatAddress1221";
            this.cbFormatAddress1221.Size = new System.Drawing.Size(223, 35);
            this.cbFormatAddress1221.TabIndex = 42;
            this.cbFormatAddress1221.Text = "адрес в соотвествии с постановлением №1221 от 19.11.2014";
            this.cbFormatAddress1221.UseVisualStyleBackColor = true;
            this.cbFormatAddress1221.Visible = false;
            // 
            // rbTitleCallReference
            // 
            this.rbTitleCallReference.AutoSize = true;
            this.rbTitleCallReference.Location = new System.Drawing.Point(344, 46);
            this.rbTitleCallReference.Name = "rbTitleCallReference";
            this.rbTitleCallReference.Size = new System.Drawing.Size(68, 17);
            this.rbTitleCallReference.TabIndex = 43;
            this.rbTitleCallReference.TabStop = true;
            this.rbTitleCallReference.Text = "Справка";
            this.rbTitleCallReference.UseVisualStyleBackColor = true;
            this.rbTitleCallReference.Visible = false;
            this.rbTitleCallReference.CheckedChanged += new System.EventHandler(this.rbTitleCallAll_CheckedChanged);
            // 
            // rbTitleCallExtract
            // 
            this.rbTitleCallExtract.AutoSize = true;
            this.rbTitleCallExtract.Location = new System.Drawing.Point(427, 45);
            this.rbTitleCallExtract.Name = "rbTitleCallExtract";
            this.rbTitleCallExtract.Size = new System.Drawing.Size(68, 17);
            this.rbTitleCallExtract.TabIndex = 44;
            this.rbTitleCallExtract.TabStop = true;
            this.rbTitleCallExtract.Text = "Выписка";
            this.rbTitleCallExtract.UseVisualStyleBackColor = true;
            this.rbTitleCallExtract.Visible = false;
            this.rbTitleCallExtract.CheckedChanged += new System.EventHandler(this.rbTitleCallAll_CheckedChanged);
            // 
            // ucInsertInJournal
            // 
            this.ucInsertInJournal.Enabled = false;
            this.ucInsertInJournal.Location = new System.Drawing.Point(368, 439);
            this.ucInsertInJournal.Name = "ucInsertInJournal";
            this.ucInsertInJournal.Size = new System.Drawing.Size(136, 35);
            this.ucInsertInJournal.TabIndex = 37;
            // 
            // cbDisableRelation
            // 
            this.cbDisableRelation.AutoSize = true;
            this.cbDisableRelation.Location = new System.Drawing.Point(368, 147);
            this.cbDisableRelation.Name = "cbDisableRelation";
            this.cbDisableRelation.Size = new System.Drawing.Size(141, 17);
            this.cbDisableRelation.TabIndex = 47;
            this.cbDisableRelation.Text = "Родство не указывать";
            this.cbDisableRelation.UseVisualStyleBackColor = true;
            this.cbDisableRelation.Visible = false;
            // 
            // lblDtpOnDateTo
            // 
            this.lblDtpOnDateTo.AutoSize = true;
            this.lblDtpOnDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDtpOnDateTo.Location = new System.Drawing.Point(288, 122);
            this.lblDtpOnDateTo.Name = "lblDtpOnDateTo";
            this.lblDtpOnDateTo.Size = new System.Drawing.Size(21, 13);
            this.lblDtpOnDateTo.TabIndex = 12;
            this.lblDtpOnDateTo.Text = "по";
            this.lblDtpOnDateTo.Visible = false;
            // 
            // dtpOnDateTo
            // 
            this.dtpOnDateTo.CustomFormat = "dd.MM.yyyy";
            this.dtpOnDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpOnDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOnDateTo.Location = new System.Drawing.Point(315, 118);
            this.dtpOnDateTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpOnDateTo.Name = "dtpOnDateTo";
            this.dtpOnDateTo.NullValue = "";
            this.dtpOnDateTo.ShortYearDelimiter = '$';
            this.dtpOnDateTo.Size = new System.Drawing.Size(108, 20);
            this.dtpOnDateTo.TabIndex = 13;
            this.dtpOnDateTo.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
            this.dtpOnDateTo.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 356);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "Председатель комиссии:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 384);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 13);
            this.label5.TabIndex = 51;
            this.label5.Text = "Зам. председателя комиссии:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 412);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 53;
            this.label6.Text = "Член комиссии:";
            // 
            // cbHead
            // 
            this.cbHead.FormattingEnabled = true;
            this.cbHead.Location = new System.Drawing.Point(137, 353);
            this.cbHead.Name = "cbHead";
            this.cbHead.Size = new System.Drawing.Size(370, 21);
            this.cbHead.TabIndex = 54;
            // 
            // cbDeputy
            // 
            this.cbDeputy.FormattingEnabled = true;
            this.cbDeputy.Location = new System.Drawing.Point(160, 380);
            this.cbDeputy.Name = "cbDeputy";
            this.cbDeputy.Size = new System.Drawing.Size(348, 21);
            this.cbDeputy.TabIndex = 55;
            // 
            // cbMember
            // 
            this.cbMember.FormattingEnabled = true;
            this.cbMember.Location = new System.Drawing.Point(87, 407);
            this.cbMember.Name = "cbMember";
            this.cbMember.Size = new System.Drawing.Size(420, 21);
            this.cbMember.TabIndex = 56;
            // 
            // fmFamilyListResponsible
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(513, 516);
            this.Controls.Add(this.cbMember);
            this.Controls.Add(this.cbDeputy);
            this.Controls.Add(this.cbHead);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbDisableRelation);
            this.Controls.Add(this.rbTitleCallExtract);
            this.Controls.Add(this.rbTitleCallReference);
            this.Controls.Add(this.cbFormatAddress1221);
            this.Controls.Add(this.dtpOnDate);
            this.Controls.Add(this.lblDtpOnDateTo);
            this.Controls.Add(this.dtpOnDateTo);
            this.Controls.Add(this.cbPrintIcon);
            this.Controls.Add(this.ucInsertInJournal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ixdariaSeparator2);
            this.Controls.Add(this.dgvFamily);
            this.Controls.Add(this.tbNum);
            this.Controls.Add(this.tbCount);
            this.Controls.Add(this.vistaSeparator4);
            this.Controls.Add(this.vistaSeparator3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpReportDate);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.ToEdit);
            this.Controls.Add(this.ToLabel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(425, 350);
            this.Name = "fmFamilyListResponsible";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Параметры справки";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmFamilyList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dsFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTableTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
            this.cmsReg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
