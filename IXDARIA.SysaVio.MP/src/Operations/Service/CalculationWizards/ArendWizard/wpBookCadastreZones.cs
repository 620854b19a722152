/*
 * Book page for cadastre cost zones: lists each zone's cost and coefficient for the wizard's Year,
 * with the land-use title, and edits the CadastreCostAndZones book.
 */
using System.Data;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    /// <summary>
    /// Кадастровая стоимость по зонам и видам использования на расчетный год
    /// </summary>
    public class wpBookCadastreZones : wpBook
    {
        public wpBookCadastreZones()
            : base("MP.Operations.Service.BookCadatreZones", "Стоимостные зоны", "CadastreCostAndZones")
        {
        }

        protected override IDataReader SelectRows()
        {
            // The LEFT JOIN keeps cost rows whose use code has no title; they show an empty use
            // column.
            return Database.QueryReader(@"SELECT c.ZONE_ID AS ""Зона"", f.TITLE AS ""Использование"",
                c.CADASTRE_COST AS ""Кадастр. стоим."", c.SUMMARY_COEF AS ""Коэффициент""
              FROM LANDS_CADASTRE_COSTS c LEFT JOIN BOOK_LANDS_FUNCTIONS f ON f.ID_CODE = c.FUNCTIONS_ID
              WHERE c.""YEAR"" = @year ORDER BY c.ZONE_ID, f.TITLE", new { year = Year });
        }
    }
}
