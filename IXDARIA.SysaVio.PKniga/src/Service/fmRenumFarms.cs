/*
 * Loads farm rows, chosen by one id or by a code, together with the book list into a typed DataSet
 * and shows them in a grid. The user types or auto-fills new account, page and book numbers,
 * either by hand or with the fill button. CheckData validates the new numbers and returns an error
 * text that is empty when they are valid. SaveData then archives each farm's old numbers through
 * SaveHistory and writes the new ones through the table adapter. All database work shares the
 * dialog's Database connection and transaction, while sorting and auto-fill change only the
 * in-memory rows.
 */
namespace IXDARIA.SysaVio.PKniga.Service
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using IXDARIA.Core;
    using IXDARIA.Core.Controls;
    using IXDARIA.Core.Forms;
    using IXDARIA.SysaVio.PKniga.Service.dstPKnigaServiceTableAdapters;
    using IXDARIA.Data;
    using System.Collections.Generic;
    using System.Linq;
    using FirebirdSql.Data.FirebirdClient;

    /// <summary>
    /// Форма перенумерации лицевых счетов
    /// </summary>
    public class fmRenumFarms : IXDARIA.Core.Forms.DataEditorDialog
    {
        private System.ComponentModel.IContainer components;
        private IXDARIA.Core.Controls.ixdariaHeaderPanel header;
        /// <summary>
        /// Typed DataSet holding PKNIGA_BOOKS and PKNIGA_FARMS; the grid, the new-book column and
        /// the BookNum list all read from it, and every method here works on its PKNIGA_FARMS rows.
        /// </summary>
        private dstPKnigaService dst;
        /// <summary>
        /// Binds the grid to PKNIGA_FARMS; its List follows the grid's current sort, which is the
        /// order AutoRenumbering assigns numbers in.
        /// </summary>
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.DataGridView dgv;
        /// <summary>
        /// Bound to ADDRESS_ITEM, filtered to rows with street flag 0, and sorted by name once
        /// initialisation ends.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTowns;
        private System.Windows.Forms.BindingSource bsStreets;
        private System.Windows.Forms.Label BookNumberLabel;
        private System.Windows.Forms.Label AutoRenumLabel;
        private System.Windows.Forms.Button btnAutoRenum;
        /// <summary>
        /// Drop-down list of book IDs from PKNIGA_BOOKS; while its text is empty, auto-fill leaves
        /// each row's new book as it is.
        /// </summary>
        private ixdariaComboBox BookNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCCOUNTNUMBERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bOOKPAGEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bOOKIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nEWACCOUNTNUMBERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nEWBOOKPAGEDataGridViewTextBoxColumn;
        /// <summary>
        /// Combo column whose items come from PKNIGA_BOOKS with ID as both value and display, so a
        /// new book can only be an existing book ID.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn nEWBOOKIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aDDRTEXTDataGridViewTextBoxColumn;
        /// <summary>
        /// Hidden column that serves as the sort key when the visible address column header is
        /// clicked.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TEXT;
        /// <summary>
        /// Hidden column that serves as the sort key when the visible account column header is
        /// clicked.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AC_NUM;
        /// <summary>
        /// Date written into every history row by SaveHistory; InitData resets it to today.
        /// </summary>
        private ixdariaDateTimePicker dtpArchiveDate;
        /// <summary>
        /// Page step for auto-fill; its mask accepts at most two digits.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox ThroughPagesBox;
        private System.Windows.Forms.Label ThroughLabel;
        private System.Windows.Forms.Label PageLabel;
        private System.Windows.Forms.Label AccountLabel;
        /// <summary>
        /// Starting page for auto-fill; empty leaves the new page column untouched.
        /// </summary>
        private System.Windows.Forms.TextBox PageNum;
        /// <summary>
        /// Starting account number for auto-fill; empty leaves the new account column untouched.
        /// </summary>
        private System.Windows.Forms.TextBox AccountNum;
        #region Constructor

        /// <summary>
        /// Конструктор
        /// </summary>
        public fmRenumFarms()
            : base()
        {
            this.InitializeComponent();

            // Starts empty; InitData later reads AID or OKATO and Title from it, so these must be
            // set before the data is loaded.
            this.Parameters = new IXDARIA.Core.Collections.ParameterCollection();
        }
        #endregion

        #region Virtual and abstract methods

        protected override bool InitData(params object[] Params)
        {
            IXDARIA.Core.Forms.WaitForm.Show("Загрузка списка хозяйства...");

            // Constraints are switched off so that partial rows loaded by the fill queries do not
            // fail on the typed DataSet's keys or required columns.
            this.dst.EnforceConstraints = false;

            // Fills the book table that supplies the choices for the new-book grid column and the
            // BookNum list.
            dstPKnigaServiceTableAdapters.tbaPKNIGA_BOOKS books = new tbaPKNIGA_BOOKS();
            // Runs on the dialog's shared connection and transaction, the same ones SaveHistory
            // and SaveData use.
            books.Connection = this.Database.Connection;
            books.Transaction = this.Database.Transaction;
            books.Fill(this.dst.PKNIGA_BOOKS);
            books.Dispose();

            // A second adapter, set up the same way, loads the farm rows that the grid edits.
            dstPKnigaServiceTableAdapters.tbaPKNIGA_FARMS farms = new tbaPKNIGA_FARMS();
            farms.Connection = this.Database.Connection;
            farms.Transaction = this.Database.Transaction;
            // When "AID" is given it must parse as an int; otherwise "OKATO" is required, and
            // "Title" is always required for the header.
            if (this.Parameters["AID"] != null)
            {
                farms.FillByAI(this.dst.PKNIGA_FARMS, int.Parse(this.Parameters["AID"].ToString()));
            }
            else
            {
                farms.FillByOKATO(this.dst.PKNIGA_FARMS, this.Parameters["OKATO"].ToString());
            }

            // bs.Count is read after the fill, so the total shown is the number of loaded farms.
            this.header.Text = "Перенумерация лицевых счетов для " + this.Parameters["Title"].ToString() + " (Всего: " + this.bs.Count + " лицевых счетов)";
            // The initial order is by the hidden F_TEXT column, the same key used when the address
            // header is clicked.
            dgv.Sort(dgv.Columns["F_TEXT"], System.ComponentModel.ListSortDirection.Ascending);
            // Sets the archive date to today at midnight, replacing the design-time value.
            dtpArchiveDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            IXDARIA.Core.Forms.WaitForm.Close();

            // Returning true reports that loading finished.
            return true;
        }

        /// <summary>
        /// The old numbers are archived before the adapter writes the new ones; both use the same
        /// connection and transaction, so the history rows go with the update.
        /// </summary>
        protected override void SaveData()
        {

            IXDARIA.Core.Forms.WaitForm.Show("Сохранение данных...");

            // Must come before Update below, because the history rows take the old account, page
            // and book from the same DataRows.
            SaveHistory();

            dstPKnigaServiceTableAdapters.tbaPKNIGA_FARMS farms = new tbaPKNIGA_FARMS();
            farms.Connection = this.Database.Connection;
            farms.Transaction = this.Database.Transaction;
            // A DataAdapter update sends only rows whose RowState shows a change, while
            // SaveHistory above wrote a history row for every farm, renumbered or not.
            farms.Update(this.dst.PKNIGA_FARMS);
            farms.Dispose();

            IXDARIA.Core.Forms.WaitForm.Close();
        }

        /// <summary>
        /// Returns an empty string when all checks pass, otherwise one line per failed check. Each
        /// of the three passes stops at the first bad row, so at most one message per kind is
        /// reported.
        /// </summary>
        public override string CheckData()
        {
            // Each failed check appends one line; an empty string at the end means every check
            // passed.
            string result = string.Empty;

            // The progress range uses the grid's row count, while the loops below walk the table's
            // rows.
            int progressPosition = dgv.RowCount;
            IXDARIA.Core.Forms.WaitFormProgress.Show("Идёт перенумерация лицевых счетов, ожидайте", 0, progressPosition);
            // Rows are visited in table order, not grid order, so the row named in a message is
            // the first bad one in load order.
            foreach (DataRow move in dst.PKNIGA_FARMS.Rows)
            {
                // A row missing any of the three new values stops this pass; the duplicate passes
                // below still run over the same rows.
                if (move["new_account_number"] == null || move["new_account_number"] == DBNull.Value ||
                    move["new_book_page"] == null || move["new_book_page"] == DBNull.Value ||
                    move["new_book_id"] == null || move["new_book_id"] == DBNull.Value)
                {

                    result += " - В некоторых строках не заполнены новые № ЛС, книг или страниц. Заполните все поля и повторите попытку;\r\n";
                    IXDARIA.Core.Forms.WaitFormProgress.Close();

                    break;

                }
                else if (move["account_number"] == null || move["account_number"] == DBNull.Value ||
                    move["book_page"] == null || move["book_page"] == DBNull.Value ||
                    move["book_id"] == null || move["book_id"] == DBNull.Value)
                {
                    result += " - В некоторых строках не заполнены старые № ЛС, книг или страниц. Заполните все поля и повторите попытку;\r\n";
                    IXDARIA.Core.Forms.WaitFormProgress.Close();

                    break;
                }
                // Advances the progress bar once for each row that passed the check.
                IXDARIA.Core.Forms.WaitFormProgress.Increment();

            }
            IXDARIA.Core.Forms.WaitFormProgress.Close();

            // With numbering by book, an account number may repeat as long as book and page
            // differ, so the check compares all three fields; otherwise account numbers must be
            // unique across the whole list.
            int checkType = 1;
            // The setting picks mode 2 for GetCountOfFarms; without it mode 1 compares account
            // numbers alone.
            if (AppData.Settings.PKniga.UseAccountNumerationByBook)
            {
                checkType = 2;
            }


            IXDARIA.Core.Forms.WaitFormProgress.Show("Идёт перенумерация лицевых счетов, ожидайте", 0, dgv.RowCount);

            // Each row rescans the whole table, so this check grows with the square of the row
            // count.
            foreach (DataRow move in dst.PKNIGA_FARMS.Rows)
            {
                // Example: rows (account 10, book 1, page 3) and (10, book 2, page 1). Mode 1
                // counts 2 for account 10 and reports it, while mode 2 counts 1 for each row
                // because the books differ, so both pass.
                if (GetCountOfFarms(checkType, move["new_account_number"].ToString(),
                    move["new_book_id"].ToString(), move["new_book_page"].ToString()) > 1)
                {
                    result = result + " - Повторение лицевого счета №" + move["new_account_number"].ToString() + ";\r\n";
                    IXDARIA.Core.Forms.WaitFormProgress.Close();

                    break;
                }
                IXDARIA.Core.Forms.WaitFormProgress.Increment();

            }
            IXDARIA.Core.Forms.WaitFormProgress.Close();

            IXDARIA.Core.Forms.WaitFormProgress.Show("Идёт перенумерация лицевых счетов, ожидайте", 0, dgv.RowCount);
            // Book and page must be unique regardless of the numbering setting.
            foreach (DataRow move in dst.PKNIGA_FARMS.Rows)
            {
                // Mode 0 ignores the account: rows (10, book 1, page 3) and (11, book 1, page 3)
                // count 2 and are reported as a repeated book and page.
                if (GetCountOfFarms(0, move["new_account_number"].ToString(),
                    move["new_book_id"].ToString(), move["new_book_page"].ToString()) > 1)
                {
                    result = result + " - Повторение книги " + move["new_book_id"].ToString() + " и страницы " + move["new_book_page"].ToString()+";\r\n";
                    IXDARIA.Core.Forms.WaitFormProgress.Close();
                    break;
                }
                IXDARIA.Core.Forms.WaitFormProgress.Increment();

            }
            IXDARIA.Core.Forms.WaitFormProgress.Close();
            // Lines are separated by CR LF, so the result can be shown as a multi-line message.
            return result;
        }

        /// <summary>
        /// Counts rows whose new values match the given ones; the mode in s picks the key. 0
        /// compares book and page, 1 compares only the account number, 2 compares account, book and
        /// page together. The row being checked matches itself, so a count above 1 means a
        /// duplicate. Values are compared as strings, so "5" and "05" count as different.
        /// </summary>
        private int GetCountOfFarms(int s, string account, string book, string page)
        {
            // Each call scans every farm row; a mode other than 0, 1 or 2 matches nothing and
            // returns 0.
            int count = 0;
            foreach (DataRow c in dst.PKNIGA_FARMS.Rows)
            {
                if (s == 0)
                {
                    // DBNull turns into an empty string through ToString, so two rows that both
                    // lack a new book and page count as the same pair.
                    if (c["new_book_id"].ToString() == book && c["new_book_page"].ToString() == page) count++;
                }
                if (s == 1)
                {
                    if (c["new_account_number"].ToString() == account) count++;
                }
                if (s == 2)
                {
                    if (c["new_account_number"].ToString() == account &&
                        c["new_book_id"].ToString() == book && c["new_book_page"].ToString() == page)
                        count++;
                }
            }
            // Includes the row being checked, so the callers treat only values above 1 as
            // duplicates.
            return count;
        }

        /// <summary>
        /// Writes one history row per farm holding its current (old) account, page and book, dated
        /// with the chosen archive date. It has to run before the farm update, while the rows still
        /// carry the old values.
        /// </summary>
        private void SaveHistory()
        {
            // One progress step is added for each history row written.
            IXDARIA.Core.Forms.WaitFormProgress.Show("Идёт проверка данных, ожидайте", 0, dgv.RowCount);

            if (this.dtpArchiveDate.Value == null)
                this.dtpArchiveDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // The date is sent as text in the short date format of the current culture, so the
            // database has to accept that format.
            string archiveDate = ((DateTime)this.dtpArchiveDate.Value).ToShortDateString();

            // One insert for each farm row in table order, whether or not its numbers were
            // changed.
            foreach (DataRow dr in dst.PKNIGA_FARMS.Rows)
            {
                // The ID comes from the generator, which gen_id increments by 1 for each inserted
                // row.
                string fbQueryText = "insert into pkniga_account_history (ID, FARM_ID,ACCOUNT, \"PAGE\",BOOK, ADD_DATE) " +
                                     "values (gen_id(GEN_PKNIGA_ACCOUNT_HISTORY_ID,1),@farmId,@account,@page,@book,@addDate)";

                // A new command for each row; if ExecuteNonQuery throws, the loop stops and the
                // farm update in SaveData is not reached.
                FbCommand command = new FbCommand();
                command.Connection = this.Database.Connection;
                command.Transaction = this.Database.Transaction;
                command.CommandText = fbQueryText;
                // The old values come from the row's current columns, which still hold the numbers
                // from the fill.
                command.Parameters.AddWithValue("@farmId", dr["id"]);
                command.Parameters.AddWithValue("@account", dr["account_number"]);
                command.Parameters.AddWithValue("@page", dr["book_page"]);
                command.Parameters.AddWithValue("@book", dr["book_id"]);
                // The same date text is used for every row of this save.
                command.Parameters.AddWithValue("@addDate", archiveDate);
                command.ExecuteNonQuery();
                command.Dispose();

                IXDARIA.Core.Forms.WaitFormProgress.Increment();
            }

            IXDARIA.Core.Forms.WaitFormProgress.Close();
            ;
        }

        /// <summary>
        /// Fills new numbers for every row in the order currently shown in the grid. An empty field
        /// leaves that column untouched in every row. Accounts go up by 1 per row; pages go up by
        /// the "через" step. Example: account from 100, page from 1, step 2 gives rows (100,1),
        /// (101,3), (102,5).
        /// </summary>
        private void AutoRenumbering(object sender, EventArgs e)
        {
            // Null means the matching field was empty and that column is left alone.
            int? AccountNumVal = null;
            int? PageNumVal = null;

            try
            {
                // Negative or non-numeric input raises FormatException and shows the error. A
                // value too large for an int raises OverflowException, which this catch does not
                // handle.
                if (!AccountNum.Text.IsNullOrWhiteSpace())
                {
                    AccountNumVal = Convert.ToInt32(AccountNum.Text);
                    if (AccountNumVal < 0)
                    {
                        // A negative number is treated like non-numeric input, so a single message
                        // covers both cases.
                        throw new FormatException();
                    }
                }
                else
                {
                    AccountNumVal = null;
                }
                if (!PageNum.Text.IsNullOrWhiteSpace())
                {
                    PageNumVal = Convert.ToInt32(PageNum.Text);
                    if (PageNumVal < 0)
                    {
                        throw new FormatException();
                    }
                }
                else
                {
                    PageNumVal = null;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Номер страницы и номер лицевого счета должны быть целыми положительными числами", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Per-row offsets: the account offset grows by 1 and the page offset by the step.
            int accountNumBy = 0;
            int pageBy = 0;
            int through = 0;

            // An empty step box means consecutive pages. The mask "00" admits at most two digits,
            // so a typed 0 gives every row the same page.
            if (ThroughPagesBox.Text == "")
                through = 1;
            else through = ThroughPagesBox.Text.ToNullableInt().Value;

            String BookNumVal = BookNum.Text;
            // True when a book is selected in the list; its ID text is then written into every
            // row.
            bool BookNumValChanged = !BookNumVal.IsNullOrWhiteSpace();


            // bs.List follows the grid's current sort, so sorting by address or account before
            // filling changes which row gets which number.
            foreach (object @do in bs.List)
            {
                // bs is bound to a DataTable, so each list item is a DataRowView and its Row is
                // the DataRow that gets edited.
                DataRow dr = ((DataRowView)@do).Row;

                // The first row gets the start value itself, because the offset begins at 0.
                if (AccountNumVal != null) dr["new_account_number"] = AccountNumVal + accountNumBy;
                if (PageNumVal != null) dr["new_book_page"] = PageNumVal + pageBy;
                // Only when a book is chosen in the list; otherwise each row keeps its own new
                // book.
                if (BookNumValChanged) dr["new_book_id"] = BookNumVal;

                // Both offsets advance on every row, even when the matching field was left empty.
                accountNumBy++;
                // The page offset equals the row index times the step: the fourth row with step 3
                // gets the start page plus 9.
                pageBy = pageBy + through;
            }

        }

        /// <summary>
        /// Сортировка по щелчку на заголовке столбца
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The column whose header was clicked.
            DataGridViewColumn newColumn = dgv.Columns[e.ColumnIndex];
            // Only columns set to programmatic sorting are handled here; the others sort on their
            // own.
            if (newColumn.SortMode != DataGridViewColumnSortMode.Programmatic)
                return;


            // Выбран столбец "Адрес" - сортируем по скрытому "F_TEXT"
            if (dgv.Columns["aDDRTEXTDataGridViewTextBoxColumn"] != null &&
                dgv.Columns["F_TEXT"] != null &&
                e.ColumnIndex == dgv.Columns["aDDRTEXTDataGridViewTextBoxColumn"].Index)
            {
                // The sort is done on a hidden column, so the visible column's glyph is what
                // records the direction of the last click.
                SortOrder order = newColumn.HeaderCell.SortGlyphDirection;
                // None and Ascending both switch to descending, so the first click on an unsorted
                // column sorts it descending.
                switch (order)
                {
                    case SortOrder.None:
                    case SortOrder.Ascending:
                        dgv.Sort(dgv.Columns["F_TEXT"], System.ComponentModel.ListSortDirection.Descending);
                        // The glyph is set on the visible column so the next click reverses the
                        // order.
                        newColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        break;
                    case SortOrder.Descending:
                        dgv.Sort(dgv.Columns["F_TEXT"], System.ComponentModel.ListSortDirection.Ascending);
                        newColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        break;
                }
            }

            // Выбран столбец "ЛС" - сортируем по скрытому "AC_NUM"
            if (dgv.Columns["aCCOUNTNUMBERDataGridViewTextBoxColumn"] != null &&
                dgv.Columns["AC_NUM"] != null &&
                e.ColumnIndex == dgv.Columns["aCCOUNTNUMBERDataGridViewTextBoxColumn"].Index)
            {
                // The same toggle as for the address column, using the glyph of the account
                // column.
                SortOrder order = newColumn.HeaderCell.SortGlyphDirection;
                switch (order)
                {
                    case SortOrder.None:
                    case SortOrder.Ascending:
                        // Sorts by the hidden AC_NUM column instead of the shown account number.
                        dgv.Sort(dgv.Columns["AC_NUM"], System.ComponentModel.ListSortDirection.Descending);
                        newColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        break;
                    case SortOrder.Descending:
                        dgv.Sort(dgv.Columns["AC_NUM"], System.ComponentModel.ListSortDirection.Ascending);
                        newColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        break;
                }
            }
        }

        #endregion Virtual and abstract methods



        #region Windows Form Designer generated code

        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding sources created with it in InitializeComponent, so
            // disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dialog then releases its own controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.header = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.aCCOUNTNUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOOKPAGEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOOKIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nEWACCOUNTNUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nEWBOOKPAGEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nEWBOOKIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dst = new IXDARIA.SysaVio.PKniga.Service.dstPKnigaService();
            this.aDDRTEXTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TEXT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AC_NUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.bsTowns = new System.Windows.Forms.BindingSource(this.components);
            this.bsStreets = new System.Windows.Forms.BindingSource(this.components);
            this.BookNumberLabel = new System.Windows.Forms.Label();
            this.AutoRenumLabel = new System.Windows.Forms.Label();
            this.btnAutoRenum = new System.Windows.Forms.Button();
            this.BookNum = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.dtpArchiveDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.ThroughPagesBox = new System.Windows.Forms.MaskedTextBox();
            this.ThroughLabel = new System.Windows.Forms.Label();
            this.PageLabel = new System.Windows.Forms.Label();
            this.AccountLabel = new System.Windows.Forms.Label();
            this.PageNum = new System.Windows.Forms.TextBox();
            this.AccountNum = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).BeginInit();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 433);
            this.separatorLine1.Size = new System.Drawing.Size(822, 2);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(339, 441);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(420, 441);
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.Color.White;
            this.header.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.header.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.header.CommentText = "Введите новые номера ЛС, книг и страниц и нажмите \"ОК\"";
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.header.Location = new System.Drawing.Point(3, 3);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(828, 44);
            this.header.TabIndex = 3;
            this.header.Text = "Перенумерация лицевых счетов";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.aCCOUNTNUMBERDataGridViewTextBoxColumn,
            this.bOOKPAGEDataGridViewTextBoxColumn,
            this.bOOKIDDataGridViewTextBoxColumn,
            this.nEWACCOUNTNUMBERDataGridViewTextBoxColumn,
            this.nEWBOOKPAGEDataGridViewTextBoxColumn,
            this.nEWBOOKIDDataGridViewTextBoxColumn,
            this.aDDRTEXTDataGridViewTextBoxColumn,
            this.F_TEXT,
            this.AC_NUM});
            this.dgv.DataSource = this.bs;
            this.dgv.Location = new System.Drawing.Point(3, 81);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.Size = new System.Drawing.Size(828, 346);
            this.dgv.TabIndex = 10;
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            // 
            // aCCOUNTNUMBERDataGridViewTextBoxColumn
            // 
            this.aCCOUNTNUMBERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.aCCOUNTNUMBERDataGridViewTextBoxColumn.DataPropertyName = "ACCOUNT_NUMBER";
            this.aCCOUNTNUMBERDataGridViewTextBoxColumn.HeaderText = "№ ЛС";
            this.aCCOUNTNUMBERDataGridViewTextBoxColumn.Name = "aCCOUNTNUMBERDataGridViewTextBoxColumn";
            this.aCCOUNTNUMBERDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.aCCOUNTNUMBERDataGridViewTextBoxColumn.Width = 57;
            // 
            // bOOKPAGEDataGridViewTextBoxColumn
            // 
            this.bOOKPAGEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bOOKPAGEDataGridViewTextBoxColumn.DataPropertyName = "BOOK_PAGE";
            this.bOOKPAGEDataGridViewTextBoxColumn.HeaderText = "№ Стр.";
            this.bOOKPAGEDataGridViewTextBoxColumn.Name = "bOOKPAGEDataGridViewTextBoxColumn";
            this.bOOKPAGEDataGridViewTextBoxColumn.Width = 62;
            // 
            // bOOKIDDataGridViewTextBoxColumn
            // 
            this.bOOKIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bOOKIDDataGridViewTextBoxColumn.DataPropertyName = "BOOK_ID";
            this.bOOKIDDataGridViewTextBoxColumn.HeaderText = "№ Книги";
            this.bOOKIDDataGridViewTextBoxColumn.Name = "bOOKIDDataGridViewTextBoxColumn";
            this.bOOKIDDataGridViewTextBoxColumn.Width = 70;
            // 
            // nEWACCOUNTNUMBERDataGridViewTextBoxColumn
            // 
            this.nEWACCOUNTNUMBERDataGridViewTextBoxColumn.DataPropertyName = "NEW_ACCOUNT_NUMBER";
            this.nEWACCOUNTNUMBERDataGridViewTextBoxColumn.HeaderText = "Новый № ЛС";
            this.nEWACCOUNTNUMBERDataGridViewTextBoxColumn.Name = "nEWACCOUNTNUMBERDataGridViewTextBoxColumn";
            // 
            // nEWBOOKPAGEDataGridViewTextBoxColumn
            // 
            this.nEWBOOKPAGEDataGridViewTextBoxColumn.DataPropertyName = "NEW_BOOK_PAGE";
            this.nEWBOOKPAGEDataGridViewTextBoxColumn.HeaderText = "Новый № Стр.";
            this.nEWBOOKPAGEDataGridViewTextBoxColumn.Name = "nEWBOOKPAGEDataGridViewTextBoxColumn";
            // 
            // nEWBOOKIDDataGridViewTextBoxColumn
            // 
            this.nEWBOOKIDDataGridViewTextBoxColumn.DataPropertyName = "NEW_BOOK_ID";
            this.nEWBOOKIDDataGridViewTextBoxColumn.DataSource = this.dst.Tables["PKNIGA_BOOKS"];
            this.nEWBOOKIDDataGridViewTextBoxColumn.DisplayMember = "ID";
            this.nEWBOOKIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.nEWBOOKIDDataGridViewTextBoxColumn.HeaderText = "Новый № Книги";
            this.nEWBOOKIDDataGridViewTextBoxColumn.Name = "nEWBOOKIDDataGridViewTextBoxColumn";
            this.nEWBOOKIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nEWBOOKIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.nEWBOOKIDDataGridViewTextBoxColumn.ValueMember = "ID";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstPKnigaService";
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // aDDRTEXTDataGridViewTextBoxColumn
            // 
            this.aDDRTEXTDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aDDRTEXTDataGridViewTextBoxColumn.DataPropertyName = "ADDR_TEXT";
            this.aDDRTEXTDataGridViewTextBoxColumn.HeaderText = "Адрес";
            this.aDDRTEXTDataGridViewTextBoxColumn.Name = "aDDRTEXTDataGridViewTextBoxColumn";
            this.aDDRTEXTDataGridViewTextBoxColumn.ReadOnly = true;
            this.aDDRTEXTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // F_TEXT
            // 
            this.F_TEXT.DataPropertyName = "F_TEXT";
            this.F_TEXT.HeaderText = "F_TEXT";
            this.F_TEXT.Name = "F_TEXT";
            this.F_TEXT.Visible = false;
            // 
            // AC_NUM
            // 
            this.AC_NUM.DataPropertyName = "AC_NUM";
            this.AC_NUM.HeaderText = "AC_NUM";
            this.AC_NUM.Name = "AC_NUM";
            this.AC_NUM.Visible = false;
            // 
            // bs
            // 
            this.bs.DataSource = this.dst;
            this.bs.DataMember = "PKNIGA_FARMS";
            // 
            // bsTowns
            // 
            this.bsTowns.DataSource = this.dst;
            this.bsTowns.DataMember = "ADDRESS_ITEM";
            this.bsTowns.Filter = "ADDRESS_ITEM_STREET_FLAG = 0";
            // 
            // bsStreets
            // 
            this.bsStreets.DataSource = this.dst;
            this.bsStreets.DataMember = "ADDRESS_ITEM";
            // 
            // BookNumberLabel
            // 
            this.BookNumberLabel.AutoSize = true;
            this.BookNumberLabel.Location = new System.Drawing.Point(497, 58);
            this.BookNumberLabel.Name = "BookNumberLabel";
            this.BookNumberLabel.Size = new System.Drawing.Size(56, 13);
            this.BookNumberLabel.TabIndex = 16;
            this.BookNumberLabel.Text = "№ книги :";
            // 
            // AutoRenumLabel
            // 
            this.AutoRenumLabel.AutoSize = true;
            this.AutoRenumLabel.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.AutoRenumLabel.Location = new System.Drawing.Point(7, 39);
            this.AutoRenumLabel.Name = "AutoRenumLabel";
            this.AutoRenumLabel.Size = new System.Drawing.Size(179, 13);
            this.AutoRenumLabel.TabIndex = 17;
            this.AutoRenumLabel.Text = "Автоматическая перенумерация :";
            // 
            // btnAutoRenum
            // 
            this.btnAutoRenum.Location = new System.Drawing.Point(749, 53);
            this.btnAutoRenum.Name = "btnAutoRenum";
            this.btnAutoRenum.Size = new System.Drawing.Size(75, 23);
            this.btnAutoRenum.TabIndex = 18;
            this.btnAutoRenum.Text = "Заполнить";
            this.btnAutoRenum.UseVisualStyleBackColor = true;
            this.btnAutoRenum.Click += new System.EventHandler(this.AutoRenumbering);
            // 
            // BookNum
            // 
            this.BookNum.DataSource = this.dst.Tables["PKNIGA_BOOKS"];
            this.BookNum.DisplayMember = "ID";
            this.BookNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BookNum.FormattingEnabled = true;
            this.BookNum.Location = new System.Drawing.Point(559, 55);
            this.BookNum.Name = "BookNum";
            this.BookNum.Size = new System.Drawing.Size(63, 21);
            this.BookNum.TabIndex = 19;
            // 
            // dtpArchiveDate
            // 
            this.dtpArchiveDate.CustomFormat = "dd.MM.yyyy";
            this.dtpArchiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpArchiveDate.Location = new System.Drawing.Point(639, 55);
            this.dtpArchiveDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpArchiveDate.Name = "dtpArchiveDate";
            this.dtpArchiveDate.NullValue = "";
            this.dtpArchiveDate.ShortYearDelimiter = '$';
            this.dtpArchiveDate.Size = new System.Drawing.Size(95, 20);
            this.dtpArchiveDate.TabIndex = 20;
            this.dtpArchiveDate.Value = new System.DateTime(2006, 8, 9, 17, 20, 56, 984);
            // 
            // ThroughPagesBox
            // 
            this.ThroughPagesBox.Location = new System.Drawing.Point(378, 55);
            this.ThroughPagesBox.Mask = "00";
            this.ThroughPagesBox.Name = "ThroughPagesBox";
            this.ThroughPagesBox.Size = new System.Drawing.Size(26, 20);
            this.ThroughPagesBox.TabIndex = 42;
            // 
            // ThroughLabel
            // 
            this.ThroughLabel.AutoSize = true;
            this.ThroughLabel.Location = new System.Drawing.Point(336, 59);
            this.ThroughLabel.Name = "ThroughLabel";
            this.ThroughLabel.Size = new System.Drawing.Size(36, 13);
            this.ThroughLabel.TabIndex = 41;
            this.ThroughLabel.Text = "через";
            // 
            // PageLabel
            // 
            this.PageLabel.AutoSize = true;
            this.PageLabel.Location = new System.Drawing.Point(223, 58);
            this.PageLabel.Name = "PageLabel";
            this.PageLabel.Size = new System.Drawing.Size(55, 13);
            this.PageLabel.TabIndex = 37;
            this.PageLabel.Text = "№ стр. от";
            // 
            // AccountLabel
            // 
            this.AccountLabel.AutoSize = true;
            this.AccountLabel.Location = new System.Drawing.Point(3, 58);
            this.AccountLabel.Name = "AccountLabel";
            this.AccountLabel.Size = new System.Drawing.Size(50, 13);
            this.AccountLabel.TabIndex = 36;
            this.AccountLabel.Text = "№ ЛС от";
            // 
            // PageNum
            // 
            this.PageNum.Location = new System.Drawing.Point(284, 55);
            this.PageNum.Name = "PageNum";
            this.PageNum.Size = new System.Drawing.Size(46, 20);
            this.PageNum.TabIndex = 35;
            // 
            // AccountNum
            // 
            this.AccountNum.Location = new System.Drawing.Point(59, 56);
            this.AccountNum.Name = "AccountNum";
            this.AccountNum.Size = new System.Drawing.Size(46, 20);
            this.AccountNum.TabIndex = 34;
            // 
            // fmRenumFarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(834, 470);
            this.Controls.Add(this.ThroughPagesBox);
            this.Controls.Add(this.ThroughLabel);
            this.Controls.Add(this.PageLabel);
            this.Controls.Add(this.AccountLabel);
            this.Controls.Add(this.PageNum);
            this.Controls.Add(this.AccountNum);
            this.Controls.Add(this.dtpArchiveDate);
            this.Controls.Add(this.BookNum);
            this.Controls.Add(this.btnAutoRenum);
            this.Controls.Add(this.AutoRenumLabel);
            this.Controls.Add(this.BookNumberLabel);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.header);
            this.Name = "fmRenumFarms";
            this.Text = "Перенумерация лицевых счетов";
            this.Controls.SetChildIndex(this.header, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Controls.SetChildIndex(this.BookNumberLabel, 0);
            this.Controls.SetChildIndex(this.AutoRenumLabel, 0);
            this.Controls.SetChildIndex(this.btnAutoRenum, 0);
            this.Controls.SetChildIndex(this.BookNum, 0);
            this.Controls.SetChildIndex(this.dtpArchiveDate, 0);
            this.Controls.SetChildIndex(this.AccountNum, 0);
            this.Controls.SetChildIndex(this.PageNum, 0);
            this.Controls.SetChildIndex(this.AccountLabel, 0);
            this.Controls.SetChildIndex(this.PageLabel, 0);
            this.Controls.SetChildIndex(this.ThroughLabel, 0);
            this.Controls.SetChildIndex(this.ThroughPagesBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).EndInit();
            // Mono sorts only a bound list and matches the column name's case
            this.bsTowns.Sort = "ADDRESS_ITEM_NAME";
            this.bsStreets.Sort = "ADDRESS_ITEM_NAME";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code
        #endregion Windows Form Designer generated code
    }
}
