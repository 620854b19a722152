/*
 * Builds an RTF list of the household books the user selects, with each book's dates, comment,
 * settlement and street summary and a count of farms open on a chosen date. Run shows the
 * parameter dialog built in the constructor and loads each selected book through the books
 * repository. For each book it collects a Data row, sorts the rows by the digits of the book
 * number, and registers them with a header and a footer from the report repository before showing
 * the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.PKnigaBooks;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты.Справочники.Похозяйственная_книга
{
    /// <summary>
    /// Спавочник похозяйственных книг
    /// </summary>
    [ReportAttribute("ПХК.Отчеты.Документы похозяйственного учета.Список похозяйственных книг", "Список похозяйственных книг")]
    class Список_похозяйственных_книг : Report
    {
        /// <summary>
        /// Both repositories are created once from the shared context in the constructor and reused
        /// for every book in Run.
        /// </summary>
        readonly IDbContext _context;
        readonly ReportParametersForm _reportParameters;
        readonly IPKnigaBooksRepository _pknigaBooksRepository;
        readonly IReportRepository _reportRepository;

        public Список_похозяйственных_книг(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            // The date, book and officer parameters added here are read back in Run by their type
            // after the dialog closes.
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<PKnigaBooksParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<IReportRepository>();
            _pknigaBooksRepository = _context.CreateRepository<IPKnigaBooksRepository>();
        }

        /// <summary>
        /// One output row per selected book; the dates are preformatted as short date strings, or
        /// null when the book has no date.
        /// </summary>
        class Data: IComparable<Data>
        {
            public string BookNumber { get; set; }
            public string CreateDate { get; set; }
            public string ToDate { get; set; }
            public string Streets { get; set; }
            public int FarmsCount { get; set; }
            public string Comment { get; set; }

            public int CompareTo(Data b)
            {
                // The sort key is the digits of the book number run together, so "A-12" and "12"
                // both give 12. A number with no digits gives an empty key and sorts first; keys of
                // any length are compared by their digit count and then digit by digit.
                int _this = CompareDigits(BookNumber, b.BookNumber);
                // Because the digit comparison is checked against zero, its result becomes 1 or
                // -1. Only a tie on the digits falls through to a whole-string comparison, so
                // "A-12" and "12" are then ordered by their full text.
                int _that = 0;
                
                if (_this > _that)
                {
                    return 1;
                }
                else if (_this < _that)
                {
                    return -1;
                }
                else
                {
                    return BookNumber.CompareTo(b.BookNumber);
                }
            }

            /// <summary>
            /// Leading zeros are stripped, so "007" and "7" tie. Comparing lengths first makes
            /// "100" greater than "99", although an ordinal comparison alone would put "100" first.
            /// </summary>
            private static int CompareDigits(string a, string b)
            {
                string x = new string(a.Where(char.IsDigit).ToArray()).TrimStart('0');
                string y = new string(b.Where(char.IsDigit).ToArray()).TrimStart('0');
                if (x.Length != y.Length)
                {
                    return x.Length.CompareTo(y.Length);
                }
                return string.CompareOrdinal(x, y);
            }
        }

        /// <summary>
        /// Distinct and Union use this equality through the default comparer, which picks up
        /// IEquatable, so the same town and street pair found by several farms is kept once.
        /// </summary>
        class TownAndStreet: IEquatable<TownAndStreet>
        {
            public string Town { get; set; }
            public string Street { get; set; }

            public bool Equals(TownAndStreet other)
            {
                return (Town.Equals(other.Town) && (Street.Equals(other.Street)));
            }
            public override int GetHashCode()
            {
                int hCode = Town == null? 0: Town.GetHashCode();
                // Town and street hashes are XORed, which matches Equals because equal pairs give
                // equal hashes.
                int hStreet = Street.GetHashCode();
                return hCode ^ hStreet;
            }
        }

        public override void Run()
        {
            // Cancelling the dialog returns before the wait form appears, so nothing is left to
            // close.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            WaitForm.Show("Сбор информации. Это займет некорое время...");

            IEnumerable<PKnigaBook> selectedBooks = _reportParameters.GetParameter<PKnigaBooksParameter>().SelectedBooks;

            // Получаем введенную дату
            DateTime date = _reportParameters.GetParameter<DateParameter>().Date;


            //Получили выбранные книги
            List<Data> Books = new List<Data>();

            foreach (PKnigaBook book in selectedBooks)
            {
                // GetBook is queried as a sequence. Farms whose address item is a street give the
                // parent's type short name and name as the town and the item's name as the street.
                var books = _pknigaBooksRepository.GetBook(book.Id);

                // формируем запрос по книге
                // но вцачале получим по этой книге улицы и населенные пункты чтобы выбрать населенные пункты текущие которые указаны в отчете
                var TownAndStreets_1 = books.Select(x => x.PKNIGA_FARMS).SelectMany(x => x.DefaultIfEmpty(), (x, r) => new { Farm = r }).Where(x => x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG)
                    .Select(x => new TownAndStreet { Town = x.Farm.ADDRESS.ADDRESS_ITEM.Parent.ADDRESS_ITEM_TYPE.ADDRESS_ITEM_TYPE_S_NAME + " " + x.Farm.ADDRESS.ADDRESS_ITEM.Parent.ADDRESS_ITEM_NAME, Street = x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_NAME }).Distinct().ToList();
                
                // Farms addressed directly to a settlement give that settlement as the town with
                // an empty street, and the empty street suppresses the ": streets" part below.
                var TownAndStreets_2 = _pknigaBooksRepository.GetBook(book.Id).Select(x => x.PKNIGA_FARMS).SelectMany(x => x.DefaultIfEmpty(), (x, r) => new { Farm = r }).Where(x => !x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG)
                    .Select(x => new TownAndStreet { Town = x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_TYPE.ADDRESS_ITEM_TYPE_S_NAME + " " + x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_NAME, Street = string.Empty }).Distinct().ToList();

                // Pairs are grouped by town, one line per town. For example, ("д
                // Ивановка","Лесная"), ("д Ивановка","Садовая") and ("с Петрово","") give " - д
                // Ивановка: Лесная, Садовая" and " - с Петрово" joined by CRLF.
                string streets = string.Join("\r\n", TownAndStreets_1.Union(TownAndStreets_2)
                    .GroupBy(x => x.Town).Select(x => new { town = " - " + x.Key, streets = string.Join(", ", x.Select(t => t.Street)) })
                    .Select(x => x.town + (!string.IsNullOrWhiteSpace(x.streets)? ": " + x.streets: string.Empty)));
 
                // FarmsCount comes from a separate repository call for each book, counting the
                // farms that GetOpenedFarms returns for the date entered in the dialog.
                Books.Add(new Data()
                {
                    BookNumber = book.Id,
                    CreateDate = book.CreateDate.HasValue ? book.CreateDate.Value.ToShortDateString() : null,
                    ToDate = book.ToDate.HasValue ? book.ToDate.Value.ToShortDateString() : null,
                    Streets = streets,
                    FarmsCount = _pknigaBooksRepository.GetOpenedFarms(date, book.Id).Count(),
                    Comment = book.Comment
                });
            }

            // The sort uses CompareTo above.
            Books.Sort();

            // The header carries the same date that was used to count open farms.
            var header = _reportRepository.CreateHeader("Список похозяйственных книг");
            header.Date = date;

            // The footer is built from the officers selected in the dialog.
            RegisterData(new { Header = header, Data = Books, Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers) });
            WaitForm.Close();
            ShowReport(ReportExportFormat.Rtf, true);
       }

        /// <summary>
        /// Builds a pair from an address item's parent and the item itself: the town is quoted and
        /// ends with a colon, and the street has a leading space and a trailing comma.
        /// </summary>
        TownAndStreet GetTownAndStreet(ADDRESS_ITEM ai)
        {
            if (ai.ADDRESS_ITEM_STREET_FLAG)
            {
                GetTownAndStreet(ai.Parent);
            }
            return new TownAndStreet()
            {
                Town = "\"" + ai.Parent.ADDRESS_ITEM_TYPE.ADDRESS_ITEM_TYPE_S_NAME + " " + ai.Parent.ADDRESS_ITEM_NAME + "\":",
                Street = " " + ai.ADDRESS_ITEM_NAME + ", "
            };
        }
    }
}
