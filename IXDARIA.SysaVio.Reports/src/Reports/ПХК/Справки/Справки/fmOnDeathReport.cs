/*
 * Builds and drives the parameter dialog for a report about a person's death. The constructor
 * fills the shared DataSet dsFamily from the database: relations, officials, farm book data, the
 * next enquiry number and current residents. It also loads the recipients list. A caller can then
 * chain EnableHeaderSwitch, UseTitle and EnableNote before showing the form, because the header
 * choice is only evaluated in the Shown handler. While the form is open, date, base and
 * radio-button events keep the title, the Base flags and the family table in step. When the user
 * presses Generate, the RunReport delegate runs and is expected to call CreateReportHeader,
 * CreateReportBase and CreateReportResonsible, which copy this form's state into the report's
 * tables.
 */
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    public partial class fmOnDeathReport : Form
    {

        #region Private decarations
        private String _PersonID;
        /// <summary>
        /// Format template for the family query: {0} is FarmID, {1} is PersonID and {2} is
        /// OnDateString, as filled in by RefreshTableFamily.
        /// </summary>
        private String _RefreshSQL = string.Empty;
        private String _FarmID;
        private FbDatabase _database;
        /// <summary>
        /// Read once from fmFamilyList when the form is built. It is shown as the tooltip of
        /// cbAddNote and written to the Note column when that box is checked.
        /// </summary>
        private String _optionalNote = fmFamilyList.optionalNote;
        #endregion

        #region Public declarations
        /// <summary>
        /// Invoked with no arguments by the Generate button; it is the only path from this dialog
        /// to producing the report.
        /// </summary>
        public RunReportHandler RunReport;
        public IReport ReportInstance;
        /// <summary>
        /// Exactly one of these three flags is true for a recognised base choice, and all are false
        /// when nothing is selected; CreateReportBase reads them to build GivenFrom.
        /// </summary>
        public bool cbHouseBook;
        public bool cbFarmBook;
        public bool cbFlatBook;

        #region Refreshing family people
        /// <summary>
        /// Получение/установка SQL запроса для обновления таблицы людей
        /// </summary>
        public String RefreshSQL
        {
            get { return _RefreshSQL; }
            set
            {
                _RefreshSQL = value;
                // Assigning a non-empty template reloads the Family table straight away; assigning
                // an empty string only stores it.
                if (value != string.Empty)
                {
                    RefreshTableFamily();
                }
            }
        }
        #endregion

        #endregion

        #region Получение ссылки на активную базу данные
        /// <summary>
        /// Возвращает ссылку на активную базу данных
        /// </summary>
        public FbDatabase Database
        {
            get { return _database; }
            set { _database = value; }
        }
        #endregion

        /// <summary>
        /// Last date for which Family was loaded; LoadReferenceTo compares the picker against it to
        /// avoid reloading when the date has not changed.
        /// </summary>
        DateTime oldDate = DateTime.Now;

        public fmOnDeathReport(IReport report, String farm_id, String person_id, RunReportHandler Executor, string currentSql)
            : base()
        {
            InitializeComponent();
            // Selecting the first item raises the base handler, so cbFarmBook starts true; the
            // extract radio is still unchecked, so the title is left alone.
            cbChooseBase.SelectedItem = cbChooseBase.Items[0];
            ReportInstance = report;
            // PersonID and FarmID are assigned before SetDefaultView further down, so date-change
            // handlers triggered there already see the ids.
            PersonID = person_id;
            FarmID = farm_id;
            toolTip1.SetToolTip(cbAddNote, _optionalNote);
            Database = ReportInstance.Database;
            RunReport = Executor;
            // Clears the rows of every table in dsFamily, including any rows bound at design time.
            dsFamily.Clear();
            dsFamily.Tables["Relations"].Load(Database.ExecuteSQL("SELECT TITLE FROM BOOK_RELATIONSHIP_TO_FIRST;"));
            DataRow newRow = dsFamily.Tables["Relations"].NewRow();
            newRow["TITLE"] = "";
            // A blank relation is placed at index 0 so the relation combo columns can hold an
            // empty value.
            dsFamily.Tables["Relations"].Rows.InsertAt(newRow, 0);
            // Every official starts unchecked ('0', matching the check column's FalseValue), and
            // all get orderval 0 until the loop below renumbers them.
            dsFamily.Tables["Responsible"].Load(Database.ExecuteSQL("SELECT b.TITLE as TITLE, r.NAME as FIO, '0' as CHK, 0 as orderval, r.Based_On as BasedOn FROM BOOK_OFICIAL_SPECIALITY b, REGION_CHIEF r WHERE r.OFFICIAL_SPECIALITY_ID = b.ID;"));

            int i = 0;
            // Numbers rows 0..n-1 in load order; bsResponsible sorts on orderval, and
            // SetResponsibleValue relies on this contiguous range.
            foreach (DataRow row in dsFamily.Tables["Responsible"].Rows)
            {
                row["orderval"] = i++;
            }

            // The Base table stays empty without a farm, and CreateReportBase then writes no row.
            if (!string.IsNullOrEmpty(FarmID))
            {
                // Besides the Base columns declared in the designer, this also loads
                // HOUSE_BOOK_NUMBER, HOUSE_BOOK_DATE and TO_YEAR_ID, which CreateReportBase reads.
                dsFamily.Tables["Base"].Load(_database.Connection.ExecuteReader("SELECT pf.ACCOUNT_NUMBER, pf.BOOK_PAGE, pf.BOOK_ID, " +
                    "(EXTRACT(YEAR FROM b.create_date)) AS YEAR_ID, pf.HOUSE_BOOK_NUMBER, (select strdate from datetostring(pf.HOUSE_BOOK_DATE)) as HOUSE_BOOK_DATE, (EXTRACT(YEAR FROM b.to_date)) AS TO_YEAR_ID FROM PKNIGA_FARMS " +
                    "pf left join pkniga_books b on (b.id = pf.book_id) WHERE pf.ID = @id;", new { id = FarmID }, _database.Transaction));

            }
            dsFamily.Tables["ID"].Load(Database.ExecuteSQL("SELECT ID FROM GEN_ENQUIRY_NUMBER;"));
            SetDefaultView();
            LoadRecipients();
            // currentSql must take the person id as its only parameter; the reader is disposed
            // once CurrentFamily is loaded.
            using (FbDataReader r = Database.ExecuteSQL(currentSql, PersonID))
            {
                dsFamily.Tables["CurrentFamily"].Load(r);
            }
        }

        private void fmOnDeathReport_Shown(object sender, EventArgs e)
        {
            // Runs after the caller's fluent setup, so the title and the EnableHeaderSwitch
            // setting are final by this point.
            ProvideTitleSelection();
        }

        /// <summary>
        /// Wired to dtpOnDate.ValueChanged; reloads the TableTo row bound to ToEdit for the
        /// selected date.
        /// </summary>
        private void LoadReferenceTo(object sender, EventArgs e)
        {
            // Nothing is loaded until the person is known.
            if (string.IsNullOrEmpty(PersonID))
                return;
            dsFamily.Tables["TableTo"].Clear();
            if (PersonID == string.Empty)
                return;
            // An empty FarmID is replaced by the text "null" for good. The query then receives a
            // real null, but later RefreshTableFamily calls format the text "null" into the SQL.
            if (FarmID == string.Empty)
                FarmID = "null";
            // The date is sent as the picker's formatted text (dd.MM.yyyy), not as a DateTime
            // value.
            dsFamily.Tables["TableTo"].Load(Database.Connection.ExecuteReader("SELECT * FROM GET_REFERENCE_TO(@person, @ondate, 0, @farm);",
                new { person = PersonID, ondate = Convert.ToString(dtpOnDate.FormattedValue), farm = FarmID == "null" ? null : FarmID }, Database.Transaction));
            // Example: if the picker moves from 01.03 to 05.03, Family is reloaded and oldDate
            // becomes 05.03; a second event with 05.03 skips the reload.
            if (oldDate != (DateTime)dtpOnDate.Value)
            {
                RefreshTableFamily();
                oldDate = (DateTime)dtpOnDate.Value;
            }
        }

        /// <summary>
        /// Does nothing until RefreshSQL is set. Otherwise it replaces all Family rows with the
        /// result of the formatted template, showing a wait form unless told not to.
        /// </summary>
        private void RefreshTableFamily(bool showWaitForm = true)
        {
            if (RefreshSQL == string.Empty)
                return;
            var sql = "";
            if (showWaitForm)
                WaitForm.Show("Загрузка параметров справки. Пожалуйста подождите...");
            sql = string.Format(RefreshSQL, FarmID, PersonID, OnDateString);
            dsFamily.Tables["Family"].Clear();
            dsFamily.Tables["Family"].Load(Database.ExecuteSQL(sql));
            if (showWaitForm)
                WaitForm.Close();
        }

        #region Managed parameters

        #region PersonID
        /// <summary>
        /// Person identify
        /// </summary>
        public String PersonID
        {
            get { return _PersonID; }
            set { _PersonID = value; }
        }
        #endregion

        #region FarmID
        /// <summary>
        /// Farm identify
        /// </summary>
        public String FarmID
        {
            get { return _FarmID; }
            set { _FarmID = value; }
        }
        #endregion

        public String Title
        {
            get { return tbName.Text; }
            set { tbName.Text = value; }
        }

        #region OnDate
        /// <summary>
        /// Date of death
        /// </summary>
        public DateTime OnDate
        {
            // A null picker value reads as the current moment, so OnDate, OnDateString and OnYear
            // always return a value.
            get { return dtpOnDate.Value == null ? DateTime.Now : (DateTime)dtpOnDate.Value; }
            set { dtpOnDate.Value = value; }
        }
        #endregion

        #region OnDateString
        /// <summary>
        /// String olDate
        /// </summary>
        public string OnDateString
        {
            // Uses the current culture's short date format; the result is substituted into
            // RefreshSQL as {2}.
            get { return OnDate.ToShortDateString(); }
        }
        #endregion

        #region OnYear
        /// <summary>
        /// Year od death
        /// </summary>
        public string OnYear
        {
            get { return OnDate.Year.ToString(); }
        }
        #endregion

        #region Number
        /// <summary>
        /// Number on death
        /// </summary>
        public String Number
        {
            get { return tbNum.Text; }
            set { tbNum.Text = value; }
        }
        #endregion

        #region GivenTo
        /// <summary>
        /// GivenTo
        /// </summary>
        public String GivenTo
        {
            get { return cbGivenTo.Text; }
            set { cbGivenTo.Text = value; }
        }
        #endregion

        #region ReportDate
        /// <summary>
        /// Report date on death
        /// </summary>
        public DateTime ReportDate
        {
            get { return dtpReportDate.Value == null ? DateTime.Now : (DateTime)dtpReportDate.Value; }
            set { dtpReportDate.Value = value; }
        }
        #endregion

        #endregion

        private const String REFERENCE = "СПРАВКА";
        private const String STATEMENT = "ВЫПИСКА";

        private bool HeaderSwitchActivity = false;
        private bool BasedOn = false;

        /// <summary>
        /// Acts only after EnableHeaderSwitch has been called. It picks the radio button whose word
        /// appears in the upper-cased title and normalises the title; if both words appear, the
        /// extract choice is applied last and wins.
        /// </summary>
        private void ProvideTitleSelection()
        {
            if (HeaderSwitchActivity)
            {
                if (this.Title.ToUpper().Contains(REFERENCE))
                {
                    // Checking the button also raises rbTitleCallAll_CheckedChanged, which sets
                    // the title as well.
                    rbTitleCallReference.Checked = true;
                    this.Title = TitleReference.StartFromUpperCase();
                }
                if (this.Title.ToUpper().Contains(STATEMENT))
                {
                    rbTitleCallExtract.Checked = true;
                    this.Title = TitleExtract.StartFromUpperCase();
                }
                // The radios stay hidden when the title contains neither word, so the user cannot
                // switch the header.
                if (this.rbTitleCallReference.Checked || this.rbTitleCallExtract.Checked)
                {
                    this.rbTitleCallExtract.Visible = true;
                    this.rbTitleCallReference.Visible = true;
                }
            }

        }

        /// <summary>
        /// Shared by both radio buttons and raised on both check and uncheck. The extract case goes
        /// through the base handler so the title names the chosen book.
        /// </summary>
        private void rbTitleCallAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbTitleCallReference.Checked)
            {
                Title = TitleReference.StartFromUpperCase();
            }
            else
            {
                if (this.rbTitleCallExtract.Checked)
                    cbChooseBase_SelectedValueChanged(sender, e);
            }
        }
        /// <summary>
        /// Also wired to TextChanged. It sets the Base flags and, only while Extract is checked,
        /// rewrites the title. The Replace calls are case-sensitive, so they change the title only
        /// if StartFromUpperCase yields the exact lowercase phrase.
        /// </summary>
        private void cbChooseBase_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbChooseBase.SelectedItem == null)
            {
                cbFlatBook = cbHouseBook = cbFarmBook = false;
                if (this.rbTitleCallExtract.Checked)
                    this.Title = TitleExtract.StartFromUpperCase().Replace(" из похозяйственной книги", "");
                return;
            }
            if (cbChooseBase.SelectedItem.ToString() == "Похозяйственная книга")
            {
                cbFarmBook = true;
                cbHouseBook = cbFlatBook = false;
                if (this.rbTitleCallExtract.Checked)
                {
                    Title = TitleExtract.StartFromUpperCase();
                }
            }
            else if (cbChooseBase.SelectedItem.ToString() == "Домовая книга")
            {
                cbHouseBook = true;
                cbFarmBook = cbFlatBook = false;
                if (this.rbTitleCallExtract.Checked)
                {
                    Title = TitleExtract.StartFromUpperCase().Replace("из похозяйственной книги", "из домовой книги");
                }
            }
            else if (cbChooseBase.SelectedItem.ToString() == "Поквартирная карточка")
            {
                cbFlatBook = true;
                cbHouseBook = cbFarmBook = false;
                if (this.rbTitleCallExtract.Checked)
                {
                    Title = TitleExtract.StartFromUpperCase().Replace("из похозяйственной книги", "из поквартирной карточки");
                }
            }
        }

        #region File changing

        /// <summary>
        /// Must be called before the form is shown; otherwise ProvideTitleSelection does nothing.
        /// </summary>
        public fmOnDeathReport EnableHeaderSwitch()
        {
            this.HeaderSwitchActivity = true;
            return this;
        }

        public fmOnDeathReport UseTitle(string title)
        {
            this.Title = title;
            return this;
        }

        private string TitleReference = "СПРАВКА";
        private string TitleExtract = "ВЫПИСКА ИЗ ПОХОЗЯЙСТВЕННОЙ КНИГИ";

        /// <summary>
        /// Replaces both header texts used by the radio buttons. A code of 0 (the default) shows
        /// the reference title, and any other value shows the extract title.
        /// </summary>
        public fmOnDeathReport UseTitle(string TitleReference, string TitleExtract, TypeTitle code = 0)
        {
            this.TitleReference = TitleReference;
            this.TitleExtract = TitleExtract;
            this.UseTitle(code == 0 ? this.TitleReference : this.TitleExtract);
            return this;
        }

        public void SetDefaultView()
        {
            // Called from the constructor. Setting OnDate here can trigger LoadReferenceTo if the
            // picker raises ValueChanged.
            this.Title = ReportInstance.ReportTitle;
            ReportDate = DateTime.Now;
            OnDate = DateTime.Now;
            SetEnabledDateEdit();
        }

        /// <summary>
        /// Maps the current month to a quarter: for example, August (8) falls in 7..9 and gives 3,
        /// while January to March fall through and give 1.
        /// </summary>
        private int GetCurrentQuarter()
        {
            int curr_month = DateTime.Now.Month;
            if ((curr_month >= 4) && (curr_month <= 6))
            {
                return 2;
            }
            if ((curr_month >= 7) && (curr_month <= 9))
            {
                return 3;
            }
            if ((curr_month >= 10) && (curr_month <= 12))
            {
                return 4;
            }
            return 1;
        }


        public void SetEnabledFamilyList()
        {
            dgvFamily.Enabled = true;
            dgvFamily.BackgroundColor = System.Drawing.Color.White;
        }

        public void SetEnabledNameEdit()
        {
            tbName.Enabled = true;
        }

        public void SetEnabledDateEdit()
        {
            dtpReportDate.Enabled = true;
            lblDate.Enabled = true;
        }

        public void SetEnabledGivenTo()
        {
            lblGivenTo.Enabled = true;
            cbGivenTo.Enabled = true;
            btnEditRecipients.Enabled = true;
        }

        public void SetEnabledDateToEdit()
        {
            dtpOnDate.Enabled = true;
            lblToDate.Enabled = true;
        }

        /// <summary>
        /// Returns false and leaves the picker editable when the person has no death date.
        /// Otherwise it sets the date, which can raise ValueChanged, and locks the picker.
        /// </summary>
        public bool SetDateToDeath()
        {
            object value = Database.Connection.ExecuteScalar("SELECT DEATH_DATE FROM PERSONS WHERE ID = @id", new { id = this.PersonID }, Database.Transaction);
            if ((value == null) || (value == DBNull.Value))
            {
                return false;
            }
            this.dtpOnDate.Value = Convert.ToDateTime(value);
            this.dtpOnDate.Enabled = false;
            return true;
        }

        public void SetOnDateEnable(bool enabled)
        {
            this.dtpOnDate.Enabled = enabled;
        }

        public fmOnDeathReport EnableNote()
        {
            cbAddNote.Visible = true;
            return this;
        }

        #endregion

        private void btnGenerate_Click(object sender, EventArgs e)
        {

            // Registers the handler that hands the current form values to the journal control just
            // before it adds an entry; the control stays disabled until a report has been run.
            ucInsertInJournal.BeforeAddingToJournal += ucInsertInJournal_BeforeAddingToJournal;
            this.RunReport();
            ucInsertInJournal.Enabled = true;
        }

        private void ucInsertInJournal_BeforeAddingToJournal(object sender, EventArgs e)
        {
            // Passes the report's own ReportTitle rather than the edited tbName text, and a copy
            // count from tbCount, which is limited to 1..1000.
            ucInsertInJournal.Init(this.ReportInstance, FarmID, PersonID, (DateTime)dtpReportDate.Value, Number, ReportInstance.ReportTitle, ToEdit.Text, (int)tbCount.Value);
        }

        /// <summary>
        /// Adds one header row. Name, Region, AddrFrom, Phone, Date and Num must exist in the
        /// table, while other columns are written only when present. Note is an exception: it is
        /// written without a check whenever cbAddNote is checked.
        /// </summary>
        public void CreateReportHeader(DataTable table, IXDARIA.Core.Reports.Report report)
        {
            if (table == null) return;
            DataRow row = table.Rows.Add();
            row["Name"] = Title;
            row["Region"] = AppData.Settings.Administration.Title;
            row["AddrFrom"] = AppData.Settings.Administration.Address;
            row["Phone"] = AppData.Settings.Administration.Phone;
            if (table.Columns.IndexOf("Mail") != -1) row["Mail"] = AppData.Settings.Administration.EMail;
            row["Date"] = ReportDate.ToShortDateString();
            row["Num"] = Number;
            if (table.Columns.IndexOf("GivenTo") != -1)
            {
                // When neither radio is checked, the extract wording is used; an empty recipient
                // gives an empty string.
                if (GivenTo != "")
                    if (rbTitleCallReference.Checked)
                        row["GivenTo"] = "Справка выдана для предъявления в " + GivenTo;
                    else
                        row["GivenTo"] = "Выписка выдана для предъявления в " + GivenTo;
                else
                    row["GivenTo"] = "";
            }
            if (this.cbAddNote.Checked)
            {
                row["Note"] = _optionalNote;
            }
            if (table.Columns.Contains("INNKPP"))
            {
                row["INNKPP"] = $"{AppData.Settings.Administration.INN}/{AppData.Settings.Administration.KPP}";
            }
            if (table.Columns.Contains("Icon") && !AppData.Settings.Administration.OrgID.IsNullOrEmpty() && cbPrintIcon.Checked)
            {
                // FirstOrDefault yields null when the organisation has no row, and the check below
                // then hides the icon band.
                byte[] res = Database.Connection.Query<byte[]>("select icon from orgs_list where org_id = @id", new { id = AppData.Settings.Administration.OrgID }, Database.Transaction).FirstOrDefault();
                row["Icon"] = res;
            }
            // The band is also hidden when printing the emblem is unchecked, even if an icon was
            // loaded.
            if (table.Columns.Contains("Icon") && (row["Icon"] == null || row["Icon"] == DBNull.Value || !cbPrintIcon.Checked))
            {
                report.SetComponentEnabled("IconBand", false);
            }
            if (table.Columns.Contains("AdmTitle")) row["AdmTitle"] = AppData.Settings.Administration.Title?.ToUpper();
            // Example: address "A", phone "1", no e-mail, INN "2", empty KPP gives "A\r\nТел.:
            // 1\r\nИНН/КПП: 2/". The final Trim drops the trailing line break when no INN or KPP
            // follows.
            if (table.Columns.Contains("AdmDetails"))
            {
                string adm_details = $"{AppData.Settings.Administration.Address}\r\n";
                string subdetails = "";
                if (!AppData.Settings.Administration.Phone.IsNullOrWhiteSpace())
                    subdetails += $"Тел.: {AppData.Settings.Administration.Phone} ";
                if (!AppData.Settings.Administration.EMail.IsNullOrWhiteSpace())
                    subdetails += $"Email: {AppData.Settings.Administration.EMail }";
                if (!subdetails.Trim().IsNullOrWhiteSpace())
                    adm_details += $"{subdetails.Trim()}\r\n";
                if (!AppData.Settings.Administration.INN.IsNullOrWhiteSpace() || !AppData.Settings.Administration.KPP.IsNullOrWhiteSpace())
                    adm_details += $"ИНН/КПП: {AppData.Settings.Administration.INN}/{AppData.Settings.Administration.KPP}";
                row["AdmDetails"] = adm_details.Trim();
            }
            if (table.Columns.Contains("NumberText")) row["NumberText"] = $"№ {Number} от {ReportDate.ToShortDateString()}";
        }

        public void CreateReportBase(DataTable table)
        {
            if (table == null) return;
            // DataSet table lookup ignores case here, so "base" finds the Base table; only its
            // first row is used.
            if (dsFamily.Tables["base"].Rows.Count > 0)
            {
                DataRow bRow = dsFamily.Tables["base"].Rows[0];
                DataRow row = table.Rows.Add();
                row["ACCOUNT_NUMBER"] = bRow["ACCOUNT_NUMBER"];
                row["BOOK_PAGE"] = bRow["BOOK_PAGE"];
                row["BOOK_ID"] = bRow["BOOK_ID"];
                row["YEAR_ID"] = bRow["YEAR_ID"];
                if (table.Columns.IndexOf("GivenFrom") != -1)
                {
                    if (cbFarmBook)
                    {
                        // Example: book 3, page 12, account 45, years 2019 and 2023 give "...№ 3,
                        // стр. 12, ЛС №45 период с 2019 по 2023 г."; without an end year the text
                        // reads "за 2019 г.".
                        row["GivenFrom"] = bRow["TO_YEAR_ID"] != null && bRow["TO_YEAR_ID"] != DBNull.Value ? string.Format(
                            "похозяйственная книга № {0}, стр. {1}, ЛС №{2} период с {3} по {4} г.", bRow["BOOK_ID"], bRow["BOOK_PAGE"], bRow["ACCOUNT_NUMBER"], bRow["YEAR_ID"], bRow["TO_YEAR_ID"]) :
                            string.Format("похозяйственная книга № {0}, стр. {1}, ЛС №{2} за {3} г.", bRow["BOOK_ID"], bRow["BOOK_PAGE"], bRow["ACCOUNT_NUMBER"], bRow["YEAR_ID"]);
                    }
                    if (cbHouseBook)
                    {
                        string datee = "";

                        if (bRow["HOUSE_BOOK_DATE"] != null && bRow["HOUSE_BOOK_DATE"] != DBNull.Value)
                            datee = "от " + bRow["HOUSE_BOOK_DATE"];

                        // Falls back to the bare book name when the number is blank; the "от
                        // <date>" part is added only when a date is stored.
                        row["GivenFrom"] = !bRow["HOUSE_BOOK_NUMBER"].ToString().IsNullOrWhiteSpace() &&
                            bRow["HOUSE_BOOK_NUMBER"] != null && bRow["HOUSE_BOOK_NUMBER"] != DBNull.Value ?
                            string.Format("домовая книга №{0} {1}", bRow["HOUSE_BOOK_NUMBER"], datee) : "домовая книга";
                    }
                    if (cbFlatBook)
                    {
                        string datee = "";

                        if (bRow["HOUSE_BOOK_DATE"] != null && bRow["HOUSE_BOOK_DATE"] != DBNull.Value)
                            datee = "от " + bRow["HOUSE_BOOK_DATE"];

                        row["GivenFrom"] = !bRow["HOUSE_BOOK_NUMBER"].ToString().IsNullOrWhiteSpace() &&
                            bRow["HOUSE_BOOK_NUMBER"] != null && bRow["HOUSE_BOOK_NUMBER"] != DBNull.Value ?
                            string.Format("поквартирная карточка №{0} {1}", bRow["HOUSE_BOOK_NUMBER"], datee) : "поквартирная карточка";
                    }
                }
            }
        }

        /// <summary>
        /// Walks bsResponsible, not the table, so officials come out in the user's orderval order;
        /// only rows with CHK "1" are copied.
        /// </summary>
        public void CreateReportResonsible(DataTable table)
        {
            if (table == null) return;
            foreach (DataRowView rowv in bsResponsible)
            {
                DataRow r = rowv.Row;
                if (Convert.ToString(r["CHK"]) == "1")
                {
                    DataRow row = table.Rows.Add();
                    row["FIO"] = r["FIO"];
                    row["TITLE"] = r["TITLE"];
                    if (BasedOn)
                    {
                        // BasedOn mirrors cbBasedOn and appends each official's authority line
                        // under the title.
                        row["TITLE"] = row["TITLE"] + "\r\nДействует на основании " + r["BasedOn"];
                    }
                }
            }
        }
        #region Управление списком людей получателей заявок

        #region Очищение списка
        private void ClearRecipients()
        {
            cbGivenTo.Items.Clear();
            cbGivenTo.Text = string.Empty;
        }
        #endregion

        #region Загрузка списка
        /// <summary>
        /// Rebuilds the recipient list sorted by title and leaves the text empty; a null reader
        /// leaves the list cleared.
        /// </summary>
        private void LoadRecipients()
        {
            ClearRecipients();
            FbDataReader r = Database.ExecuteSQL("SELECT TITLE FROM BOOK_NOTES_RECIPIENTS ORDER BY TITLE ASC");
            if (r == null)
                return;
            while (r.Read())
            {
                cbGivenTo.Items.Add(r[0]);
            }
            r.Close();
            r.Dispose();
            cbGivenTo.Text = "";
        }
        #endregion

        private void btnEditRecipients_Click(object sender, EventArgs e)
        {
            // Opens the admin module on the book section so recipients can be edited, then reloads
            // the list once Run returns.
            IModule mod = SystemManager.Instance.GetModule("IXDARIA.Admin");
            mod.Parameters["TreePostfix"] = "PKniga";
            mod.Parameters["CanRestart"] = false;
            mod.Parameters["ShowComponent"] = "IXDARIA.Admin.PKniga";
            mod.Run("DIALOG");
            LoadRecipients();
        }

        #endregion

        private void btResponsibleUp_Click(object sender, EventArgs e)
        {
            if (bsResponsible.Count == 0 || bsResponsible.Current == null)
                return;
            SetResponsibleValue((bsResponsible.Current as DataRowView).Row, -1);
        }

        private void btResponsibleDown_Click(object sender, EventArgs e)
        {
            if (bsResponsible.Count == 0 || bsResponsible.Current == null)
                return;
            SetResponsibleValue((bsResponsible.Current as DataRowView).Row, 1);
        }

        /// <summary>
        /// Swaps orderval with the neighbour. Example: val 2, inc -1 gives target 1. The row is set
        /// to -1 first so Find returns the neighbour holding 1 rather than this row, then the
        /// neighbour gets 2 and the row gets 1. Moves past 0 or Count-1 are ignored.
        /// </summary>
        private void SetResponsibleValue(DataRow r, int inc)
        {
            int val = 0;
            if (int.TryParse(r["orderval"].ToString(), out val))
            {
                if (val + inc < 0 || val + inc > bsResponsible.Count - 1)
                    return;
                r["orderval"] = -1;
                int fi = bsResponsible.Find("orderval", val + inc);
                (bsResponsible[fi] as DataRowView).Row["orderval"] = val;
                r["orderval"] = val + inc;
            }
        }

        private void lblToDate_Click(object sender, EventArgs e)
        {

        }

        private void cbBasedOn_CheckedChanged(object sender, EventArgs e)
        {
            BasedOn = cbBasedOn.Checked;
        }

        /// <summary>
        /// Commits a checkbox click at once so CellValueChanged fires without waiting for the cell
        /// to lose focus.
        /// </summary>
        private void dgvResponsible_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvResponsible.IsCurrentCellDirty)
            {
                dgvResponsible.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Running count of checked officials, used to enable cbBasedOn while at least one is
        /// checked.
        /// </summary>
        int countchecked = 0;
        private void dgvResponsible_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvResponsible.Columns[e.ColumnIndex].Name == "cHKDataGridViewTextBoxColumn")
            {
                object val =
                    ((DataGridViewCheckBoxCell)dgvResponsible.Rows[e.RowIndex].Cells["cHKDataGridViewTextBoxColumn"]).Value;
                int? newVal = null;
                newVal = val.ToNullableInt(newVal);
                // Example: checking two rows makes the count 2; unchecking both brings it back to
                // 0 and disables cbBasedOn again.
                if (newVal == 1 && countchecked >= 0)
                {
                    cbBasedOn.Enabled = true;
                    countchecked++;
                }
                else
                {
                    countchecked--;
                    if (countchecked == 0)
                        cbBasedOn.Enabled = false;
                }

            }
        }
    }
}
