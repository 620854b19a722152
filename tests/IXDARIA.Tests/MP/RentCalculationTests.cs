using System;
using System.Collections.Generic;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;
using Xunit;

namespace IXDARIA.Tests.MP
{
    /// <summary>The rent of a plot reckoned by the first commit's engine as the rent wizard's working page does</summary>
    public class RentCalculationTests
    {
        [Fact]
        public void RentOfAPlotIsItsAreaTimesTheZonesCostAndCoefficientSpreadOverTheChargeDates()
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                foreach (string sql in new[]
                {
                    "INSERT INTO BOOK_LANDS_FUNCTIONS (ID_CODE, TITLE) VALUES ('9701000', 'Для ИЖС')",
                    "INSERT INTO BOOK_LANDS_ZONES (ID, TITLE) VALUES (97101, 'Зона')",
                    "INSERT INTO LANDS_CADASTRE_COSTS (ZONE_ID, FUNCTIONS_ID, \"YEAR\", CADASTRE_COST, SUMMARY_COEF, TAX_COEF) VALUES (97101, '9701000', 2025, 150, 2, 0.3)",
                    "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID) VALUES (97101, 7)",
                    "INSERT INTO LANDS_ITEM (ID, GID, ZONE_ID, FUNCTIONS_ID, SQUARE) VALUES (97101, 97101, 97101, '9701000', 1000)",
                    // rented from 1 April 2025: the period runs from the rent's start to the end of the year
                    "INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) VALUES (97101, 3, 97101, '2025-04-01')",
                    "INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, SHARE, FROM_FACE) VALUES (97101, 97101, 1, 0, '1/1', 0)",
                    "INSERT INTO BOOK_FINES (ID, \"YEAR\", \"VALUE\") VALUES (97101, 2025, 0.1)"
                })
                    db.ExecuteSQLNonQuery(sql);

                ArendPeriod period = new ArendPeriodLand(db, 97101, null);
                DateTime? begin, end;
                period.GetArendPeriodDates(97101, 2025, out begin, out end);
                period.BeginDate = begin.Value;
                period.EndDate = end.Value;
                period.Year = 2025;
                period.Scheme = ArendSchemeType.Quarterly;
                period.YearCost = period.GetYearCost(2025);
                period.PeriodCost = period.GetPeriodCost(period.BeginDate, period.EndDate, period.YearCost, 2025);
                period.Fine = period.GetFinePercentFromBook(2025);
                period.Create();
                period.Save();
                // the wizard's quarterly dates; the one before the rent's start is dropped
                period.CreatePeriodPays(ArendPeriod.GetArendChecks(new DateTime(2025, 2, 1), new DateTime(2026, 1, 1), ArendSchemeType.Quarterly));

                Assert.Equal(new DateTime(2025, 4, 1), period.BeginDate);
                Assert.Equal(3000d, period.YearCost);                     // 1000 m² × 150 × 2 / 100
                Assert.Equal(3000m, db.ExecuteSQLScalar("SELECT YEARCOST FROM MP_OPERATION_PAY_PERIODS WHERE OID = 97101 AND \"YEAR\" = 2025"));
                Assert.Equal(0.1m, db.ExecuteSQLScalar("SELECT FINE FROM MP_OPERATION_PAY_PERIODS WHERE OID = 97101"));
                // 275 of 365 days: 2260.27, four charges (May, August, November, January) of 565.07
                var charges = new List<decimal>();
                using (var r = db.ExecuteSQL("SELECT \"SUM\" FROM VW_AREND_PAYS_BY_OPERATION WHERE OPERATION_ID = 97101 AND PAY_TYPE = 1 ORDER BY PAY_DATE"))
                    while (r.Read())
                        charges.Add(r.GetDecimal(0));
                Assert.Equal(new[] { 565.07m, 565.07m, 565.07m, 565.07m }, charges);
                db.Rollback();
            }
        }
    }
}
