/* What the program needs to start and to log in: the database version date (AppVersion.ProgramDate),
   the module rights and one user per module (password 123456, stored as the login compares it). */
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

COMMIT;
