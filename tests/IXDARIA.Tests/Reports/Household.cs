using System;
using System.Data;
using System.Linq;
using System.Reflection;
using IXDARIA.Core.Database;
using IXDARIA.Data;
using IXDARIA.SysaVio.PKniga.FormsCattle;
using IXDARIA.SysaVio.PKniga.FormsPerson;
using IXDARIA.SysaVio.PKniga.PersonSelect;

namespace IXDARIA.Tests.Reports
{
    /// <summary>
    /// A farm made as the program makes one: the book (fmPKnigaBooks), the farm (fmMain.CreateNew), its members moved
    /// in and registered at its address (PersonMovementService), their form (PersonForm), cattle (tbaPKNIGA_CATTLE),
    /// a plot with its owner and a house on it (the MP object card's tables), once a test run.
    /// </summary>
    public static class Household
    {
        private static readonly Lazy<Household.Ids> ids = new Lazy<Household.Ids>(Create);

        public class Ids
        {
            public int FarmId, HeadId, WifeId, SonId, MotherId, LandId, LandGid, HouseGid, CarGid, AdministrationId;
        }

        public static Ids Farm => ids.Value;

        /// <summary>ул. Садовая of с. Ивановка, the seed's address tree</summary>
        public const int SeedStreet = 6;

        /// <summary>ObjectProperties.Create: the object's MP_GENERAL row of its kind</summary>
        private static int CreateObject(FbDatabase db, int? parent, int kind)
        {
            int gid = db.GenID("GEN_MP_GENERAL_ID");
            db.Execute("INSERT INTO MP_GENERAL (ID, PARENT_ID, MP_BOOK_OBJECTS_ID, NOT_VISIBLE, EXCLUDE, ELIMINATED) VALUES (@gid, @parent, @kind, 0, 0, 0)",
                new { gid, parent, kind });
            return gid;
        }

        /// <summary>The operation card's ownership (OPER_TYPE 1 of the seed) with its document (fmEditDocument) and owner</summary>
        private static void Own(FbDatabase db, int gid, int person, string number)
        {
            int operation = db.GenID("GEN_MP_OPERATION_ID");
            db.Execute("INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) VALUES (@id, 1, @gid, '2005-03-01')", new { id = operation, gid });
            int document = db.GenID("GEN_MP_DOCS_ID");
            db.Execute(@"INSERT INTO MP_DOCS (ID, OID, DOC_DATE, NUM, DOC_TYPE, SIGNATURE, NOTE, BASE_DOC, STOP_RIGHT)
                VALUES (@id, @oid, '2005-03-01', @number, 1, NULL, NULL, NULL, 0)", new { id = document, oid = operation, number });
            db.Execute("INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, SHARE, FROM_FACE, DOCUMENT_ID) VALUES (@id, @oid, @pid, 0, '1', 0, @doc)",
                new { id = db.GenID("GEN_MP_OPERATION_PERSON_ID"), oid = operation, pid = person, doc = document });
        }

        private static Ids Create()
        {
            var r = new Ids();
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                // the reference books as their editors write them (the relations, pensions, privileges, kinds of buildings and equipment come with the seed)
                foreach (var sql in new[]
                {
                    "INSERT INTO BOOK_NEWCOMERS (ID, TITLE) VALUES (1, 'По месту жительства')",
                    "INSERT INTO BOOK_FALLS (ID, TITLE) VALUES (1, 'Выезд на новое место жительства')",
                    "INSERT INTO BOOK_DOCUMENT_CHANGE (ID, TITLE) VALUES (1, 'Достижение 20 лет')",
                    "INSERT INTO BOOK_DOCUMENT (ID, TITLE) VALUES (1, 'Паспорт гражданина РФ')",
                    "INSERT INTO MP_BOOK_MATERIALS (ID, NAME) VALUES ('0201', 'Кирпич')",
                    "INSERT INTO MP_BOOK_MATERIALS (ID, NAME) VALUES ('0101', 'Шифер')",
                    "INSERT INTO BOOK_LANDS_DOCUMENTS (ID, CODE, TITLE) VALUES (1, '01', 'Свидетельство о государственной регистрации права')",
                    "INSERT INTO BOOK_LANDS_FUNCTIONS (ID_CODE, TITLE, FULL_TITLE) VALUES ('0101001', 'ЛПХ', 'Для ведения личного подсобного хозяйства')",
                    "INSERT INTO BOOK_OFICIAL_SPECIALITY (ID, TITLE) VALUES (1, 'Глава поселения')",
                    "INSERT INTO REGION_CHIEF (ID, NAME, OFFICIAL_SPECIALITY_ID, BASED_ON) VALUES (1, 'Петров Петр Петрович', 1, 'Устава')",
                    // fmPKnigaBooks
                    "INSERT INTO PKNIGA_BOOKS (ID, CREATE_DATE, COMMENT, TO_DATE) VALUES ('7', '2021-01-01', 'книга 7', '2025-12-31')"
                })
                    db.ExecuteSQLNonQuery(sql);
                // the farm's address as the address editor writes it
                int address = db.GenID("GEN_ADDRESS_ID");
                db.Execute("INSERT INTO ADDRESS (ADDRESS_ID) VALUES (@ADDRESS_ID)", new { ADDRESS_ID = address });
                db.Execute("UPDATE ADDRESS SET HOUSE_NUMBER = @HOUSE_NUMBER, FLAT_NUMBER = @FLAT_NUMBER, ADDRESS_ITEM_ID = @ADDRESS_ITEM_ID WHERE ADDRESS_ID = @ADDRESS_ID",
                    new { HOUSE_NUMBER = "12", FLAT_NUMBER = "1", ADDRESS_ITEM_ID = SeedStreet, ADDRESS_ID = address });

                // fmMain.CreateNew
                r.FarmId = db.GenID("gen_pkniga_farms_id");
                db.Execute("insert into pkniga_farms (ID, Account_Number, book_page, book_type, book_id, address_id) values (@id, @account_number, @book_page, 0, @book_id, @aid)",
                    new { id = r.FarmId, account_number = "ЛС-305", book_page = "14", book_id = "7", aid = address });

                // the resident wizard: a new person moved into the farm and registered at a copy of its address
                var service = new PersonMovementService(db);
                // (a person made on the wizard's first page skips the registration page: wpPSSelect.AddNew)
                int Move(string surname, string name, string patronymic, DateTime birth, int sex, int relation, DateTime regDate, DateTime? death = null, bool made = false)
                {
                    var data = service.Move(made
                        ? new PersonMovementData { Surname = surname, Name = name, Patronymic = patronymic, Birthdate = birth, NewFarmId = r.FarmId }
                        : new PersonMovementData
                        {
                            Surname = surname, Name = name, Patronymic = patronymic, Birthdate = birth, NewFarmId = r.FarmId,
                            RegType = PersonRegistrationType.Constant, RegDate = regDate, RegReason = 1, RegFrom = "г. Барнаул",
                            RegAddrId = db.Query<int>("select new_addr_id from copy_address(@aid)", new { aid = address }).First()
                        });
                    // PersonForm.SaveComponent
                    db.Execute(@"update persons set surname = @surname, name = @name, patronymic = @patronymic, birthdate = @birthdate,
                        sex = @sex, relation_id = @relation, death_date = @death where id = @id",
                        new { id = data.PersonId, surname, name, patronymic, birthdate = birth, sex, relation, death });
                    db.Execute("update person_registration set date_from = @regDate where person_id = @id and archived = 0", new { id = data.PersonId, regDate });
                    return data.PersonId.Value;
                }
                r.HeadId = Move("Соколов", "Андрей", "Ильич", new DateTime(1961, 4, 12), 1, 0, new DateTime(1990, 5, 4));
                r.WifeId = Move("Соколова", "Нина", "Павловна", new DateTime(1964, 9, 30), 0, 2, new DateTime(1991, 2, 15));
                r.SonId = Move("Соколов", "Олег", "Андреевич", new DateTime(2010, 6, 1), 1, 5, new DateTime(2010, 6, 20), made: true);
                r.MotherId = Move("Соколова", "Мария", "Петровна", new DateTime(1935, 2, 3), 0, 4, new DateTime(1990, 5, 4), new DateTime(2022, 3, 10));
                // the identity document (the columns the documents archive adapter saves)
                foreach (var (pid, seria, number, issued) in new[] { (r.HeadId, "01 05", "612345", new DateTime(2006, 4, 20)), (r.WifeId, "01 09", "712345", new DateTime(2009, 10, 1)) })
                    db.Execute(@"INSERT INTO PERSON_DOCUMENTS (ID, PERSON_ID, DOC_TYPE, SERIA, NUMBER, DISTRIB_DATE, DISTRIB_WHO, DEP_CODE, ARCHIVED)
                        VALUES (@id, @pid, 1, @seria, @number, @issued, 'ТП УФМС России по Алтайскому краю', '220-031', 0)",
                        new { id = db.GenID("GEN_PERSON_DOCUMENTS_ID"), pid, seria, number, issued });
                // PersonForm: phone, INN and note through its PERSONS adapter; PensionPriv: a privilege and a pension
                db.Execute("UPDATE PERSONS SET PHONE = @phone, INN = @inn WHERE ID = @id", new { phone = "8-385-22-31415", inn = "222100123456", id = r.HeadId });
                db.Execute("INSERT INTO PERSON_PRIVILEGE (ID, PERSON_ID, PRIVILEGE_ID, PRIVILEGE_DATE, SERIA, NUMBER, ARCHIVED) VALUES (@id, @pid, 8, '2016-05-20', 'ВТ', '004512', 0)",
                    new { id = db.GenID("gen_person_privilege_id"), pid = r.HeadId });
                db.Execute("INSERT INTO PERSON_PENSION (ID, PERSON_ID, TYPE_ID, PENSION_DATE, ARCHIVED) VALUES (@id, @pid, 1, '2019-10-01', 0)",
                    new { id = db.GenID("gen_person_pension_id"), pid = r.WifeId });

                // Cattle: the card's adapter saves the rows fmEditCattleNew gives
                var cattle = new dstCattle();
                var tba = new IXDARIA.SysaVio.PKniga.FormsCattle.dstCattleTableAdapters.tbaPKNIGA_CATTLE();
                // Cattle.InitComponent sets them from inside the assembly
                foreach (var (name, value) in new (string, object)[] { ("Connection", db.Connection), ("Transaction", db.Transaction) })
                    tba.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tba, value);
                foreach (var (type, count) in new[] { ("01001", 3), ("02005", 7) })
                {
                    DataRow row = cattle.PKNIGA_CATTLE.NewRow();
                    row["ID"] = db.GenID("gen_pkniga_cattle_id");
                    row["FARM_ID"] = r.FarmId;
                    row["TYPE_ID"] = type;
                    row["YEAR"] = DateTime.Now.Year;
                    for (int q = 1; q <= 4; q++)
                        row["QUARTER" + q] = count;
                    cattle.PKNIGA_CATTLE.Rows.Add(row);
                }
                tba.Update(cattle.PKNIGA_CATTLE);

                // the plot: the object card makes it (ObjectProperties.Create) and its page saves it (Lands fmGeneral);
                // the head owns it by the ownership operation with its document (operation card, fmEditDocument)
                r.LandGid = CreateObject(db, null, 7);
                db.Execute("INSERT INTO LANDS_ITEM (GID, GENERAL_ID) VALUES (@gid, @farm)", new { gid = r.LandGid, farm = r.FarmId });
                db.Execute(@"UPDATE LANDS_ITEM SET TITLE = @title, CADASTRE_NUM = @cadastre, ADDRESS_ID = @address, CATEGORY_ID = @category,
                    FUNCTIONS_ID = @function, ZONE_ID = @zone, SQUARE = @square, ADDIT_NOTES = @notes WHERE GID = @gid",
                    new { title = "Приусадебный участок", cadastre = "22:01:010203:45", address, category = "003002000000", function = "0101001",
                          zone = (int?)null, square = 1500m, notes = (string)null, gid = r.LandGid });
                r.LandId = db.Query<int>("SELECT ID FROM LANDS_ITEM WHERE GID = @gid", new { gid = r.LandGid }).First();
                Own(db, r.LandGid, r.HeadId, "22-АБ 123455");

                // the house on it: created under the plot (PARENT_ID), its general page saves the building's row (taBuildings),
                // its materials and equipment pages their rows; the head owns it
                r.HouseGid = CreateObject(db, r.LandGid, 3);
                db.Execute(@"INSERT INTO MP_BUILDINGS (GID, BUILDINGS_ID, NONLIVING, CONDOMINIUM_ID, FARM_ID) VALUES (@gid, (SELECT ID FROM MP_BOOK_BUILDINGS WHERE ID = @type),
                    @nonliving, @condominium, @farm)", new { gid = r.HouseGid, type = 1, nonliving = 0, condominium = (int?)null, farm = r.FarmId });
                db.Execute(@"UPDATE MP_BUILDINGS SET NAME = 'Жилой дом', ADDRESS_ID = @aid, SQUARE = 64.5, LIVING_SQUARE = 48.2, EXPLOITATION_YEAR = 1978,
                    FLOOR_COUNT = 1, ROOM_COUNT = 3, APPOINTMENT = 3 WHERE GID = @gid", new { gid = r.HouseGid, aid = address });
                foreach (var material in new[] { "0201", "0101" })
                    db.Execute("INSERT INTO MP_BUILD_MATERIALS (ID, GID, MATERIAL_ID) VALUES (GEN_ID(GEN_MP_BUILD_MATERIALS_ID, 1), @gid, @m)", new { gid = r.HouseGid, m = material });
                foreach (var equip in new[] { 10, 31 })
                    db.Execute("INSERT INTO MP_BUILD_EQUIPMENTS (ID, GID, EQUIPMENT_ID) VALUES (GEN_ID(GEN_MP_BUILD_EQUIPMENTS_ID, 1), @gid, @equip)", new { gid = r.HouseGid, equip });
                Own(db, r.HouseGid, r.HeadId, "22-АБ 123456");

                // the car: created by the object card, saved by the transport page's adapter (taTransport)
                r.CarGid = CreateObject(db, null, 2);
                db.Execute("INSERT INTO MP_TRANSPORT (GID, FARM_ID, NOT_PROPERLY) VALUES (@gid, @farm, 0)", new { gid = r.CarGid, farm = r.FarmId });
                db.Execute("UPDATE MP_TRANSPORT SET TITLE = 'ВАЗ-2107', BOOK_CARS_ID = '010002', ISSUE_YEAR = 1999, STATE_NUMBER = 'А123ВС22' WHERE GID = @gid",
                    new { gid = r.CarGid });
                // the administration in the legal persons' directory (its card's adapter columns)
                r.AdministrationId = db.GenID("GEN_ORGS_LIST_ID");
                db.Execute(@"INSERT INTO ORGS_LIST (ORG_ID, ORG_NAME, ORG_FULL_NAME, INN, KPP, OGRN, FACT_ADDR, PHONE)
                    VALUES (@id, 'Администрация Ивановского сельсовета', 'Администрация Ивановского сельсовета Заречного района', '2201001234', '220101001',
                    '1022200555123', @aid, '8-385-22-20101')", new { id = r.AdministrationId, aid = address });
                db.Commit();
            }
            // the administrator's settings pages (SettingsService, as the admin module writes them)
            var container = TestProgram.Container;
            AppData.Settings.Administration.Title = "Администрация Ивановского сельсовета";
            AppData.Settings.Administration.OrgID = r.AdministrationId.ToString();
            AppData.Settings.Administration.Address = "658123, Северная обл., Заречный р-н, с. Ивановка, ул. Центральная, 1";
            SettingsService.SetValue("IXDARIA.PVS.OWNER", r.AdministrationId.ToString());
            SettingsService.SetValue("IXDARIA.PVS.EmplFIO", "Орлова Е. В.");
            SettingsService.SetValue("IXDARIA.PVS.Post", "специалист по регистрационному учету");
            return r;
        }
    }
}
