/*
 * Builds the printed form of household books. A parameter form picks either one book or one
 * address item, SQL finds the farms that match its dates and filters, and each farm is rendered by
 * its own per-farm report whose pages are appended to this report's rendered pages. Run drives the
 * whole flow. CreateTitle fills the Data and Towns tables this report renders from, the three
 * Create… methods build the farm and book queries, and AddPages or AddPagesNoTitleInfo render the
 * farms. With page numbering on, the farm loops record start pages in EndPageNumber and
 * contentsDictionary, which Run later hands to a contents report.
 */
using FirebirdSql.Data.FirebirdClient;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Data;
using System.Drawing;
using Dapper;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты {
    /// <summary>
    /// The first string is a report key of the same kind that Run passes to
    /// ReportManager.Instance.CreateReport for its hidden title and contents reports.
    /// </summary>
    [IXDARIA.Core.Reports.Report("ПХК.Отчеты.Печатная форма похозяйственных книг", "Печатная форма похозяйственных книг")]
    public class Печатная_форма_похозяйственных_книг : Report {

        #region FORM

        /// <summary>
        /// Page counter left by the last farm loop when numbering is on. It starts at 2 like the
        /// loop counter, so it stays 2 when numbering is off. Run prints it on the first rendered
        /// page.
        /// </summary>
        int EndPageNumber = 2;
        /// <summary>
        /// Maps each farm id to the page its form starts on. AddPages and AddPagesNoTitleInfo fill
        /// it only when numbering is on, and the contents report reads it. Dictionary.Add throws if
        /// the same farm id is added twice.
        /// </summary>
        Dictionary<string, int> contentsDictionary = new Dictionary<string, int>();

        /// <summary>
        /// Order matters here. The form is run first, then InitReportInstance, then the data tables
        /// and queries are built, then pages are rendered and reordered, then the optional page
        /// number and contents pages are added, and the report is shown last.
        /// </summary>
        public override void Run() {
            WaitForm.Close();
            // Создаем параметры
            #region Форма параметров
            var f = new fmListSummaryParams();
            // These three options are made visible before the form is shown; the form's other
            // inputs are read as-is after it closes.
            f.PrimaryRegOnly.Visible = true;
            f.cbOrderByHouseNumbers.Visible = true;
            f.cbSkipClosedFarms.Visible = true;
            f.Database = this.Database;

            // The address title passed in by the caller prefills the form. It is replaced by an
            // empty string when IsNotCorrectAddressSelected reports that no usable address was
            // chosen.
            var title = Parameters["AddressTitle"].ToString();
            if (IsNotCorrectAddressSelected()) { title = string.Empty; }
            // A false result means the form was cancelled. The form is disposed and nothing is
            // rendered.
            if (!f.Run(title)) { f.Dispose(); return; }
            #endregion


            // Рендерим
            this.InitReportInstance();
            // Book mode renders one chosen book. The other branch walks every book that has farms
            // on the selected address item.
            if (f.rbBook.Checked) {
                // CreateTitle must run before AddPages, because AddPages writes FarmsCount into
                // the first row of the Data table that CreateTitle adds.
                CreateTitle(f);

                var sql = CreateSQL(f);
                WaitForm.Show("Получение списка хозяйств...");

                var pages = AddPages(
                    sql,

                    f.cbAddEmptyPage.Checked,
                    (DateTime)f.dtpDate.Value,
                    f.ReportName,

                    f.BookStartYear,
                    (DateTime)f.dtpDateBegin.Value,
                    f.BookEndYear,
                    (DateTime)f.dtpDateEnd.Value,
                    f.halfYear.Checked,

                    f.cbShowHouseInfo.Checked,
                    f.cbPrintAdditions.Checked,
                    f.cbExcludeDepartured.Checked,
                    f.PrimaryRegOnly.Checked,

                    f.cbEmptyFarms.Checked,
                    f.tbEmptyFarmsNumber.Text,
                    f.cbPageNum.Checked
                );

                // AddPages returns null only when the user declines the warning about 150 or more
                // farms.
                if (pages == null) return;

                // The report's own template is rendered after its data tables are filled. The farm
                // pages collected earlier are then appended after the template's pages.
                this.Render();

                foreach (var page in pages) {
                    ReportInstance.RenderedPages.Add(page);
                }
                

                // The page at index 1 is taken out and re-added at the end, so it follows every
                // farm page. With two template pages, the order T0, T1, F1, F2 becomes T0, F1, F2,
                // T1.
                var firstPage = ReportInstance.RenderedPages[1];
                ((CollectionBase)ReportInstance.RenderedPages).RemoveAt(1);
                ReportInstance.RenderedPages.Add(firstPage);
            } else {

                // In address mode the report's own template is rendered before the book loop, so
                // its pages sit at the front while each book's title and farm pages are appended
                // behind them.
                CreateTitle(f);
                Render();

                // Each returned row carries one BOOK_ID from CreateSQLUsingAddressItemId, in book
                // id order. Every book then gets its own title page block followed by its farm
                // forms.
                foreach (dynamic x in Database.Connection.Query(CreateSQLUsingAddressItemId(f), null, Database.Transaction, true)) {
                    // The per-book query is limited to both this book and the selected address
                    // item.
                    string sql = CreateSQLUsingBookId(f, x.BOOK_ID);
                    // The count query is made by text replacement. The distinct id select becomes
                    // count(pf.id), and both possible order by tails are removed. It only matches
                    // if the verbatim literal keeps exactly that CRLF line break and indentation
                    // before pf.id.
                    var countSql = sql
                        .Replace("distinct\r\n                            pf.id", "count(pf.id)")
                        .Replace(" order by pf.book_page, (SELECT NUM FROM STRNUM_TO_INT(TRIM(substring(pf.ACCOUNT_NUMBER FROM 1 FOR 19))))", "")
                        .Replace(" order by gt.house, gt.flat", "");

                    var count = (int)Database.ExecuteSQLScalar(countSql);

                    // A separate hidden report renders the title page for each book, using the
                    // book id, the year range and the farm count from the count query.
                    var reportTitle = ReportManager.Instance.CreateReport("ПХК.СкрытыеОтчеты.Титульный лист печатной формы ПХК", "");
                    reportTitle.Parameters["BookId"] = x.BOOK_ID;
                    reportTitle.Parameters["RenderOnly"] = true;
                    reportTitle.Parameters["admtitle"] = AppData.Settings.Administration.Title;
                    reportTitle.Parameters["BookStartYear"] = f.BookStartYear;
                    reportTitle.Parameters["BookEndYear"] = f.BookEndYear;
                    reportTitle.Parameters["YearDiffirence"] = f.YearDiffirence;
                    reportTitle.Parameters["FarmsCount"] = count;
                    reportTitle.Parameters["IsStreet"] = Parameters["IsStreet"];
                    reportTitle.Parameters["AddressItemID"] = Parameters["AddressItemID"];
                    reportTitle.Run();
                    // With RenderOnly set, Run prepares the title report and Render(false) then
                    // produces the pages that are copied into this report.
                    reportTitle.ReportInstance.Render(false);

                    foreach (StiPage page in reportTitle.ReportInstance.RenderedPages) {
                        ReportInstance.RenderedPages.Add(page);
                    }

                    // The farm count is passed in here because this variant does not compute it
                    // and does not write to the Data table.
                    var pages2 = AddPagesNoTitleInfo(
                        sql,

                        f.cbAddEmptyPage.Checked,
                        (DateTime) f.dtpDate.Value,
                        f.ReportName,

                        f.BookStartYear,
                        (DateTime) f.dtpDateBegin.Value,
                        f.BookEndYear,
                        (DateTime) f.dtpDateEnd.Value,
                        f.halfYear.Checked,

                        f.cbShowHouseInfo.Checked,
                        f.cbPrintAdditions.Checked,
                        f.cbExcludeDepartured.Checked,
                        f.PrimaryRegOnly.Checked,

                        f.cbEmptyFarms.Checked,
                        f.tbEmptyFarmsNumber.Text,
                        count,
                        x.BOOK_ID.ToString(),
                        f.cbPageNum.Checked
                    );

                    if (pages2 == null) return;

                    foreach (StiPage page in pages2) {
                        ReportInstance.RenderedPages.Add(page);
                    }
                }

                
                // The template page at index 1 is moved to the end and the one at index 0 is
                // dropped. The rest of the document, starting with the first book's title pages,
                // then comes first.
                var titlePage = ReportInstance.RenderedPages[1];
                
                ((CollectionBase)ReportInstance.RenderedPages).RemoveAt(1);
                ((CollectionBase)ReportInstance.RenderedPages).RemoveAt(0);
                ReportInstance.RenderedPages.Add(titlePage);

            }




            // Выводим на экран
            this.SilenceMode = true;
            // With numbering on, the final page counter is drawn on whatever page is first after
            // the reordering. The generated contents pages are then appended at the very end.
            if (f.cbPageNum.Checked) {
                // Position and size are in the report's own units; the text box is 2 wide and 0.5
                // high at offset 12.6, 18.5.
                StiText text1 = new StiText(new RectangleD(12.6, 18.5, 2, 0.5));
                text1.Font = new System.Drawing.Font(text1.Font.FontFamily, 14F, text1.Font.Style);
                text1.Text = EndPageNumber.ToString();
                ReportInstance.RenderedPages[0].Components.Add(text1);
                // The contents report receives the farm-to-start-page map filled during the farm
                // loops. Its rendered pages are appended without a further Render call here, as
                // its Run is made with RenderOnly.
                var report = ReportManager.Instance.CreateReport("ПХК.СкрытыеОтчеты.Титульный лист печатной формы ПХК(Оглавление)", "");
                report.Parameters["contentsDictionary"] = contentsDictionary;
                report.Parameters["RenderOnly"] = true;
                report.Run();

                foreach (StiPage page in report.ReportInstance.RenderedPages) {
                    ReportInstance.RenderedPages.Add(page);
                }
            }


            WaitForm.Show("Подготовка отчета. Процесс может занять длительное время...");
            // Отображаем отчет
            try {
                // Custom print shows the report in the Stimulsoft format; every other choice
                // exports to PDF. The form is disposed whichever way ShowReport ends.
                if (f.rbCustomPrint.Checked) this.ShowReport(ReportExportFormat.Stimulsoft, false);
                else this.ShowReport(ReportExportFormat.Pdf, false);
            }
            finally { f.Dispose(); }
        }



        /// <summary>
        /// Returns true when the isstreet parameter is still null after the check. When
        /// ADDRESSITEMID is set and that address item has no child items, the check sets isstreet
        /// to true first, so a leaf address item counts as a valid selection.
        /// </summary>
        private bool IsNotCorrectAddressSelected() {
            if (Parameters["ADDRESSITEMID"] != null) {
                if (Database.Query<int>("select count(ADDRESS_ITEM_ID) from ADDRESS_ITEM where ADDRESS_ITEM_PARENT_ID = @PARENT_ID", new { PARENT_ID = (object)Parameters["ADDRESSITEMID"] }).FirstOrDefault() == 0)
                    Parameters["isstreet"] = true;
            }

            if (Parameters["isstreet"] == null) return true;

            return false;
        }

        private void CreateTitle(fmListSummaryParams f) {
            // The row added here is the single title row, and AddPages later reads it back as
            // Rows[0].
            DataRow row = DataSet.Tables["data"].Rows.Add();
            if (f.rbBook.Checked) row["book_number"] = ((ComboBox)f.cboxBook).Text;
            row["admtitle"] = AppData.Settings.Administration.Title;

            // One column y0, y1, … is filled per year, YearDiffirence + 1 in all, and only when
            // both the start and end years are non-zero. For example, start 2021 with a difference
            // of 4 writes y0 = "2021 г.," through y4 = "2025 г.,".
            if (f.BookStartYear != 0 && f.BookEndYear != 0) {
                var count = f.YearDiffirence;
                var j = 0;
                var st = " г.,";
                var ss = "";
                var startYear = f.BookStartYear;
                while (count >= 0) {
                    ss = "y" + j.ToString();
                    row[ss] = (startYear + j).ToString() + st;
                    j++;
                    count--;
                }
            }

            // Adds 79 to the start year, so a book starting in 2021 gets 2100.
            row["KeepTo"] = f.BookStartYear + 4 + 75;

            var ssss = 0;
            if (f.rbBook.Checked) {
                // Only in book mode, the block lists each distinct town of the book's opened
                // farms, along with its OKATO prefix. A street-level item uses its parent's name
                // and code. For each town it returns the lowest and highest book page among that
                // book's farms whose OKATO starts with the prefix, and the towns are ordered by
                // name.
                var sql = @"execute block
returns (
  title varchar(500),
  pagefrom integer,
  pageto integer
)
as
declare variable bookid varchar(255);
declare variable okato varchar(255);
begin
  bookid = '" + ((((ComboBox)f.cboxBook).SelectedItem as CustomCollectionItem).Object).ToString().Replace("'", "''") + @"';
  for
    select
      distinct
      case ai.address_item_street_flag
        when 0 then (select text from get_address_element_text(ai.address_item_id))
        when 1 then (select text from get_address_element_text(pai.address_item_id))
      end,
      case ai.address_item_street_flag
        when 0 then (select okato from set_okato_like(ai.address_item_okato))
        when 1 then (select okato from set_okato_like(pai.address_item_okato))
      end as okt
    from
      list_opened_farms(null) pf
      left join address a on (a.address_id = pf.address_id)
      left join address_item ai on (ai.address_item_id = a.address_item_id)
      left join address_item pai on (pai.address_item_id = ai.address_item_parent_id)
    where
      pf.book_id = :bookid
     order by (case ai.address_item_street_flag
        when 0 then ai.address_item_name
        when 1 then pai.address_item_name
      end)
    into :title, :okato
  do
  begin
    select
      min(pf.book_page)
    from
      list_opened_farms(null) pf
      left join address a on (pf.address_id = a.address_id)
      left join address_item ai on (ai.address_item_id = a.address_item_id)
    where
      pf.book_id = :bookid and ai.address_item_okato starts with :okato
    into :pagefrom;

    select
      max(pf.book_page)
    from
      list_opened_farms(null) pf
      left join address a on (pf.address_id = a.address_id)
      left join address_item ai on (ai.address_item_id = a.address_item_id)
    where
      pf.book_id = :bookid and ai.address_item_okato starts with :okato
    into :pageto;

    suspend;
  end
end";
                // The result rows of the block are loaded into the Towns table, one row per town
                // with title, pagefrom and pageto.
                DataSet.Tables["Towns"].Load(Database.ExecuteSQL(sql));
                ssss = DataSet.Tables["Towns"].Rows.Count;
            }
            // Towns is padded with blank rows up to 19. Five towns get 14 blank rows, and in
            // address mode all 19 rows are blank. With more than 19 towns, nothing is added.
            for (int i = 0; i < 19 - ssss; i++) {
                DataSet.Tables["Towns"].Rows.Add();
            }
        }


        /// <summary>
        /// Renders one book's farms for address mode. It matches AddPages except that the caller
        /// supplies the farm count and book id, there is no Data row update and no large-count
        /// prompt, and PageNum follows needCalculatePage.
        /// </summary>
        private List<StiPage> AddPagesNoTitleInfo(
            string sql,
            bool emptypage,
            DateTime personDate,
            string reportName,

            int bookStartYear,
            DateTime dateStart,
            int bookEndYear,
            DateTime dateEnd,
            bool halfYear,

            bool showHouseInfo,
            bool printAddtitions,
            bool excludeDepartured,
            bool primaryRegOnly,

            bool printEmptyPages,
            string emptyPagesCount,

            int count,
            string bookId,

            bool needCalculatePage) {

            var pages = new List<StiPage>();

            // The progress bar maximum is the farm count from the caller, and each farm form and
            // each blank form adds one step.
            WaitFormProgress.Show("Получение информации о хозяйствах. Книга № " + bookId + ". Количество хозяйств: " + count, 0, count);
            var f1r = Database.ExecuteSQL(sql);
            // Farm numbering starts at page 2 on every call, so in address mode each book restarts
            // its page counter.
            var page = 2;
            while (f1r.Read()) {

                var report = ReportManager.Instance.CreateReport(reportName, "");

                report.Parameters["Multy"] = true;
                // Column 0 of the reader is the farm id selected by the per-book query.
                report.Parameters["FarmID"] = f1r.GetString(0);
                report.Parameters["RenderOnly"] = true;
                report.Parameters["PersonsDate"] = personDate;
                report.Parameters["ExcludeDepartured"] = excludeDepartured;
                report.Parameters["AddEmptyPage"] = emptypage;

                report.Parameters["BookStartYear"] = bookStartYear;
                report.Parameters["DateStart"] = dateStart;
                report.Parameters["BookEndYear"] = bookEndYear;
                report.Parameters["DateEnd"] = dateEnd;
                report.Parameters["YearDiffirence"] = bookEndYear - bookStartYear;
                report.Parameters["HalfYear"] = halfYear;
                // Every per-farm report receives the same year range, dates and flags; only FarmID
                // changes from one farm to the next.
                report.Parameters["PrintOnlyFirstYear"] = true;
                report.Parameters["PrimaryRegOnly"] = primaryRegOnly;
                report.SilenceMode = true;

                report.Parameters["PrintAdditions"] = printAddtitions;
                report.Parameters["ShowHouseInfo"] = showHouseInfo;
                report.Parameters["PageNum"] = needCalculatePage;

                report.Run();

                if (needCalculatePage) {
                    // In this branch CalculatePageNumbers replaces Render(false), and the pages
                    // are read from RenderedPages afterwards. The farm is recorded at the current
                    // page, and the returned value becomes the next farm's start. If it returns 6
                    // for a farm started at 2, the next farm is recorded at 6.
                    var pagecount = report.CalculatePageNumbers(page);

                    contentsDictionary.Add((report.Parameters["FarmID"]).ToString(), page);

                    page = pagecount;
                }
                else {
                    report.ReportInstance.Render(false);
                }

                foreach (StiPage x in report.ReportInstance.RenderedPages) {
                    pages.Add(x);
                }

                WaitFormProgress.Increment();
                // Lets the progress form repaint between farms, because the loop runs on the UI
                // thread.
                Application.DoEvents();

                // Each per-farm report has its own Database, which is closed once its pages have
                // been collected.
                report.Database.Close();
            }
            f1r.Close();

            if (printEmptyPages) {
                int ecount;
                try {
                    // An empty or non-numeric count falls back to 0, and a zero or negative count
                    // adds no blank forms.
                    ecount = Convert.ToInt32(emptyPagesCount);
                }
                catch { ecount = 0; }

                while (ecount > 0) {
                    var report = ReportManager.Instance.CreateReport(reportName, "");

                    report.Parameters["Multy"] = true;
                    // Blank forms are rendered with the literal FarmID "NULL" and with numbering
                    // off, so they do not advance the page counter or appear in the contents.
                    report.Parameters["FarmID"] = "NULL";
                    report.Parameters["RenderOnly"] = true;
                    report.Parameters["PersonsDate"] = personDate;
                    report.Parameters["ExcludeDepartured"] = excludeDepartured;
                    report.Parameters["AddEmptyPage"] = emptypage;

                    report.Parameters["BookStartYear"] = bookStartYear;
                    report.Parameters["DateStart"] = dateStart;
                    report.Parameters["BookEndYear"] = bookEndYear;
                    report.Parameters["DateEnd"] = dateEnd;
                    report.Parameters["YearDiffirence"] = bookEndYear - bookStartYear;
                    report.Parameters["HalfYear"] = halfYear;
                    report.Parameters["PrintOnlyFirstYear"] = true;
                    report.Parameters["PrimaryRegOnly"] = primaryRegOnly;
                    report.SilenceMode = true;

                    report.Parameters["PrintAdditions"] = printAddtitions;
                    report.Parameters["ShowHouseInfo"] = showHouseInfo;
                    report.Parameters["PageNum"] = false;

                    report.Run();
                    report.ReportInstance.Render(false);

                    foreach (StiPage x in report.ReportInstance.RenderedPages) {
                        pages.Add(x);
                    }

                    WaitFormProgress.Increment();
                    Application.DoEvents();

                    report.Database.Close();

                    ecount--;
                }
            }
            
            // Only the counter from the farm loop is stored. Blank forms are not counted, and in
            // address mode the last book's call sets the final value.
            EndPageNumber = page;

            WaitFormProgress.Close();
            Application.DoEvents();

            return pages;
        }



        /// <summary>
        /// Renders every farm in book mode. It first counts the farms and stores the count in the
        /// title row, asks for confirmation when there are 150 or more, and otherwise renders the
        /// farms plus any requested blank forms.
        /// </summary>
        private List<StiPage> AddPages(
            string sql,
            bool emptypage,
            DateTime personDate,
            string reportName,

            int bookStartYear,
            DateTime dateStart,
            int bookEndYear,
            DateTime dateEnd,
            bool halfYear,

            bool showHouseInfo,
            bool printAddtitions,
            bool excludeDepartured,
            bool primaryRegOnly,

            bool printEmptyPages,
            string emptyPagesCount,

            bool needCalculatePage) {

            var pages = new List<StiPage>();

            // Uses the same text replacements as the address branch of Run, so it depends on the
            // same exact literal text in CreateSQL.
            var countSQL = sql
                .Replace("distinct\r\n                            pf.id", "count(pf.id)")
                .Replace(" order by pf.book_page, (SELECT NUM FROM STRNUM_TO_INT(TRIM(substring(pf.ACCOUNT_NUMBER FROM 1 FOR 19))))", "")
                .Replace(" order by gt.house, gt.flat", "");
            var count = (int)Database.ExecuteSQLScalar(countSQL);
            // Rows[0] is the row CreateTitle added to "data". DataTableCollection falls back to a
            // case-insensitive name match, which lets "Data" find it.
            DataSet.Tables["Data"].Rows[0]["FarmsCount"] = count;
            // The wait form is closed before the message box, so the prompt is not hidden behind
            // it.
            WaitForm.Close();
            if (count >= 150)
                if (MessageBox.Show(
                        "Отчет содержит большое количество обходных листов, формирование которых займет длительное время. Продолжить?",
                        "Обходной лист", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                    // Declining returns null, which makes Run return before rendering anything.
                    return null;
                }


            // The progress bar uses the counted total, while the loop below runs over the rows the
            // reader actually returns.
            WaitFormProgress.Show("Получение информации о хозяйствах. Количество хозяйств: " + count, 0, count);
            var f1r = Database.ExecuteSQL(sql);
            var page = 2;
            while (f1r.Read()) {

                var report = ReportManager.Instance.CreateReport(reportName, "");

                report.Parameters["Multy"] = true;
                report.Parameters["FarmID"] = f1r.GetString(0);
                report.Parameters["RenderOnly"] = true;
                report.Parameters["PersonsDate"] = personDate;
                report.Parameters["ExcludeDepartured"] = excludeDepartured;
                report.Parameters["AddEmptyPage"] = emptypage;

                report.Parameters["BookStartYear"] = bookStartYear;
                report.Parameters["DateStart"] = dateStart;
                report.Parameters["BookEndYear"] = bookEndYear;
                report.Parameters["DateEnd"] = dateEnd;
                report.Parameters["YearDiffirence"] = bookEndYear - bookStartYear;
                report.Parameters["HalfYear"] = halfYear;
                report.Parameters["PrintOnlyFirstYear"] = true;
                report.Parameters["PrimaryRegOnly"] = primaryRegOnly;
                report.SilenceMode = true;

                report.Parameters["PrintAdditions"] = printAddtitions;
                report.Parameters["ShowHouseInfo"] = showHouseInfo;
                report.Parameters["PageNum"] = needCalculatePage;
                report.Parameters["PageNum"] = false;

                report.Run();

                if (needCalculatePage) {
                    var pagecount = report.CalculatePageNumbers(page);

                    contentsDictionary.Add((report.Parameters["FarmID"]).ToString(), page);

                    page = pagecount;
                }
                else {
                    report.ReportInstance.Render(false);
                }

                foreach (StiPage x in report.ReportInstance.RenderedPages) {
                    pages.Add(x);
                }



                WaitFormProgress.Increment();
                Application.DoEvents();

                report.Database.Close();
            }
            f1r.Close();

            if (printEmptyPages) {
                int ecount;
                try {
                    ecount = Convert.ToInt32(emptyPagesCount);
                }
                catch { ecount = 0; }

                while (ecount > 0) {
                    var report = ReportManager.Instance.CreateReport(reportName, "");

                    report.Parameters["Multy"] = true;
                    report.Parameters["FarmID"] = "NULL";
                    report.Parameters["RenderOnly"] = true;
                    report.Parameters["PersonsDate"] = personDate;
                    report.Parameters["ExcludeDepartured"] = excludeDepartured;
                    report.Parameters["AddEmptyPage"] = emptypage;

                    report.Parameters["BookStartYear"] = bookStartYear;
                    report.Parameters["DateStart"] = dateStart;
                    report.Parameters["BookEndYear"] = bookEndYear;
                    report.Parameters["DateEnd"] = dateEnd;
                    report.Parameters["YearDiffirence"] = bookEndYear - bookStartYear;
                    report.Parameters["HalfYear"] = halfYear;
                    report.Parameters["PrintOnlyFirstYear"] = true;
                    report.Parameters["PrimaryRegOnly"] = primaryRegOnly;
                    report.SilenceMode = true;

                    report.Parameters["PrintAdditions"] = printAddtitions;
                    report.Parameters["ShowHouseInfo"] = showHouseInfo;

                    report.Run();
                    report.ReportInstance.Render(false);

                    foreach (StiPage x in report.ReportInstance.RenderedPages) {
                        pages.Add(x);
                    }

                    WaitFormProgress.Increment();
                    Application.DoEvents();

                    report.Database.Close();

                    ecount--;
                }
            }
            
            EndPageNumber = page;

            WaitFormProgress.Close();
            Application.DoEvents();

            return pages;
        }

        /// <summary>
        /// Builds the book-mode farm query. The CTE finds each farm's latest shift of types 2, 5, 6
        /// or 7, and a farm is kept when it was created on or before the end date and has no such
        /// shift or its latest one falls on or after the begin date. Placeholder {1} is the end
        /// date and {0} the begin date.
        /// </summary>
        private string CreateSQL(fmListSummaryParams f) {
            var sql = @"
                        with closed_farms as (
                            select
                                pfs.farm_id as id,
                                max(pfs.shift_date) as dt
                            from
                                pkniga_farm_shifts pfs
                            where
                                pfs.shift_type_id in (2, 5, 6, 7)
                            group by pfs.farm_id
                        )
                        select
                            distinct
                            pf.id
                        from
                            pkniga_farms pf
                            left join closed_farms cpf on (cpf.id = pf.id)
                            left join address a on (a.address_id = pf.address_id)
                            left join get_house_and_flat_as_nums(pf.address_id) gt on (1 = 1)
                        where
                            (pf.create_date is null or pf.create_date <= '{1}') and
                            (cpf.dt is null or cpf.dt >= '{0}')";

            // When skipping is chosen, the query also drops farms whose latest shift is on or
            // before the closing date from the form.
            if (f.cbSkipClosedFarms.Checked) sql += string.Format(" and (cpf.id is null OR '{0}' < cpf.dt)", f.GetClosingDateFarms().DateToString());
            // The book id is embedded as a quoted literal, with single quotes doubled.
            if (f.rbBook.Checked) sql += " and pf.book_id = '" + Convert.ToString((((ComboBox)f.cboxBook).SelectedItem as CustomCollectionItem).Object).Replace("'", "''") + "'";
            // Converting the address item id to Int64 keeps this filter numeric.
            if (f.rbStreet.Checked) sql += " and a.address_item_id = " + Convert.ToInt64(Parameters["AddressItemID"]);


            // The default order is by book page, then by the numeric value of the first 19
            // characters of the account number. The other choice orders by house and flat numbers.
            if (!f.cbOrderByHouseNumbers.Checked)
                sql += "  order by pf.book_page, (SELECT NUM FROM STRNUM_TO_INT(TRIM(substring(pf.ACCOUNT_NUMBER FROM 1 FOR 19)))) ";
            else sql += " order by gt.house, gt.flat";

            // Formatting runs after all filters are appended. The skip-closed clause has already
            // been formatted with its own date, so only the base {0} and {1} remain to be filled.
            sql = string.Format(sql, f.dtpDateBegin.ShortDateTime, f.dtpDateEnd.ShortDateTime);
            return sql;
        }

        /// <summary>
        /// Returns the distinct book ids of farms on the selected address item, under the same date
        /// and closed-farm filters as the farm queries. Run uses it to drive its per-book loop.
        /// </summary>
        private string CreateSQLUsingAddressItemId(fmListSummaryParams f) {
            var sql = @"
                        with closed_farms as (
                            select
                                pfs.farm_id as id,
                                max(pfs.shift_date) as dt
                            from
                                pkniga_farm_shifts pfs
                            where
                                pfs.shift_type_id in (2, 5, 6, 7)
                            group by pfs.farm_id
                        )
                        select
                            distinct
                            pf.book_id
                        from
                            pkniga_farms pf
                            left join closed_farms cpf on (cpf.id = pf.id)
                            left join address a on (a.address_id = pf.address_id)
                            left join get_house_and_flat_as_nums(pf.address_id) gt on (1 = 1)
                        where
                            (pf.create_date is null or pf.create_date <= '{1}') and
                            (cpf.dt is null or cpf.dt >= '{0}')";

            if (f.cbSkipClosedFarms.Checked) sql += string.Format(" and (cpf.id is null OR '{0}' < cpf.dt)", f.GetClosingDateFarms().DateToString());
            sql += " and a.address_item_id = " + Convert.ToInt64(Parameters["AddressItemID"]);

            // Ordering by book id keeps the books in a stable sequence for the per-book loop
            // in Run.
            if (!f.cbOrderByHouseNumbers.Checked) sql += " order by pf.book_id";
            else sql += " order by pf.book_id";

            sql = string.Format(sql, f.dtpDateBegin.ShortDateTime, f.dtpDateEnd.ShortDateTime);
            return sql;
        }

        /// <summary>
        /// Returns the farm ids of one book on the selected address item, under the same filters
        /// and ordering choices as CreateSQL. Run derives both its count query and its per-book
        /// farm loop from it.
        /// </summary>
        private string CreateSQLUsingBookId(fmListSummaryParams f, object bookId) {
            var sql = @"
                        with closed_farms as (
                            select
                                pfs.farm_id as id,
                                max(pfs.shift_date) as dt
                            from
                                pkniga_farm_shifts pfs
                            where
                                pfs.shift_type_id in (2, 5, 6, 7)
                            group by pfs.farm_id
                        )
                        select
                            distinct
                            pf.id
                        from
                            pkniga_farms pf
                            left join closed_farms cpf on (cpf.id = pf.id)
                            left join address a on (a.address_id = pf.address_id)
                            left join get_house_and_flat_as_nums(pf.address_id) gt on (1 = 1)
                        where
                            (pf.create_date is null or pf.create_date <= '{1}') and
                            (cpf.dt is null or cpf.dt >= '{0}')";

            if (f.cbSkipClosedFarms.Checked) sql += string.Format(" and (cpf.id is null OR '{0}' < cpf.dt)", f.GetClosingDateFarms().DateToString());
            // The book id comes from a row of the book query; it is converted to a string, and
            // single quotes are doubled before it is embedded.
            sql += " and pf.book_id = '" + Convert.ToString(bookId).Replace("'", "''") + "'";
            sql += " and a.address_item_id = " + Convert.ToInt64(Parameters["AddressItemID"]);


            // These order by tails must stay word for word as written, because Run strips them by
            // exact text to build the count query.
            if (!f.cbOrderByHouseNumbers.Checked)
                sql +=
                    " order by pf.book_page, (SELECT NUM FROM STRNUM_TO_INT(TRIM(substring(pf.ACCOUNT_NUMBER FROM 1 FOR 19))))";
            else sql += " order by gt.house, gt.flat";

            sql = string.Format(sql, f.dtpDateBegin.ShortDateTime, f.dtpDateEnd.ShortDateTime);
            return sql;
        }

        #endregion
    }
}
