/*
 * Runs household certificate, extract and form reports against the one farm that Household builds
 * on first use, and checks that the returned text contains the expected lines, with table cells
 * separated by " | ". Run passes the parameters the card menu passes and defaults the person to
 * the farm's head. Some tests set ReportTests.Fill, a hook that edits the report dialog's controls
 * through reflection before the report reads them, and clear it in a finally block so no later
 * test inherits it. Two tests skip Run: one builds a second farm of its own, the other passes a
 * title sheet's parameters directly.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace IXDARIA.Tests.Reports
{
    /// <summary>
    /// The household certificates, extracts and forms of the farm and person cards (ПХК.Справки) and the hidden reports
    /// they run (ПХК.СкрытыеОтчеты), on the farm the program's own code made (Household): one report of each group that
    /// shares a procedure or a dialog, run as the card's menu runs it (PersonID, FarmID, ToWord).
    /// </summary>
    public class CertificateTests
    {
        /// <summary>
        /// Builds the parameter list as PersonID, FarmID, ToWord and then any extra pairs, in that
        /// order. A null person falls back to HeadId, so only person-card reports need to name
        /// someone. Reading Household.Farm here creates the shared farm on the first call.
        /// </summary>
        private static string Run(string id, int? person = null, params (string name, object value)[] more)
        {
            var h = Household.Farm;
            var parameters = new List<(string, object)> { ("PersonID", person ?? h.HeadId), ("FarmID", h.FarmId), ("ToWord", true) };
            parameters.AddRange(more);
            return ReportTests.Run(id, parameters.ToArray());
        }

        /// <summary>Runs a certificate whose dialog's list the user fills with each one's relation to the applicant</summary>
        private static string RunRelated(string id, int person, Func<System.Data.DataRow, string> relation)
        {
            // The hook looks for the dialog's public dsFamily field. A dialog without one, or with
            // a value that is not a DataSet, is left untouched, so the same hook is harmless for
            // reports without a family list.
            ReportTests.Fill = f =>
            {
                if (f.GetType().GetField("dsFamily")?.GetValue(f) is System.Data.DataSet family)
                    foreach (System.Data.DataRow row in family.Tables["Family"].Rows)
                        row["FAMILYRELATION"] = relation(row);
            };
            try
            {
                return Run(id, person);
            }
            finally
            {
                // Cleared even when the report throws, because Fill is static and would otherwise
                // act on the next test's dialog.
                ReportTests.Fill = null;
            }
        }

        [Fact]
        public void FamilyTableListsTheMembersWithTheirRegistration()
        {
            // the applicant is the son, made on the resident wizard's first page: registered at the farm's address, as the
            // dialog requires of the applicant
            var text = RunRelated("ПХК.Справки.Справки.Справка о составе семьи (таблица)", Household.Farm.SonId,
                row => row["FIO"].ToString() == "Соколова Нина Павловна" ? "Мать" : "");
            // The son is the applicant, so the delegate gives his mother, the head's wife, the
            // relation Мать and leaves every other row blank.
            Assert.Contains("ЛС-305", text);
            Assert.Contains("Соколов Олег Андреевич |  по адресу: обл. Северная, р-н Заречный, с/п Ивановское, с. Ивановка, ул. Садовая, д. 12", text);
            // The second relation, Жена, is her relation_id from Move, which differs from the Мать
            // typed in the dialog; 15.02.1991 is her registration date.
            Assert.Contains("Соколова Нина Павловна |  | 30.09.1964 | Мать | Жена |  | 15.02.1991 | по месту жительства", text);
            // The head's mother has a death date, 10.03.2022, and the family table does not list
            // her.
            Assert.DoesNotContain("Соколова Мария Петровна", text);
        }

        [Fact]
        public void CattleCertificatePrintsTheQuartersCattleAndWhereTheOwnerLives()
        {
            var text = Run("ПХК.Справки.Справки.Справка о наличии скота");
            // Household saves 3 of kind 01001 and 7 of kind 02005 in every quarter of the current
            // year, so any quarter the report picks shows these counts.
            Assert.Contains("Коровы | 3", text);
            Assert.Contains("Молодняк на выращивании и откорме | 7", text);
            // 04.05.1990 is the head's registration date, set directly on his unarchived
            // person_registration row after Move.
            Assert.Contains("зарегистрирован(а) по месту жительства с 04.05.1990 и проживает по адресу", text);
        }

        [Fact]
        public void PetitionDescribesTheHousehold()
        {
            var text = Run("ПХК.Справки.Ходатайства.Ходатайство");
            // The figures come from the house's MP_BUILDINGS row (SQUARE 64.5, ROOM_COUNT 3) and
            // the plot's LANDS_ITEM row (cadastre and 1500).
            Assert.Contains("Жилой дом общей площадью 64,5 кв.м, комнат: 3; земельный участок 22:01:010203:45 площадью 1500 кв.м | 3", text);
        }

        [Fact]
        public void ActDescribesTheDwellingAndTheFamily()
        {
            var text = Run("ПХК.Справки.Акты.Акт обследования условий жизни семьи");
            Assert.Contains("Водопровод, Центральное отопление", text);
            Assert.Contains("Соколов Олег Андреевич | 01.06.2010 г.р. | Сын | Сын | несовершеннолетний(яя)", text);
            Assert.Contains("Коровы - 3", text);
        }

        [Fact]
        public void CreditExtractFillsTheStandardCattleFormAndTheDwellingsRight()
        {
            var text = Run("ПХК.Справки.Выписки.Выписка из ПК (кредит 3)");
            Assert.Contains("1.  Крупный рогатый скот-всего |  |  | 3 | 3", text);
            // 01.03.2005 is the BEGIN_DATE that Own writes for every ownership operation, with
            // share '1'.
            Assert.Contains("право собственности, доля 1, с 01.03.2005, Соколов Андрей Ильич", text);
            Assert.Contains("Кирпич", text);
        }

        [Fact]
        public void FederalExtractPrintsPlotsCattleAndVehicles()
        {
            var text = Run("ПХК.Справки.Выписки.Выписка из ПХК (по образцу федеральной программы)");
            Assert.Contains("Приусадебный участок | 22:01:010203:45", text);
            // The car's row holds TITLE ВАЗ-2107 and BOOK_CARS_ID 010002; the trailing 1 is a cell
            // the report prints.
            Assert.Contains("Соколов Андрей Ильич | ВАЗ ВАЗ-2107 | 1", text);
            Assert.Contains("Коровы | 3", text);
        }

        [Fact]
        public void LandRightExtractNamesThePlotItsRightAndDocument()
        {
            var text = Run("ПХК.Справки.Выписки.Выписка из ПК (о правах на землю)");
            Assert.Contains("Приусадебный участок | 22:01:010203:45 | 1500", text);
            // 22-АБ 123455 is the plot's document number; the house's document, checked elsewhere,
            // is 22-АБ 123456.
            Assert.Contains("Право собственности | 1 | 01.03.2005 | Свидетельство о государственной регистрации права № 22-АБ 123455", text);
        }

        [Fact]
        public void RegistrationCardHoldsThePersonHisRegistrationAndDocuments()
        {
            var text = Run("ПХК.Справки.Формы паспортного стола.Карточка регистрации (Форма 9)");
            // The head was born 12.04.1961, hence the month name мая is not his birth month but
            // comes from another date the card prints, such as his registration on 04.05.1990.
            Assert.Contains("мая | Соколов | Андрей | Ильич", text);
            Assert.Contains("Паспорт гражданина РФ | 01 05 | 612345", text);
        }

        [Fact]
        public void ArrivalSlipNamesTheChosenReason()
        {
            var text = Run("ПХК.Справки.Формы паспортного стола.Адресный листок прибытия (Форма 2)");
            Assert.Contains("Орлова Е. В. | Администрация Ивановского сельсовета", text);
            // Достижение 20 лет is row 1 of BOOK_DOCUMENT_CHANGE, which Household inserts as a
            // reference book.
            Assert.Contains("смена документа | Достижение 20 лет", text);
        }

        [Fact]
        public void RoundSheetPrintsMembersPlotsDwellingAndCattle()
        {
            var text = Run("ПХК.Справки.Обходные листы.Обходной лист");
            Assert.Contains("Соколова Нина Павловна | 30.09.1964 | жен. | Жена", text);
            Assert.Contains("Приусадебный участок | 22:01:010203:45 | 1500", text);
            Assert.Contains("Коровы | 01001 | 3", text);
        }

        [Fact]
        public void MinistrySheetPrintsTheListsOfItsData()
        {
            var text = Run("ПХК.Справки.Обходные листы.Обходной лист (Минсельхоз)");
            Assert.Contains("Соколов Андрей Ильич | Записан первым | Мужской", text);
            Assert.Contains("Коровы |  |  |  |  | 3", text);
            Assert.Contains("Жилой дом | 1978 | Кирпич | Шифер", text);
        }

        [Fact]
        public void MinistrySheetCountsTheSownAreaOfEachPlotOnce()
        {
            // a farm with two plots sown with potatoes; the sowing on the second was archived long ago
            int farm;
            using (var db = new IXDARIA.Core.Database.FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                // A separate farm, ЛС-306, with its own id from the generator, so the shared
                // farm's sowings do not enter this sheet.
                farm = db.GenID("gen_pkniga_farms_id");
                db.Execute("insert into pkniga_farms (ID, ACCOUNT_NUMBER, CREATE_DATE) values (@farm, 'ЛС-306', '2000-01-01')", new { farm });
                foreach (var (square, archived) in new[] { (1000m, (DateTime?)null), (400m, new DateTime(2001, 1, 1)) })
                {
                    int land = db.GenID("GEN_LANDS_ITEM_ID");
                    db.Execute("INSERT INTO LANDS_ITEM (ID, GENERAL_ID, TITLE, FUNCTIONS_ID) VALUES (@land, @farm, 'Огород', '0101001')", new { land, farm });
                    // The ARCHIVED flag and ARCHIVE_DATE are set together: the 1000 plot gets 0
                    // and a null date, the 400 plot gets 1 and 2001-01-01.
                    db.Execute(@"INSERT INTO LANDS_USING (LAND_ID, USING_ID, ADD_DATE, SQUARE, ARCHIVED, ARCHIVE_DATE)
                        VALUES (@land, '020002', '2000-01-01', @square, @flag, @archived)", new { land, square, flag = archived == null ? 0 : 1, archived });
                }
                // Committed before the report runs, so the report's own reading sees the two
                // plots.
                db.Commit();
            }
            var text = ReportTests.Run("ПХК.Справки.Обходные листы.Обходной лист (Минсельхоз)", ("FarmID", farm), ("ToWord", true));
            // All five year columns expect the same 10, which stays the same only if the archived
            // 400 sowing is kept out and the 1000 sowing is counted once.
            Assert.Contains("  картофеля | 10 | 10 | 10 | 10 | 10", text);
        }

        [Fact]
        public void MinistrySheetOfTenYearsPrintsTheirColumns()
        {
            // the user types a start year nine years back in the dialog: ten years take the 10-year sheet
            int start = DateTime.Now.Year - 9;
            // mtbYearBegin is a non-public instance field, so the lookup needs explicit binding
            // flags; the plain GetField used by the other hooks would return null and leave the
            // year unchanged.
            ReportTests.Fill = f =>
            {
                if (f.GetType().GetField("mtbYearBegin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f)
                    is System.Windows.Forms.MaskedTextBox year)
                    year.Text = start.ToString();
            };
            string text;
            try
            {
                text = Run("ПХК.Справки.Обходные листы.Обходной лист (Минсельхоз)");
            }
            finally
            {
                ReportTests.Fill = null;
            }
            // In a current year Y, start is Y − 9, so the header runs from Y − 9 to Y; the first
            // three and last three years are checked as space-separated runs.
            Assert.Contains(start + " " + (start + 1) + " " + (start + 2), text);
            Assert.Contains((start + 7) + " " + (start + 8) + " " + (start + 9), text);
            // Nine empty cells and then 3: Household saves cattle only for DateTime.Now.Year, so
            // only the last of the ten columns is filled.
            Assert.Contains("Коровы |  |  |  |  |  |  |  |  |  | 3", text);
        }

        [Fact]
        public void TitleSheetListsTheBooksLocalitiesAndPages()
        {
            // BookId "7" and the years 2021 to 2025 match the PKNIGA_BOOKS row Household inserts,
            // and YearDiffirence 4 is 2025 − 2021; no person or farm is passed.
            var text = ReportTests.Run("ПХК.СкрытыеОтчеты.Титульный лист печатной формы ПХК", ("BookId", "7"), ("admtitle", "Администрация"),
                ("BookStartYear", 2021), ("BookEndYear", 2025), ("YearDiffirence", 4), ("FarmsCount", 1), ("IsStreet", 0));
            // 14 is the book page of farm ЛС-305 at ул. Садовая, house 12.
            Assert.Contains("с. Ивановка, ул. Садовая 14 14", text);
            Assert.Contains("2021 г., 2022 г., 2023 г., 2024 г., 2025 г.", text);
        }

        [Fact]
        public void DeathCertificateNamesTheDeceasedAndWhoLivedWithHer()
        {
            var h = Household.Farm;
            // MotherId has death date 2022-03-10; the delegate names every listed person
            // родственник, whatever the row.
            var text = RunRelated("ПХК.Справки.Справки.Справка о проживающих на день смерти", h.MotherId, row => "родственник");
            Assert.Contains("Соколова Мария Петровна, 03.02.1935 г.р., умершая 10.03.2022", text);
            Assert.Contains("родственник - Соколов Андрей Ильич, 12.04.1961 г.р.", text);
        }

        [Fact]
        public void FuelCertificateGivesThePrivilegeAndTheOwnersDocument()
        {
            var text = Run("ПХК.Справки.Справки.Справка на выписку дров или угля");
            Assert.Contains("Льгота: Ветеран труда", text);
            Assert.Contains("Свидетельство о государственной регистрации права № 22-АБ 123456 от 01.03.2005: Соколов Андрей Ильич", text);
        }

        [Fact]
        public void CoalCertificateReckonsTheFuelByTheHousesArea()
        {
            // the house of 64,5 sq. m: 0,08515 t a sq. m, and a fifth more in all
            var text = Run("ПХК.Справки.Справки.Справка на получение угля");
            // 64.5 × 0.08515 = 5.492175, printed as 5.49; with a fifth added, 5.492175 × 1.2 =
            // 6.59061, printed as 6.59.
            Assert.Contains("5.49", text);
            Assert.Contains("6.59", text);
        }

        [Fact]
        public void ResidentsOnADateCertificateIsIssuedToday()
        {
            // the user picks a past date to list the residents on; the certificate is still issued today. He names the
            // wife's relation to the applicant in the dialog's list
            ReportTests.Fill = f =>
            {
                // One hook sets two controls: the date to list residents on, and the wife's
                // relation, found by a Select on her FIO so other rows keep theirs.
                if (f.GetType().GetField("dtpOnDate")?.GetValue(f) is IXDARIA.Core.Controls.ixdariaDateTimePicker onDate)
                    onDate.Value = new DateTime(2023, 6, 1);
                if (f.GetType().GetField("dsFamily")?.GetValue(f) is System.Data.DataSet family)
                    foreach (System.Data.DataRow row in family.Tables["Family"].Select("FIO = 'Соколова Нина Павловна'"))
                        row["FAMILYRELATION"] = "Супруга";
            };
            string text;
            try
            {
                text = Run("ПХК.Справки.Справки.Справка о проживающих и зарегистрированных (на определенный момент)");
            }
            finally
            {
                ReportTests.Fill = null;
            }
            // The chosen 2023-06-01 must not appear as the issue date; the certificate carries
            // today's date.
            Assert.Contains("| " + DateTime.Today.ToString("dd.MM.yyyy") + " |", text);
            Assert.Contains("Соколова Нина Павловна | 30.09.1964 г.р. | Супруга", text);
        }

        [Fact]
        public void HouseBookListsTheRegistrationsAtTheAddress()
        {
            var text = Run("ПХК.Справки.Выписки.Домовая (поквартирная) книга");
            Assert.Contains("Соколова Нина Павловна | 30.09.1964", text);
            Assert.Contains("по месту жительства | 15.02.1991", text);
        }

        [Fact]
        public void DeclarationDescribesTheDeclarantsDwelling()
        {
            var text = Run("ПХК.Справки.Декларации.Декларация на недвижимость");
            Assert.Contains("Жилой дом | Жилое", text);
            Assert.Contains("22:01:010203:45 | 1500", text);
        }

        [Fact]
        public void RightOfUseNamesTheOwnerAndTheRegistered()
        {
            var text = Run("ПХК.Справки.Справки.Справка о лицах, имеющих право пользования домом (квартирой)");
            Assert.Contains("Соколов Андрей Ильич, 12.04.1961 г.р. - собственник, Свидетельство", text);
            Assert.Contains("Соколова Нина Павловна, 30.09.1964 г.р. - зарегистрирован(а) по месту жительства с 15.02.1991", text);
        }

        [Fact]
        public void PersonalDataCertificateReadsThePersonsRegistration()
        {
            var text = Run("ПХК.Справки.Персональные данные.Сведения_о_физ_лице");
            Assert.Contains("адрес обл. Северная, р-н Заречный, с/п Ивановское, с. Ивановка, ул. Садовая, д. 12, кв. 1, дата начала 04.05.1990", text);
        }

        [Fact]
        public void ConsentOfAResidentWithoutADocumentGivesHisRegistrationAndTheDate()
        {
            // the son has no identity document
            var text = Run("ПХК.Справки.Персональные данные.Согласие_о_перс_данных", Household.Farm.SonId);
            // Household inserts identity documents only for the head and the wife, so the son's
            // consent must fall back to his registration address.
            Assert.Contains("Соколов Олег Андреевич | Соколов О. А. | обл. Северная, р-н Заречный, с/п Ивановское, с. Ивановка, ул. Садовая, д. 12, кв. 1", text);
            // Only the day is checked, in the «dd» form the consent prints for the signing date.
            Assert.Contains($"| «{DateTime.Today:dd}» | ", text);
        }

        [Fact]
        public void RosreestrInformationGivesTheAddressByLevels()
        {
            var text = Run("ПХК.Справки.СМЭВ.Алтайский край.Росреестр");
            Assert.Contains("Наименование населенного пункта | Ивановка", text);
            Assert.Contains("Вид права, по которому гражданину принадлежит земельный участок | Право собственности", text);
        }

        [Fact]
        public void StatisticalCouponOfArrivalGivesThePersonAndHisPlace()
        {
            var text = Run("ПХК.Справки.Формы паспортного стола.Стат талон (прибытие из другого района; Форма 12П)");
            Assert.Contains("Соколов | Андрей | Ильич", text);
            // г. Барнаул is the RegFrom that Move passes for every person it registers, the head
            // among them.
            Assert.Contains("г. Барнаул", text);
        }
    }
}
