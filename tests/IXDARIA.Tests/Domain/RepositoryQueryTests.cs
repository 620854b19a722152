/*
 * Seeds address items, addresses, a book, farm types, farms and shifts under OKATO 97901 once,
 * through the shared `farms` value. Each test then builds a context with
 * `RmoContextTests.CreateContext` and runs a LINQ query shape through a repository. Filters,
 * joins, projections, grouping, set operations and date and string functions are checked against
 * rows whose outcome can be traced by hand. Person and chief rows are inserted by the tests that
 * use them, with fixed ids.
 */
using System;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using Xunit;

namespace IXDARIA.Tests.Domain
{
    /// <summary>
    /// Runs the query shapes the Firebird EF provider supports through the program's repositories
    /// over rows under OKATO 97901 (ids 97xxx), which no other test uses.
    /// </summary>
    public class RepositoryQueryTests
    {
        /// <summary>
        /// The towns' codes 97901000001 and 97901000002 are found under this value by GetTowns and
        /// GetByOkato.
        /// </summary>
        private const string Okato = "97901000000";
        /// <summary>
        /// Worked example: farm 97032's shift on 2019-01-01 falls before this date and 97033's on
        /// 2021-01-01 after it, so GetOpened returns 97031 and 97033.
        /// </summary>
        private static readonly DateTime OnDate = new DateTime(2020, 6, 1);
        private static readonly Lazy<bool> farms = new Lazy<bool>(SeedFarms);

        private static void Exec(string sql, params object[] values)
        {
            using (var connection = new FbConnection(TestDatabase.ConnectionString))
            using (var command = new FbCommand(sql, connection))
            {
                connection.Open();
                for (var i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        // Two towns and a street; farms 97031 and 97032 in Берёзовка, 97033 in Ясенево; 97032 closed
        // in 2019, 97033 closes in 2021.
        private static bool SeedFarms()
        {
            Exec("INSERT INTO ADDRESS_ITEM_TYPE VALUES (97001, @p0, @p1, 0, '97')", "село", "с.");
            // @p3 fills both the OKATO and the code column with the same value.
            const string item = "INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG, ADDRESS_ITEM_VISIBLE) VALUES (@p0, @p1, @p2, 97001, @p3, @p3, @p4, 1)";
            Exec(item, 97011, null, "Ясенево", "97901000002", 0);
            Exec(item, 97012, null, "Берёзовка", "97901000001", 0);
            Exec(item, 97013, 97012, "Лесная", "97901000003", 1);
            // the street of the seed's street type (ул.), as the address book makes it
            Exec("UPDATE ADDRESS_ITEM SET ADDRESS_ITEM_TYPE_ID = 6 WHERE ADDRESS_ITEM_ID = 97013");
            // Address 97021 is in Берёзовка (farms 97031 and 97032), 97022 in Ясенево (farm
            // 97033).
            Exec("INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID) VALUES (97021, 97012)");
            Exec("INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID) VALUES (97022, 97011)");
            Exec("INSERT INTO PKNIGA_BOOKS (ID, COMMENT) VALUES ('T97', @p0)", "Книга 97");
            Exec("INSERT INTO BOOK_FARM_TYPE VALUES (97101, @p0)", "Частное");
            Exec("INSERT INTO BOOK_FARM_TYPE VALUES (97102, @p0)", "Фермерское");
            const string farm = "INSERT INTO PKNIGA_FARMS (ID, BOOK_ID, ADDRESS_ID, FARM_TYPE_ID, BOOK_PAGE) VALUES (@p0, 'T97', @p1, @p2, @p3)";
            // Pages 3, 4 and 10 drive the later filters and sums: type 97101 gets 2 farms with 3 +
            // 4 = 7 pages, type 97102 one farm with 10.
            Exec(farm, 97031, 97021, 97101, 3);
            Exec(farm, 97032, 97021, 97101, 4);
            Exec(farm, 97033, 97022, 97102, 10);
            const string shift = "INSERT INTO PKNIGA_FARM_SHIFTS (ID, FARM_ID, SHIFT_TYPE_ID, SHIFT_DATE) VALUES (@p0, @p1, @p2, @p3)";
            Exec(shift, 97041, 97032, 2, new DateTime(2019, 1, 1));
            Exec(shift, 97042, 97033, 5, new DateTime(2021, 1, 1));
            return true;
        }

        [Fact]
        public void FiltersCompareLikeAndInList()
        {
            Assert.True(farms.Value);
            using (var context = RmoContextTests.CreateContext())
            {
                var towns = new AddressItemsRepository(context).GetTowns(Okato);
                // The names are sorted after ToList, in memory, so the check does not rest on the
                // database's collation.
                Assert.Equal(new[] { "Берёзовка", "Ясенево" }, towns.Select(x => x.ADDRESS_ITEM_NAME).ToList().OrderBy(x => x));
                // String.Contains on a column is run by the provider; only Ясенево contains "сен".
                Assert.Equal(97011, towns.Single(x => x.ADDRESS_ITEM_NAME.Contains("сен")).ADDRESS_ITEM_ID);

                var ids = new[] { 97031, 97033 };
                // Worked example: pages above 3 and up to 10 leave 97032 (4) and 97033 (10), and
                // the id list keeps only 97033.
                var found = new FarmsRepository(context).GetByOkato(Okato).Where(f => f.BOOK_PAGE > 3 && f.BOOK_PAGE <= 10 && ids.Contains(f.ID));
                Assert.Equal(new[] { 97033 }, found.Select(f => f.ID).ToList());
            }
        }

        [Fact]
        public void LeftJoinsAndProjections()
        {
            Assert.True(farms.Value);
            Exec("INSERT INTO BOOK_OFICIAL_SPECIALITY VALUES (97201, @p0)", "Глава");
            Exec("INSERT INTO REGION_CHIEF (ID, NAME, OFFICIAL_SPECIALITY_ID, BASED_ON) VALUES (97211, @p0, 97201, @p1)", "Петров", "Устав");
            // This chief has no post and no basis, so the left joins below yield null for both.
            Exec("INSERT INTO REGION_CHIEF (ID, NAME) VALUES (97212, @p0)", "Сидоров");
            Assert.NotNull(TestProgram.Container); // the program initializes AutoMapper with its profiles
            using (var context = RmoContextTests.CreateContext())
            {
                var repository = new FarmsRepository(context);
                // Farm 97032 is left out because its shift falls before OnDate.
                Assert.Equal(new[] { 97031, 97033 }, repository.GetOpened(Okato, OnDate).ToList().Select(f => f.ID).OrderBy(x => x));

                var rows = repository.GetByOkato(Okato)
                    .Select(f => new { f.ID, Town = f.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_NAME, Type = f.BOOK_FARM_TYPE.TITLE, Book = f.PKNIGA_BOOKS.COMMENT, Shifts = f.PKNIGA_FARM_SHIFTS.Count() })
                    .OrderBy(x => x.ID).ToList();
                // Shift counts for farms 97031, 97032 and 97033 in id order.
                Assert.Equal(new[] { 0, 1, 1 }, rows.Select(x => x.Shifts));
                Assert.Equal(new { ID = 97033, Town = "Ясенево", Type = "Фермерское", Book = "Книга 97", Shifts = 1 }, rows[2]);

                var reports = new ReportRepository(new SetAdministration(), context);
                var officiers = reports.GetAdministrationOfficiers().Where(x => x.Id >= 97211).OrderBy(x => x.Id).ToList();
                Assert.Equal(new[] { "Глава", null }, officiers.Select(x => x.Post));
                Assert.Equal(new[] { "Устав", null }, officiers.Select(x => x.BasedOn));
                Assert.Equal("Книга 97", reports.GetPKnigaBooks().Single(x => x.Id == "T97").Comment);
            }
        }

        [Fact]
        public void APersonWhoTurns60OnTheDateIsNotOlderThan60()
        {
            // Worked example: born 1960-06-01, the person is exactly 60 on 2020-06-01, so older
            // than 59 holds and older than 60 does not.
            Exec("INSERT INTO PERSONS (ID, SURNAME, NAME, BIRTHDATE) VALUES (97304, @p0, @p1, '1960-06-01')", "Сидоров", "Павел");
            using (var context = RmoContextTests.CreateContext())
            {
                var person = new PersonsRepository(context).All().Where(p => p.ID == 97304);
                Assert.Equal(1, person.Count(PersonAgeSpecifications.AgeGreaterThan(59, OnDate)));
                Assert.Equal(0, person.Count(PersonAgeSpecifications.AgeGreaterThan(60, OnDate)));
            }
        }

        [Fact]
        public void AFarmWithAShiftThatDoesNotCloseItStaysOpen()
        {
            Assert.True(farms.Value);
            // farm 97034 in Сосновка (OKATO 97903) was split in 2019 and stays open
            Exec("INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG, ADDRESS_ITEM_VISIBLE) VALUES (97014, @p0, 97001, '97903000001', '97903000001', 0, 1)", "Сосновка");
            Exec("INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID) VALUES (97023, 97014)");
            Exec("INSERT INTO PKNIGA_FARMS (ID, BOOK_ID, ADDRESS_ID, FARM_TYPE_ID, BOOK_PAGE) VALUES (97034, 'T97', 97023, 97101, 11)");
            // Shift type 3 differs from the types seeded on the closed farms.
            Exec("INSERT INTO PKNIGA_FARM_SHIFTS (ID, FARM_ID, SHIFT_TYPE_ID, SHIFT_DATE) VALUES (97043, 97034, 3, '2019-03-01')");
            using (var context = RmoContextTests.CreateContext())
            {
                // Only farm 97034 lies under this OKATO, so GetOpened must return it and nothing
                // else.
                Assert.Equal(new[] { 97034 }, new FarmsRepository(context).GetOpened("97903000000", OnDate).Select(f => f.ID).ToList());
            }
        }

        [Fact]
        public void GroupByDistinctUnionAndFirst()
        {
            Assert.True(farms.Value);
            using (var context = RmoContextTests.CreateContext())
            {
                var repository = new FarmsRepository(context);
                var groups = repository.GetByOkato(Okato)
                    .GroupBy(f => f.FARM_TYPE_ID)
                    .Select(g => new { g.Key, Count = g.Count(), Pages = g.Sum(f => f.BOOK_PAGE) })
                    .OrderBy(g => g.Key).ToList();
                // Keys read type:count:pages, 97101 with two farms and 3 + 4 pages, 97102 with one
                // and 10.
                Assert.Equal(new[] { "97101:2:7", "97102:1:10" }, groups.Select(g => g.Key + ":" + g.Count + ":" + g.Pages));
                // The three farms use two addresses, 97021 twice and 97022 once.
                Assert.Equal(2, repository.GetByOkato(Okato).Select(f => f.ADDRESS_ID).Distinct().Count());

                // The page-3 filter gives 97031 and the opened farms give 97031 and 97033; Union
                // drops the repeated 97031.
                var union = repository.GetByOkato(Okato).Where(f => f.BOOK_PAGE == 3).Union(repository.GetOpened(Okato, OnDate));
                Assert.Equal(new[] { 97031, 97033 }, union.Select(f => f.ID).OrderBy(x => x).ToList());

                var towns = new AddressItemsRepository(context).GetTowns(Okato);
                Assert.Equal("Берёзовка", towns.OrderBy(x => x.ADDRESS_ITEM_NAME).Select(x => x.ADDRESS_ITEM_NAME).FirstOrDefault());
                // OrderByDescending with Take(1) is checked separately from FirstOrDefault.
                Assert.Equal("Ясенево", towns.OrderByDescending(x => x.ADDRESS_ITEM_NAME).Take(1).Single().ADDRESS_ITEM_NAME);
            }
        }

        [Fact]
        public void DatePartsAndStringFunctions()
        {
            const string person = "INSERT INTO PERSONS (ID, SURNAME, NAME, BIRTHDATE, MILITARY_ID) VALUES (@p0, @p1, @p2, @p3, @p4)";
            // The surname keeps its spaces on purpose: Trim must remove them in the filter while
            // Length counts them, 2 + 6 + 1 = 9.
            Exec(person, 97301, "  Иванов ", "Иван", new DateTime(1990, 6, 1), 21);
            Exec(person, 97302, "Петров", "Пётр", new DateTime(1990, 6, 2), null);
            Exec(person, 97303, "ИВАНОВА", "Анна", new DateTime(1989, 12, 31), 2);
            var ids = new[] { 97301, 97302, 97303 };
            using (var context = RmoContextTests.CreateContext())
            {
                var persons = new PersonsRepository(context).All().Where(p => ids.Contains(p.ID));
                // Worked example: 97301 (1990-06-01) turns 30 on OnDate, 97302 (1990-06-02) is
                // still 29, and 97303 (1989-12-31) is 30.
                Assert.Equal(new[] { 97301, 97303 }, persons.Where(PersonAgeSpecifications.AgeEquals(30, OnDate)).Select(p => p.ID).OrderBy(x => x).ToList());
                Assert.Equal(new[] { 1990, 1990, 1989 }, persons.OrderBy(p => p.ID).Select(p => p.BIRTHDATE.Value.Year).ToList());

                // Lowercasing lets ИВАНОВА match; MILITARY_ID 21 and 2 start with "2", while 97302
                // has no id and another surname.
                var names = persons.Where(p => p.SURNAME.Trim().ToLower().StartsWith("иванов") && p.MILITARY_ID.ToString().StartsWith("2"))
                    .Select(p => p.NAME + " " + p.SURNAME.Trim() + ":" + p.SURNAME.Length);
                Assert.Equal(new[] { "Анна ИВАНОВА:7", "Иван Иванов:9" }, names.OrderBy(x => x).ToList());
            }
        }
    }
}
