/*
 * Book page listing the BOOK_FINES rate rows for the wizard's Year; its edit button opens the
 * BookFines book.
 */
using System.Data;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    /// <summary>
    /// Ставка пени на расчетный год (BOOK_FINES)
    /// </summary>
    public class wpBookFines : wpBook
    {
        public wpBookFines()
            : base("MP.Operations.Service.BookFines", "Справочник \"Пеня\"", "BookFines")
        {
        }

        protected override IDataReader SelectRows()
        {
            return Database.QueryReader(@"SELECT ""YEAR"" AS ""Год"", ""VALUE"" AS ""Пеня, %"" FROM BOOK_FINES WHERE ""YEAR"" = @year", new { year = Year });
        }
    }
}
