/*
 * Checks rent and land tax figures for plots. A shared one-time fixture, which is committed, holds
 * two zones of one permitted use, one priced for this year and one for next year, and two plots
 * let to citizens. The rent card, the rent wizard (run for citizens and then for a legal person)
 * and the tax forecast report all read that fixture. The card test works inside a transaction it
 * rolls back; the wizard tests let the wizard commit and then read MP_OPERATION_PAY_PERIODS over a
 * new connection. The last test builds its own plot and calls ArendPeriodLand step by step. Every
 * expected year cost fits area × cadastral cost × SUMMARY_COEF / 100.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.WizardEngine;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;
using IXDARIA.SysaVio.MP.Operations.Cards.Arend;
using IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms;
using IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard;
using IXDARIA.Tests.Reports;
using Xunit;

namespace IXDARIA.Tests.MP
{
    /// <summary>
    /// The rent of plots: a year made in the rent card, the rent wizard's pay periods, the land tax forecast, and the rent
    /// reckoned by the first commit's engine as the rent wizard's working page does
    /// </summary>
    public class RentCalculationTests
    {
        /// <summary>
        /// Taken from today once per process, so the fixture's costs, fines and rent starts follow
        /// the calendar year and the expected figures stay valid in any year.
        /// </summary>
        private static readonly int Year = DateTime.Today.Year;

        /// <summary>
        /// Two plots of Ивановка in the permitted use a user adds, each in a cost zone (the first with this year's cost, the
        /// second with next year's), both let to citizens since 1 January
        /// </summary>
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            // The inserts are committed and never removed, which is why they sit behind a static
            // Lazy and run once per process instead of once per test.
            SystemManager.Init(TestProgram.Container);
            // Zone 97201 is priced only for Year and zone 97202 only for Year + 1, so a next-year
            // calculation finds a cost for the second plot and none for the first.
            TestDatabase.Execute("INSERT INTO BOOK_LANDS_FUNCTIONS (ID_CODE, TITLE) VALUES ('9702000', 'Для ИЖС')",
                "INSERT INTO BOOK_LANDS_ZONES (ID, TITLE) VALUES (97201, 'Зона 97201')",
                "INSERT INTO BOOK_LANDS_ZONES (ID, TITLE) VALUES (97202, 'Зона 97202')",
                $"INSERT INTO LANDS_CADASTRE_COSTS (ZONE_ID, FUNCTIONS_ID, \"YEAR\", CADASTRE_COST, SUMMARY_COEF, TAX_COEF) VALUES (97201, '9702000', {Year}, 150, 2, 0.3)",
                $"INSERT INTO LANDS_CADASTRE_COSTS (ZONE_ID, FUNCTIONS_ID, \"YEAR\", CADASTRE_COST, SUMMARY_COEF, TAX_COEF) VALUES (97202, '9702000', {Year + 1}, 100, 1, 0.3)",
                $"INSERT INTO BOOK_FINES (ID, \"YEAR\", \"VALUE\") VALUES (97201, {Year + 1}, 0.1)",
                "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID, HASH_CODE) VALUES (97201, '9', 6, 'R97201')",
                "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID) VALUES (97201, 7)",
                "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID) VALUES (97202, 7)",
                "INSERT INTO LANDS_ITEM (ID, GID, ZONE_ID, FUNCTIONS_ID, SQUARE, ADDRESS_ID) VALUES (97201, 97201, 97201, '9702000', 1000, 97201)",
                "INSERT INTO LANDS_ITEM (ID, GID, ZONE_ID, FUNCTIONS_ID, SQUARE, ADDRESS_ID) VALUES (97202, 97202, 97202, '9702000', 600, 97201)",
                $"INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) SELECT ID, 3, ID, '{Year}-01-01' FROM MP_GENERAL WHERE ID IN (97201, 97202)",
                "INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, SHARE, FROM_FACE) SELECT ID, ID, ID, 0, '1/1', 0 FROM MP_OPERATION WHERE ID IN (97201, 97202)");
            return true;
        });

        [Fact]
        public void RentCardMakesTheYearWithTheQuarterlySchemeOfItsList()
        {
            Assert.True(ready.Value);
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                // fmEditPeriod works on operation 97201 through the test's transaction, so the
                // year it makes can be queried below and disappears on rollback.
                var form = new fmEditPeriod(db, 97201);
                // answered as a Russian user: its OK, the sums in the Russian format
                ReportTests.Answering(() => form.Run());
                Assert.Equal(2, db.ExecuteSQLScalar($"SELECT SCHEME FROM MP_OPERATION_PAY_PERIODS WHERE OID = 97201 AND \"YEAR\" = {Year}"));
                // 1000 m² × 150 × 2 / 100 = 3000, from zone 97201's cost for Year.
                Assert.Equal(3000m, db.ExecuteSQLScalar($"SELECT YEARCOST FROM MP_OPERATION_PAY_PERIODS WHERE OID = 97201 AND \"YEAR\" = {Year}"));
                // the rent card lists the year's charges by their type's name
                using (var card = new fmGeneral { ComponentContainer = new ComponentContainer { Database = db } })
                {
                    card.InitComponent(97201);
                    card.Show();
                    Assert.Equal("Начисление", ((DataGridView)TestForms.Field(card, "dgv")).Rows[0].Cells["pAYTYPEDataGridViewTextBoxColumn"].FormattedValue);
                }
                // The rollback removes this year's pay period. The Lazy fixture rows were
                // committed outside this transaction and stay.
                db.Rollback();
            }
        }

        [Fact]
        public void RentWizardMakesNextYearsPayPeriodsOfTheSettlementsRentPlots()
        {
            Assert.True(ready.Value);
            var wizard = SystemManager.Instance.GetModule("MP.Operations.Service.ArendWizard");
            wizard.Parameters["AddressItem"] = new AddressItem { ID = 3 };
            // Every page gets Next with its default choices. The wizard commits its own work, so a
            // new connection reads the result below.
            ObjectCardTests.Answering("WizardEngine", f => ((WizardEngine)f).Next(), () => wizard.Run());
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                // Plot 97202 at zone 97202's next-year cost: 600 m² × 100 × 1 / 100 = 600.
                Assert.Equal(600m, db.ExecuteSQLScalar($"SELECT YEARCOST FROM MP_OPERATION_PAY_PERIODS WHERE OID = 97202 AND \"YEAR\" = {Year + 1}"));
            }
        }

        [Fact]
        public void RentWizardListsAPlotLetToALegalPersonUnderLegalPersonsAndMakesItsPayPeriods()
        {
            Assert.True(ready.Value);
            // let as the rent card lets it: the lessor's row first (PID 0, FROM_FACE 1), then the tenant's
            TestDatabase.Execute("INSERT INTO ORGS_LIST (ORG_ID, ORG_NAME) VALUES (97203, 'ООО Арендатор')",
                "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID) VALUES (97203, 7)",
                "INSERT INTO LANDS_ITEM (ID, GID, ZONE_ID, FUNCTIONS_ID, SQUARE, ADDRESS_ID) VALUES (97203, 97203, 97202, '9702000', 800, 97201)",
                $"INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) VALUES (97203, 3, 97203, '{Year}-01-01')",
                "INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, FROM_FACE) VALUES (97203, 97203, 0, 0, 1)",
                "INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, SHARE, FROM_FACE) VALUES (97204, 97203, 97203, 1, '1/1', 0)");
            var wizard = SystemManager.Instance.GetModule("MP.Operations.Service.ArendWizard");
            wizard.Parameters["AddressItem"] = new AddressItem { ID = 3 };
            var tenants = new List<string>();
            // The answer runs on each tick while the wizard is open, so it acts on whichever page
            // is current at that tick.
            ObjectCardTests.Answering("WizardEngine", f =>
            {
                var engine = (WizardEngine)f;
                // The assert below expects only the legal person's plot, so this owner choice is
                // what keeps the citizens' plots 97201 and 97202 out of the list.
                if (engine.CurrentPage is wpArendParameters)
                    ((ComboBox)TestForms.Field(engine.CurrentPage, "cboxOwner")).SelectedIndex = 2;   // «Юридические лица»
                // Tenants are read from the «Арендаторы» column of the plots page's grid; an empty
                // grid adds nothing.
                if (engine.CurrentPage is wpLandsList)
                    foreach (DataGridViewRow row in ((DataGridView)TestForms.Field(engine.CurrentPage, "dgv")).Rows)
                        tenants.Add(row.Cells["Арендаторы"].Value.ToString());
                // an empty plots page refuses «Далее» with a message: the wizard is closed instead
                if (engine.CurrentPage is wpLandsList && tenants.Count == 0)
                    engine.Close();
                else
                    engine.Next();
            }, () => wizard.Run());
            // Exactly one name is expected: a citizen's plot listed here, or the same grid read on
            // two ticks, would fail this.
            Assert.Equal(new[] { "ООО Арендатор" }, tenants);
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                // 800 m² at next year's 100 a m²
                Assert.Equal(800m, db.ExecuteSQLScalar($"SELECT YEARCOST FROM MP_OPERATION_PAY_PERIODS WHERE OID = 97203 AND \"YEAR\" = {Year + 1}"));
            }
        }

        [Fact]
        public void LandTaxForecastShowsTheTaxOfTheZonesPermittedUse()
        {
            Assert.True(ready.Value);
            // The expected row shows 1 plot, 1000 m², a cost of 150 and a rate of 0,3 with a comma
            // decimal separator; 1000 × 150 = 150000, and 150000 × 0.3 / 100 = 450.
            var text = ReportTests.Run("Земли.Ведомости.Прогноз налога по земле", ("okato", "99201804000"), ("AddressItemID", "3"));
            // 1000 m² at 150 a m², 0.3 % of it
            Assert.Contains("Зона 97201 | 9702000 Для ИЖС | 1 | 1000 | 150 | 0,3 | 150000 | 450", text);
        }

        [Fact]
        public void RentOfAPlotIsItsAreaTimesTheZonesCostAndCoefficientSpreadOverTheChargeDates()
        {
            // This test uses no shared fixture. Its rows have their own IDs and a fixed year, and
            // they go into a transaction that is rolled back, so the result does not depend on
            // today's date.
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

                // The steps below run in this order because each one feeds the next: dates, then
                // year cost, then period cost, fine, and the saved row before its pay dates.
                ArendPeriod period = new ArendPeriodLand(db, 97101, null);
                DateTime? begin, end;
                // Both ends come back nullable, and .Value throws if either is missing.
                period.GetArendPeriodDates(97101, 2025, out begin, out end);
                period.BeginDate = begin.Value;
                period.EndDate = end.Value;
                period.Year = 2025;
                period.Scheme = ArendSchemeType.Quarterly;
                // YearCost has to be set first, because GetPeriodCost takes it as an argument; the
                // period then gets only the share of the year it covers.
                period.YearCost = period.GetYearCost(2025);
                period.PeriodCost = period.GetPeriodCost(period.BeginDate, period.EndDate, period.YearCost, 2025);
                // The fine comes from BOOK_FINES for the year, 0.1 here.
                period.Fine = period.GetFinePercentFromBook(2025);
                period.Create();
                period.Save();
                // the wizard's quarterly dates; the one before the rent's start is dropped
                period.CreatePeriodPays(ArendPeriod.GetArendChecks(new DateTime(2025, 2, 1), new DateTime(2026, 1, 1), ArendSchemeType.Quarterly));

                // The begin date is the operation's BEGIN_DATE, not the first day of the year, and
                // that is what shortens PeriodCost.
                Assert.Equal(new DateTime(2025, 4, 1), period.BeginDate);
                Assert.Equal(3000d, period.YearCost);                     // 1000 m² × 150 × 2 / 100
                Assert.Equal(3000m, db.ExecuteSQLScalar("SELECT YEARCOST FROM MP_OPERATION_PAY_PERIODS WHERE OID = 97101 AND \"YEAR\" = 2025"));
                Assert.Equal(0.1m, db.ExecuteSQLScalar("SELECT FINE FROM MP_OPERATION_PAY_PERIODS WHERE OID = 97101"));
                // 275 of 365 days: 2260.27, four charges (May, August, November, January) of 565.07
                var charges = new List<decimal>();
                // Only PAY_TYPE 1 rows for this operation are read from the view, in order of
                // their date.
                using (var r = db.ExecuteSQL("SELECT \"SUM\" FROM VW_AREND_PAYS_BY_OPERATION WHERE OPERATION_ID = 97101 AND PAY_TYPE = 1 ORDER BY PAY_DATE"))
                    while (r.Read())
                        charges.Add(r.GetDecimal(0));
                // 2260.27 / 4 = 565.0675, rounded to 565.07, so the four charges add up to
                // 2260.28, one cent above the period cost.
                Assert.Equal(new[] { 565.07m, 565.07m, 565.07m, 565.07m }, charges);
                // The rollback removes this test's plot, costs and periods, so no row of it is
                // left behind.
                db.Rollback();
            }
        }
    }
}
