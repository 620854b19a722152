/* What the program needs to start and to log in: the database version date (AppVersion.ProgramDate),
   the module rights and one user per module (password 123456, stored as the login compares it); the address tree
   the desks open on; the reference books the jobs read that no window of the program fills. */
INSERT INTO APP_SETTINGS (ID, VAL) VALUES ('IXDARIA.Database.VersionDate', '2026-07-20');

INSERT INTO BOOK_AUTH (AUTH_ID, AUTH_TITLE, AUTH_DESCRIPTION, MODULE_NAME) VALUES (1, 'Администратор', 'Настройки и пользователи', 'IXDARIA.Admin');
INSERT INTO BOOK_AUTH (AUTH_ID, AUTH_TITLE, AUTH_DESCRIPTION, MODULE_NAME) VALUES (10, 'Похозяйственная книга', 'Учет хозяйств и жителей', 'IXDARIA.PKniga.Main');
INSERT INTO BOOK_AUTH (AUTH_ID, AUTH_TITLE, AUTH_DESCRIPTION, MODULE_NAME) VALUES (20, 'Воинский учет', 'Воинский учет', 'IXDARIA.War');
INSERT INTO BOOK_AUTH (AUTH_ID, AUTH_TITLE, AUTH_DESCRIPTION, MODULE_NAME) VALUES (30, 'Земли поселений', 'Земельные участки', 'IXDARIA.Lands');
INSERT INTO BOOK_AUTH (AUTH_ID, AUTH_TITLE, AUTH_DESCRIPTION, MODULE_NAME) VALUES (40, 'Паспортный стол', 'Регистрационный учет', 'IXDARIA.PVS');
INSERT INTO BOOK_AUTH (AUTH_ID, AUTH_TITLE, AUTH_DESCRIPTION, MODULE_NAME) VALUES (60, 'Муниципальная статистика', 'Муниципальная статистика', 'IXDARIA.MunicipalStatistics');
INSERT INTO BOOK_AUTH (AUTH_ID, AUTH_TITLE, AUTH_DESCRIPTION, MODULE_NAME) VALUES (70, 'Документооборот', 'Документооборот', 'IXDARIA.SysaVio.Docs');
INSERT INTO BOOK_AUTH (AUTH_ID, AUTH_TITLE, AUTH_DESCRIPTION, MODULE_NAME) VALUES (80, 'Имущество', 'Реестр муниципального имущества', 'IXDARIA.MP.Main');

INSERT INTO AUTH_USERS (AUTH_NAME, AUTH_PASSWORD, AUTH_FIO, AUTH_TYPE) VALUES ('admin', '123456', 'Администратор', 1);
INSERT INTO AUTH_USERS (AUTH_NAME, AUTH_PASSWORD, AUTH_FIO, AUTH_TYPE) VALUES ('pkniga', '123456', 'Похозяйственная книга', 10);
INSERT INTO AUTH_USERS (AUTH_NAME, AUTH_PASSWORD, AUTH_FIO, AUTH_TYPE) VALUES ('war', '123456', 'Воинский учет', 20);
INSERT INTO AUTH_USERS (AUTH_NAME, AUTH_PASSWORD, AUTH_FIO, AUTH_TYPE) VALUES ('lands', '123456', 'Земли поселений', 30);
INSERT INTO AUTH_USERS (AUTH_NAME, AUTH_PASSWORD, AUTH_FIO, AUTH_TYPE) VALUES ('pvs', '123456', 'Паспортный стол', 40);
INSERT INTO AUTH_USERS (AUTH_NAME, AUTH_PASSWORD, AUTH_FIO, AUTH_TYPE) VALUES ('munstat', '123456', 'Муниципальная статистика', 60);
INSERT INTO AUTH_USERS (AUTH_NAME, AUTH_PASSWORD, AUTH_FIO, AUTH_TYPE) VALUES ('docs', '123456', 'Документооборот', 70);
INSERT INTO AUTH_USERS (AUTH_NAME, AUTH_PASSWORD, AUTH_FIO, AUTH_TYPE) VALUES ('mp', '123456', 'Имущество', 80);
INSERT INTO AUTH_USERS_ACCESS (AUTH_USERS_ID, RIGHT_ID) SELECT AUTH_USERS_ID, AUTH_TYPE FROM AUTH_USERS;

/* The address tree every desk opens on: a region, a district, a rural settlement (the licence's location that the
   launcher sets, tests/Launcher) with two localities, and the streets of one of them. OKATO: region (2 digits),
   district (3), settlement (3), locality (3); type codes as the trees read them (LIST_ADDRESS_ITEM_NODE). */
INSERT INTO ADDRESS_ITEM_TYPE (ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_TYPE_NAME, ADDRESS_ITEM_TYPE_S_NAME, ADDRESS_ITEM_TYPE_LOCATION, ADDRESS_ITEM_TYPE_CODE) VALUES (1, 'Область', 'обл.', 1, '101');
INSERT INTO ADDRESS_ITEM_TYPE (ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_TYPE_NAME, ADDRESS_ITEM_TYPE_S_NAME, ADDRESS_ITEM_TYPE_LOCATION, ADDRESS_ITEM_TYPE_CODE) VALUES (2, 'Район', 'р-н', 1, '201');
INSERT INTO ADDRESS_ITEM_TYPE (ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_TYPE_NAME, ADDRESS_ITEM_TYPE_S_NAME, ADDRESS_ITEM_TYPE_LOCATION, ADDRESS_ITEM_TYPE_CODE) VALUES (3, 'Сельское поселение', 'с/п', 1, '301');
INSERT INTO ADDRESS_ITEM_TYPE (ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_TYPE_NAME, ADDRESS_ITEM_TYPE_S_NAME, ADDRESS_ITEM_TYPE_LOCATION, ADDRESS_ITEM_TYPE_CODE) VALUES (4, 'Село', 'с.', 0, '401');
INSERT INTO ADDRESS_ITEM_TYPE (ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_TYPE_NAME, ADDRESS_ITEM_TYPE_S_NAME, ADDRESS_ITEM_TYPE_LOCATION, ADDRESS_ITEM_TYPE_CODE) VALUES (5, 'Деревня', 'д.', 0, '402');
INSERT INTO ADDRESS_ITEM_TYPE (ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_TYPE_NAME, ADDRESS_ITEM_TYPE_S_NAME, ADDRESS_ITEM_TYPE_LOCATION, ADDRESS_ITEM_TYPE_CODE) VALUES (6, 'Улица', 'ул.', 0, '501');
INSERT INTO ADDRESS_ITEM_TYPE (ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_TYPE_NAME, ADDRESS_ITEM_TYPE_S_NAME, ADDRESS_ITEM_TYPE_LOCATION, ADDRESS_ITEM_TYPE_CODE) VALUES (7, 'Переулок', 'пер.', 0, '502');
ALTER SEQUENCE GEN_ADDRESS_ITEM_TYPE_ID RESTART WITH 7;
/* the region of the tree in the book of regions (its KLADR code gives the region code, e.g. of the GNI export) */
INSERT INTO BOOK_REGIONS (ID, TITLE, TYPE_ID, KLADR_CODE) VALUES (1, 'Северная', 1, '9900000000000');
ALTER SEQUENCE GEN_BOOK_REGIONS_ID RESTART WITH 1;

INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (1, NULL, 'Северная', 1, 1, '99000000000', '9900000000000', 0);
INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (2, 1, 'Заречный', 2, 1, '99201000000', '9900100000000', 0);
INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (3, 2, 'Ивановское', 3, 1, '99201804000', '9900100100000', 0);
INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (4, 3, 'Ивановка', 4, 1, '99201804001', '9900100100100', 0);
INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (5, 3, 'Петровка', 5, 1, '99201804002', '9900100100200', 0);
INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (6, 4, 'Садовая', 6, 1, '99201804001', '99001001001000001', 1);
INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (7, 4, 'Центральная', 6, 1, '99201804001', '99001001001000002', 1);
INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (8, 4, 'Школьный', 7, 1, '99201804001', '99001001001000003', 1);
ALTER SEQUENCE GEN_ADDRESS_ITEM_ID RESTART WITH 8;
/* the settlement's okrug (the first 8 digits of its OKATO + 000): the criteria search's address tree lists its villages */
INSERT INTO OKRUG (OKRUG_ID, OKRUG_NAME, OKRUG_OKATO) VALUES (1, 'Ивановский сельсовет', '99201804000');
ALTER SEQUENCE GEN_OKRUG_ID RESTART WITH 1;

/* Municipal property: the kinds of objects (MP_BOOK_OBJECTS; ids as the code reads them: 1 movables, 2 transport,
   3 buildings, 5 engineering, 7 land plots, fmFloors.Designer.cs TypeObjects) and the operations on them that the
   operation menu lists (MP_BOOK_OPERATION: category 1 ownership, which the tax calculation takes; category 3 rent,
   which the rent wizard takes). The program has no window for these books. */
INSERT INTO MP_BOOK_OBJECTS (ID, NAME, TABLE_NAME) VALUES (1, 'Прочее движимое имущество', 'MP_MOVABLES');
INSERT INTO MP_BOOK_OBJECTS (ID, NAME, TABLE_NAME) VALUES (2, 'Транспортное средство', 'MP_TRANSPORT');
INSERT INTO MP_BOOK_OBJECTS (ID, NAME, TABLE_NAME) VALUES (3, 'Здание, помещение', 'MP_BUILDINGS');
INSERT INTO MP_BOOK_OBJECTS (ID, NAME, TABLE_NAME) VALUES (5, 'Инженерный объект', 'MP_ENGINEERING');
INSERT INTO MP_BOOK_OBJECTS (ID, NAME, TABLE_NAME) VALUES (7, 'Земельный участок', 'MP_LANDS');
ALTER SEQUENCE GEN_MP_BOOK_OBJECTS_ID RESTART WITH 7;
INSERT INTO MP_BOOK_OPERATION_CAT (ID, TITLE) VALUES (1, 'Право собственности');
INSERT INTO MP_BOOK_OPERATION_CAT (ID, TITLE) VALUES (3, 'Аренда');
ALTER SEQUENCE GEN_MP_BOOK_OPERATION_CAT_ID RESTART WITH 3;
INSERT INTO MP_BOOK_OPERATION (ID, CATEGORY_ID, NAME, DESCRIPTION, TABLE_NAME, EXECUTIVE_CLASS, FROM_TEXT, TO_TEXT)
  VALUES (1, 1, 'Право собственности', 'Регистрация права собственности на объект', NULL,
  'IXDARIA.SysaVio.MP.Operations.StandartOperation, IXDARIA.SysaVio.MP', 'Прежний правообладатель', 'Правообладатель');
INSERT INTO MP_BOOK_OPERATION (ID, CATEGORY_ID, NAME, DESCRIPTION, TABLE_NAME, EXECUTIVE_CLASS, FROM_TEXT, TO_TEXT)
  VALUES (3, 3, 'Аренда', 'Передача объекта в аренду', NULL,
  'IXDARIA.SysaVio.MP.Operations.ArendOperation, IXDARIA.SysaVio.MP', 'Арендодатель', 'Арендатор');
ALTER SEQUENCE GEN_MP_BOOK_OPERATION_ID RESTART WITH 3;
/* Categories of land (BOOK_LANDS_CATEGORIES, the classifier's codes as the tax office export sends them), a select-only
   tree in the program: the land card's «Категория» list, the lands filter and the land reports read them. */
INSERT INTO BOOK_LANDS_CATEGORIES (ID, TITLE) VALUES ('003001000000', 'Земли сельскохозяйственного назначения');
INSERT INTO BOOK_LANDS_CATEGORIES (ID, TITLE) VALUES ('003002000000', 'Земли населенных пунктов');
INSERT INTO BOOK_LANDS_CATEGORIES (ID, TITLE) VALUES ('003003000000', 'Земли промышленности, энергетики, транспорта, связи и иного специального назначения');
INSERT INTO BOOK_LANDS_CATEGORIES (ID, TITLE) VALUES ('003004000000', 'Земли особо охраняемых территорий и объектов');
INSERT INTO BOOK_LANDS_CATEGORIES (ID, TITLE) VALUES ('003005000000', 'Земли лесного фонда');
INSERT INTO BOOK_LANDS_CATEGORIES (ID, TITLE) VALUES ('003006000000', 'Земли водного фонда');
INSERT INTO BOOK_LANDS_CATEGORIES (ID, TITLE) VALUES ('003007000000', 'Земли запаса');
/* Rent payment schemes (BOOK_OPERATION_PAY_SCHEME, ids as ArendSchemeType numbers them), no window edits them: the rent
   year's scheme list of the rent card (fmEditPeriod) reads them in id order. */
INSERT INTO BOOK_OPERATION_PAY_SCHEME (ID, TITLE) VALUES (1, 'Ежемесячно');
INSERT INTO BOOK_OPERATION_PAY_SCHEME (ID, TITLE) VALUES (2, 'Поквартально');
INSERT INTO BOOK_OPERATION_PAY_SCHEME (ID, TITLE) VALUES (3, 'Ежегодно');
INSERT INTO BOOK_OPERATION_PAY_SCHEME (ID, TITLE) VALUES (4, 'Полугодие');
ALTER SEQUENCE GEN_BOOK_OPERATION_PAY_SCHEME_I RESTART WITH 4;
/* Relations to the member recorded first (BOOK_RELATIONSHIP_TO_FIRST; 0 is the one recorded first, 5 and 6 the
   children the military reports look for): the person card offers them, no window edits them. */
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (0, 'Записан первым');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (1, 'Муж');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (2, 'Жена');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (3, 'Отец');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (4, 'Мать');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (5, 'Сын');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (6, 'Дочь');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (7, 'Брат');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (8, 'Сестра');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (9, 'Внук');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (10, 'Внучка');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (11, 'Зять');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (12, 'Невестка');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (13, 'Другой родственник');
INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (14, 'Не родственник');
ALTER SEQUENCE GEN_BOOK_RELATIONSHIP_TO_FIRST_ RESTART WITH 14;
/* Kinds of cattle (BOOK_ANIMALS, code "NN000" a group, "NNxxx" its kinds), read-only in the program: the farm
   card's cattle section and the credit extracts' standard forms read them by code. */
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('01000', 'Крупный рогатый скот');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('01001', 'Коровы');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('01002', 'Быки-производители');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('01003', 'Нетели');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('01004', 'Телки старше 1 года');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('01005', 'Телки до 1 года');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('01006', 'Бычки на выращивании и откорме');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('01007', 'Прочий крупный рогатый скот');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('02000', 'Свиньи');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('02001', 'Свиноматки основные');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('02002', 'Хряки-производители');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('02003', 'Поросята до 2 месяцев');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('02004', 'Поросята от 2 до 4 месяцев');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('02005', 'Молодняк на выращивании и откорме');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('02006', 'Прочие свиньи');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('03000', 'Овцы');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('03001', 'Овцематки и ярки старше 1 года');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('03002', 'Бараны-производители');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('03003', 'Ярочки до 1 года');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('03004', 'Прочие овцы');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('03005', 'Романовские овцы');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('04000', 'Козы');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('04001', 'Козоматки');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('04002', 'Козлы-производители');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('04003', 'Козлята');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('04004', 'Прочие козы');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('05000', 'Лошади');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('05001', 'Кобылы старше 3 лет');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('05002', 'Жеребцы-производители');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('05003', 'Молодняк до 1 года');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('05004', 'Молодняк от 1 до 3 лет');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('05005', 'Прочие лошади');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06000', 'Птица');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06001', 'Куры');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06002', 'Техническая');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06003', 'Декоративная');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06004', 'Прочие');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06005', 'Молодняк кур');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06006', 'Утки');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06007', 'Молодняк уток');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06008', 'Гуси');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('06009', 'Молодняк гусей');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('07000', 'Кролики');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('07001', 'Кроликоматки');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('07002', 'Молодняк кроликов');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('08000', 'Пушные звери');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('08001', 'Нутрии - матки');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('08002', 'Нутрии');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('08003', 'Норки');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('08004', 'Прочие пушные звери');
INSERT INTO BOOK_ANIMALS (ID, TITLE) VALUES ('09000', 'Пчелосемьи');
/* Kinds of agricultural products (BOOK_AGRICULTURAL_PRODUCTS), no window edits them: the criteria search's card
   «Сельскохозяйственная продукция» lists them, VW_AGRICULTURAL_PRODUCTS has a column pair for each. */
INSERT INTO BOOK_AGRICULTURAL_PRODUCTS (ID, TITLE, MEASURE) VALUES (1, 'Картофель', 'кг');
INSERT INTO BOOK_AGRICULTURAL_PRODUCTS (ID, TITLE, MEASURE) VALUES (2, 'Овощи', 'кг');
INSERT INTO BOOK_AGRICULTURAL_PRODUCTS (ID, TITLE, MEASURE) VALUES (3, 'Молоко', 'л');
INSERT INTO BOOK_AGRICULTURAL_PRODUCTS (ID, TITLE, MEASURE) VALUES (4, 'Мясо', 'кг');
INSERT INTO BOOK_AGRICULTURAL_PRODUCTS (ID, TITLE, MEASURE) VALUES (5, 'Яйца', 'шт');
INSERT INTO BOOK_AGRICULTURAL_PRODUCTS (ID, TITLE, MEASURE) VALUES (6, 'Мёд', 'кг');
ALTER SEQUENCE GEN_BOOK_AGRICULTURAL_PRODUCTS_ RESTART WITH 6;
/* Sex and age groups of an animal in the cattle list (CATTLE_AGE_RELATED_GROUPS, the cattle kinds of BOOK_ANIMALS),
   read-only in the program: the animal's card asks for one. */
INSERT INTO CATTLE_AGE_RELATED_GROUPS (ID, TITLE) VALUES (1, 'Коровы');
INSERT INTO CATTLE_AGE_RELATED_GROUPS (ID, TITLE) VALUES (2, 'Быки-производители');
INSERT INTO CATTLE_AGE_RELATED_GROUPS (ID, TITLE) VALUES (3, 'Нетели');
INSERT INTO CATTLE_AGE_RELATED_GROUPS (ID, TITLE) VALUES (4, 'Телки старше 1 года');
INSERT INTO CATTLE_AGE_RELATED_GROUPS (ID, TITLE) VALUES (5, 'Телки до 1 года');
INSERT INTO CATTLE_AGE_RELATED_GROUPS (ID, TITLE) VALUES (6, 'Бычки на выращивании и откорме');
ALTER SEQUENCE GEN_CATTLE_AGE_RELATED_GROUPS_I RESTART WITH 6;
/* Kinds of vehicles (BOOK_CARS, code "00|0000": group, then item), read-only in the program (Справочники -
   Марки транспортных средств); the vehicle card asks for one. */
INSERT INTO BOOK_CARS (ID, TITLE) VALUES ('010000', 'Автомобили легковые');
INSERT INTO BOOK_CARS (ID, TITLE) VALUES ('010001', 'УАЗ');
INSERT INTO BOOK_CARS (ID, TITLE) VALUES ('010002', 'ВАЗ');
INSERT INTO BOOK_CARS (ID, TITLE) VALUES ('020000', 'Автомобили грузовые');
INSERT INTO BOOK_CARS (ID, TITLE) VALUES ('020001', 'ГАЗ');
INSERT INTO BOOK_CARS (ID, TITLE) VALUES ('030000', 'Тракторы');
INSERT INTO BOOK_CARS (ID, TITLE) VALUES ('030001', 'МТЗ');
/* Kinds of rent payments as the rent card and the notices read them (ArendCheckType: charge 1, payment -1,
   opening balance 2, fine 0, fine payment 3). */
INSERT INTO BOOK_AREND_PAY_TYPES (ID, TITLE) VALUES (1, 'Начисление');
INSERT INTO BOOK_AREND_PAY_TYPES (ID, TITLE) VALUES (-1, 'Оплата');
INSERT INTO BOOK_AREND_PAY_TYPES (ID, TITLE) VALUES (2, 'Входящий остаток');
INSERT INTO BOOK_AREND_PAY_TYPES (ID, TITLE) VALUES (0, 'Пеня');
INSERT INTO BOOK_AREND_PAY_TYPES (ID, TITLE) VALUES (3, 'Оплата пени');

/* Military registration: the relations to military service and the staff groups as the war desk reads them
   (fmWarFrontend statistics and their links: status 1 non-liable, 2 discharged to the reserve, 3 serving,
   4 conscripts; staff 1 soldiers, 2 sergeants, 3 warrant officers, 4 officers); the first commit has no editor for them. */
INSERT INTO BOOK_PERSON_MILITARIES (ID, TITLE) VALUES (1, 'Невоеннообязанные');
INSERT INTO BOOK_PERSON_MILITARIES (ID, TITLE) VALUES (2, 'Уволенные в запас');
INSERT INTO BOOK_PERSON_MILITARIES (ID, TITLE) VALUES (3, 'Военнослужащие');
INSERT INTO BOOK_PERSON_MILITARIES (ID, TITLE) VALUES (4, 'Призывники');
ALTER SEQUENCE GEN_BOOK_PERSON_MILITARIES_ID RESTART WITH 4;
INSERT INTO BOOK_WAR_STAFF (ID, TITLE) VALUES (1, 'Солдаты, матросы');
INSERT INTO BOOK_WAR_STAFF (ID, TITLE) VALUES (2, 'Сержанты, старшины');
INSERT INTO BOOK_WAR_STAFF (ID, TITLE) VALUES (3, 'Прапорщики, мичманы');
INSERT INTO BOOK_WAR_STAFF (ID, TITLE) VALUES (4, 'Командный состав');
ALTER SEQUENCE GEN_BOOK_WAR_STAFF_ID RESTART WITH 4;

/* Person card (household book): the kinds of pensions, privileges and their documents of its «Пенсии и льготы» page
   (PensionPriv), which the pensioners' statements and certificates print; privileges 9 and 10 the disabled whom the
   statistics count apart (PersonAgeSpecifications). No window edits them. */
INSERT INTO BOOK_PENSIONS (ID, TITLE) VALUES (1, 'По старости');
INSERT INTO BOOK_PENSIONS (ID, TITLE) VALUES (2, 'По инвалидности');
INSERT INTO BOOK_PENSIONS (ID, TITLE) VALUES (3, 'По случаю потери кормильца');
INSERT INTO BOOK_PENSION_DOCUMENTS (ID, TITLE) VALUES (1, 'Пенсионное удостоверение');
INSERT INTO BOOK_PENSION_DOCUMENTS (ID, TITLE) VALUES (2, 'Справка органа СФР');
INSERT INTO BOOK_PRIVILEGES (ID, TITLE) VALUES (8, 'Ветеран труда');
INSERT INTO BOOK_PRIVILEGES (ID, TITLE) VALUES (9, 'Инвалид I группы');
INSERT INTO BOOK_PRIVILEGES (ID, TITLE) VALUES (10, 'Инвалид II группы');
INSERT INTO BOOK_PRIVILEGE_DOCS (ID, TITLE) VALUES (1, 'Удостоверение');
INSERT INTO BOOK_PRIVILEGE_DOCS (ID, TITLE) VALUES (2, 'Справка МСЭ');
/* Person card: the levels of education (ids as the population statistics group them: 3 higher, 1 secondary and
   2 basic vocational, 5 secondary, 4 basic and 6 primary general, 7 none), the specialities (also the read-only
   book Справочники - Образование), the diplomas, the professions (the read-only book Профессии; the main profession
   and the post at work), the kinds of schools of the pupil's page, the services and the reasons of absence. */
INSERT INTO BOOK_EDUCATION (ID, TITLE) VALUES (1, 'Среднее профессиональное');
INSERT INTO BOOK_EDUCATION (ID, TITLE) VALUES (2, 'Начальное профессиональное');
INSERT INTO BOOK_EDUCATION (ID, TITLE) VALUES (3, 'Высшее');
INSERT INTO BOOK_EDUCATION (ID, TITLE) VALUES (4, 'Основное общее');
INSERT INTO BOOK_EDUCATION (ID, TITLE) VALUES (5, 'Среднее общее');
INSERT INTO BOOK_EDUCATION (ID, TITLE) VALUES (6, 'Начальное общее');
INSERT INTO BOOK_EDUCATION (ID, TITLE) VALUES (7, 'Не имеет начального общего');
INSERT INTO BOOK_SPECIALITY (ID, PARENT_ID, TITLE, CODE) VALUES (1, NULL, 'Сельское и рыбное хозяйство', '110000');
INSERT INTO BOOK_SPECIALITY (ID, PARENT_ID, TITLE, CODE) VALUES (2, 1, 'Агрономия', '110201');
INSERT INTO BOOK_SPECIALITY (ID, PARENT_ID, TITLE, CODE) VALUES (3, NULL, 'Экономика и управление', '080000');
INSERT INTO BOOK_SPECIALITY (ID, PARENT_ID, TITLE, CODE) VALUES (4, 3, 'Бухгалтерский учет, анализ и аудит', '080109');
INSERT INTO BOOK_DIPLOMA (ID, TITLE) VALUES (1, 'Диплом о высшем образовании');
INSERT INTO BOOK_DIPLOMA (ID, TITLE) VALUES (2, 'Диплом о среднем профессиональном образовании');
INSERT INTO BOOK_DIPLOMA (ID, TITLE) VALUES (3, 'Аттестат о среднем общем образовании');
INSERT INTO BOOK_APPOINTMENT (ID, CODE, TITLE) VALUES (1, 11442, 'Водитель автомобиля');
INSERT INTO BOOK_APPOINTMENT (ID, CODE, TITLE) VALUES (2, 19205, 'Тракторист-машинист сельскохозяйственного производства');
INSERT INTO BOOK_APPOINTMENT (ID, CODE, TITLE) VALUES (3, 20336, 'Бухгалтер');
INSERT INTO BOOK_APPOINTMENT (ID, CODE, TITLE) VALUES (4, 27244, 'Учитель');
INSERT INTO BOOK_EDUCORG (ID, TITLE) VALUES (1, 'Детский сад');
INSERT INTO BOOK_EDUCORG (ID, TITLE) VALUES (2, 'Общеобразовательная школа');
INSERT INTO BOOK_EDUCORG (ID, TITLE) VALUES (3, 'Колледж, техникум');
INSERT INTO BOOK_EDUCORG (ID, TITLE) VALUES (4, 'Высшее учебное заведение');
INSERT INTO BOOK_SERVICES (ID, TITLE) VALUES (1, 'Социальное обслуживание на дому');
INSERT INTO BOOK_SERVICES (ID, TITLE) VALUES (2, 'Субсидия на оплату жилого помещения и коммунальных услуг');
INSERT INTO BOOK_TEMP_FALLS (ID, TITLE) VALUES (1, 'Служба в армии');
INSERT INTO BOOK_TEMP_FALLS (ID, TITLE) VALUES (2, 'Учеба');
INSERT INTO BOOK_TEMP_FALLS (ID, TITLE) VALUES (3, 'Работа в другой местности');
/* The read-only book ОКВЭД of the household book (sections and codes; the labour statistics group by section). */
INSERT INTO BOOK_OKVED_PARTITION (CODE, TITLE) VALUES ('A', 'Сельское, лесное хозяйство, охота, рыболовство и рыбоводство');
INSERT INTO BOOK_OKVED_PARTITION (CODE, TITLE) VALUES ('O', 'Государственное управление и обеспечение военной безопасности; социальное обеспечение');
INSERT INTO BOOK_OKVED_PARTITION (CODE, TITLE) VALUES ('P', 'Образование');
INSERT INTO BOOK_OKVED (CODE, PARTITION, TITLE) VALUES ('01.11', 'A', 'Выращивание зерновых, зернобобовых культур и семян масличных культур');
INSERT INTO BOOK_OKVED (CODE, PARTITION, TITLE) VALUES ('01.41', 'A', 'Разведение молочного крупного рогатого скота');
INSERT INTO BOOK_OKVED (CODE, PARTITION, TITLE) VALUES ('84.11', 'O', 'Деятельность органов государственного управления и местного самоуправления');
INSERT INTO BOOK_OKVED (CODE, PARTITION, TITLE) VALUES ('85.14', 'P', 'Образование среднее общее');
/* MP building card: the equipment of its «Благоустройство» page (ids by kind as its boxes filter them: water 10-29,
   heating 30-49, drainage 50-69, cooking 70-89, power 90-109, gas 110-129; the extracts read 31 and 72 as comfort)
   and the categories that fill them (EQUIP, the read-only book Категории of the household book). */
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (10, 'Водопровод');
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (11, 'Колодец');
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (30, 'Печное отопление');
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (31, 'Центральное отопление');
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (50, 'Канализация');
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (51, 'Выгребная яма');
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (70, 'Дровяная плита');
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (72, 'Газовая плита');
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (90, 'Электроснабжение');
INSERT INTO BOOK_HOUSING_EQUIPMENT (ID, TITLE) VALUES (110, 'Сетевой газ');
INSERT INTO BOOK_HOUSING_CATEGORY (ID, TITLE, EQUIP) VALUES (1, 'Благоустроенное', '10, 31, 50, 72, 90, 110');
INSERT INTO BOOK_HOUSING_CATEGORY (ID, TITLE, EQUIP) VALUES (2, 'Частично благоустроенное', '10, 30, 51, 72, 90');
INSERT INTO BOOK_HOUSING_CATEGORY (ID, TITLE, EQUIP) VALUES (3, 'Неблагоустроенное', '11, 30, 51, 70, 90');
/* MP building card: the kinds of buildings (ids as the code reads them: 1 house, 8 flat, 59 block of flats, 6 bath
   house, 10 non-residential building; CATEGORY 0, 4, 5 dwellings, 3 outbuildings, as the structure page counts them)
   and the purposes (3 residential, which the housing reports take). No window edits them. */
INSERT INTO MP_BOOK_BUILDINGS (ID, TITLE, CATEGORY) VALUES (1, 'Жилой дом', 0);
INSERT INTO MP_BOOK_BUILDINGS (ID, TITLE, CATEGORY) VALUES (8, 'Квартира', 4);
INSERT INTO MP_BOOK_BUILDINGS (ID, TITLE, CATEGORY) VALUES (59, 'Многоквартирный жилой дом', 5);
INSERT INTO MP_BOOK_BUILDINGS (ID, TITLE, CATEGORY) VALUES (6, 'Баня', 3);
INSERT INTO MP_BOOK_BUILDINGS (ID, TITLE, CATEGORY) VALUES (10, 'Нежилое здание', 1);
INSERT INTO MP_BOOK_BUILD_APPOINTMENT (ID, TITLE) VALUES (1, 'Административное');
INSERT INTO MP_BOOK_BUILD_APPOINTMENT (ID, TITLE) VALUES (2, 'Производственное');
INSERT INTO MP_BOOK_BUILD_APPOINTMENT (ID, TITLE) VALUES (3, 'Жилое');
/* MP engineering card: the kinds of objects (ids as the card picks its page by them, Infrastructure/fmGeneral.cs
   GetExtensionControl), the fuels of a boiler house and the tube materials of a pipeline. No window edits them. */
INSERT INTO MP_ENGINEERING_TYPES (ID, TITLE) VALUES (0, 'Прочие объекты');
INSERT INTO MP_ENGINEERING_TYPES (ID, TITLE) VALUES (1, 'Автомобильная дорога');
INSERT INTO MP_ENGINEERING_TYPES (ID, TITLE) VALUES (2, 'Котельная');
INSERT INTO MP_ENGINEERING_TYPES (ID, TITLE) VALUES (3, 'Трубопровод');
INSERT INTO MP_ENGINEERING_TYPES (ID, TITLE) VALUES (4, 'Водоочистные сооружения');
INSERT INTO MP_ENGINEERING_TYPES (ID, TITLE) VALUES (5, 'Водозаборная скважина');
INSERT INTO MP_ENGINEERING_TYPES (ID, TITLE) VALUES (6, 'Водонапорная башня');
INSERT INTO MP_ENGINEERING_TYPES (ID, TITLE) VALUES (7, 'Канализационные очистные сооружения');
INSERT INTO MP_ENGINEERING_TYPES (ID, TITLE) VALUES (8, 'Канализационная насосная станция');
INSERT INTO MP_ENGINEERING_FUELS (ID, TITLE) VALUES (1, 'Газ');
INSERT INTO MP_ENGINEERING_FUELS (ID, TITLE) VALUES (2, 'Уголь');
INSERT INTO MP_ENGINEERING_FUELS (ID, TITLE) VALUES (3, 'Дрова');
INSERT INTO MP_ENGINEERING_TUBE_MATERIALS (ID, TITLE) VALUES (1, 'Сталь');
INSERT INTO MP_ENGINEERING_TUBE_MATERIALS (ID, TITLE) VALUES (2, 'Чугун');
INSERT INTO MP_ENGINEERING_TUBE_MATERIALS (ID, TITLE) VALUES (3, 'Полиэтилен');

COMMIT;
