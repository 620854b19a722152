/*
 * These tests run administrator jobs on database files created for each test: backup and restore,
 * the merge page of the «Импорт данных» wizard, the war-family import page, and the users page.
 * Fill opens a connection to a file, runs its statements in one transaction, commits, and returns
 * the still-open FbDatabase; callers dispose it. Run points FusionData's main and child bases at
 * two files, adds the page to the wizard, and expects BeforeNext to succeed with
 * FusionData.Complete at 0. Click calls Control.OnClick by reflection, which raises Click on a
 * control that is not shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Database.BaseFusion;
using IXDARIA.Core.Database.BaseFusion.WizardPanels;
using IXDARIA.Core.Forms;
using IXDARIA.Core.WizardEngine;
using IXDARIA.Data;
using IXDARIA.Data.Settings;
using Xunit;

namespace IXDARIA.Tests.Data
{
    /// <summary>Jobs of the administrator desk</summary>
    public class AdminTests
    {
        [Fact]
        public void BackupCommandWritesACopyThatTheRestoreBringsBack()
        {
            // cmdBackup.Execute takes no arguments, so AppData's DbFile is pointed at the new file
            // beforehand. The finally block puts the old value back for later tests.
            var file = TestDatabase.Create("restore");
            var cs = TestDatabase.ConnectionStringFor(file);
            var saved = AppData.Settings.Database.DbFile;
            AppData.Settings.Database.DbFile = file;
            try
            {
                new cmdBackup().Execute();
                // The newest .fbk in the backup folder, by LastWriteTime, is taken as the one just
                // written. First throws if the folder holds none.
                var backup = new DirectoryInfo(AppData.Constants.Paths.DatabaseBackupFolder).GetFiles("*.fbk").OrderByDescending(f => f.LastWriteTime).First();
                using (var db = new FbDatabase(cs))
                {
                    db.Open();
                    // Access rows are removed before the users they refer to through
                    // auth_users_id.
                    db.ExecuteSQLNonQuery("delete from AUTH_USERS_ACCESS");
                    db.ExecuteSQLNonQuery("delete from AUTH_USERS");
                    db.Close();
                }

                // A result of 1 from RestoreDatabase is what this test accepts as a completed
                // restore from the chosen backup file.
                Assert.Equal(1, new FbDatabase(cs).RestoreDatabase(new RestoreOptions(backup.DirectoryName) { BackupFile = backup.FullName }, true));

                using (var db = new FbDatabase(cs))
                {
                    db.Open();
                    // The seeded 8 users are back, so the deletes made after the backup were
                    // undone by the restore.
                    Assert.Equal(8, (int)db.ExecuteSQLScalar("select count(*) from AUTH_USERS"));
                }
            }
            finally
            {
                AppData.Settings.Database.DbFile = saved;
            }
        }

        private static FbDatabase Fill(string file, params string[] sql)
        {
            var db = new FbDatabase(TestDatabase.ConnectionStringFor(file));
            db.Open();
            db.BeginTransaction();
            foreach (var s in sql)
                db.ExecuteSQLNonQuery(s);
            db.Commit();
            return db;
        }

        /// <summary>The bases as the page «Выбор базы данных» leaves them, then «Далее» on the page</summary>
        private static void Run(WizardEngine wizard, WizardPage page, string main, string child)
        {
            FusionData.GeneralBase.ConnectionString = TestDatabase.ConnectionStringFor(main);
            // The child base is opened and closed once, leaving it in the state the
            // database-selection page leaves it in.
            FusionData.ChildBase.Open(child, "localhost");
            FusionData.ChildBase.Close();
            wizard.AddPage(page);
            Assert.True(page.BeforeNext());
            Assert.Equal(0, FusionData.Complete);
        }

        /// <summary>
        /// The merge page of the «Импорт данных» wizard (as BaseFusionExecutable runs it on the temporary copy): the check
        /// Fusion.CheckData, then the map bin/BaseFusion/Map.xml for the settlement Ивановка; keys get the main base's values
        /// </summary>
        [Fact]
        public void TheMergeCarriesASettlementsFarmPersonsWarCardAndLandsIntoTheMainBase()
        {
            // The test container must be installed so that GetModule can resolve
            // "Fusion.CheckData".
            SystemManager.Init(TestProgram.Container);
            var main = TestDatabase.Create("merge_main");
            var child = TestDatabase.Create("merge_child");
            // Both bases are given IXDARIA.DATABASE.ID '3' by the same procedure call.
            var settings = new[] { "execute procedure SERVICE_SET_SETTINGS_VALUE('IXDARIA.DATABASE.ID', '3')" };
            // the main base has a farm of its own in Петровка and the same cadastral zone
            Fill(main, settings.Concat(new[]
            {
                "INSERT INTO ADDRESS (HOUSE_NUMBER, ADDRESS_ITEM_ID) VALUES ('1', 5)",
                "INSERT INTO PKNIGA_FARMS (ACCOUNT_NUMBER, ADDRESS_ID) VALUES ('П-1', 1)",
                "INSERT INTO BOOK_LANDS_ZONES (ID, TITLE) VALUES (7, 'Зона 1')"
            }).ToArray()).Dispose();
            // The child holds two farms. И-1 is at address item 6 and П-2 is at address item 5,
            // the item of the main base's own farm. The person Орлов, his war card and the lands
            // item Огород belong to farm 1. The child's zone 5 is titled 'ЗОНА 1', while the main
            // base's zone 7 is 'Зона 1'.
            Fill(child, settings.Concat(new[]
            {
                "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID) VALUES (1, '5', 6)",
                "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID) VALUES (2, '9', 5)",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, ADDRESS_ID) VALUES (1, 'И-1', 1)",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, ADDRESS_ID) VALUES (2, 'П-2', 2)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, FARM_ID) VALUES (1, 'Орлов', 'Иван', 1)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, FARM_ID) VALUES (2, 'Петров', 'Олег', 2)",
                "INSERT INTO WAR_CARD (ID, PERSON_ID, WCS_NUMBER) VALUES (1, 1, '100')",
                "INSERT INTO BOOK_LANDS_ZONES (ID, TITLE) VALUES (5, 'ЗОНА 1')",
                "INSERT INTO LANDS_ITEM (ID, TITLE, ADDRESS_ID, ZONE_ID, GENERAL_ID) VALUES (1, 'Огород', 1, 5, 1)",
                "INSERT INTO LANDS_ITEM (ID, TITLE, ADDRESS_ID, ZONE_ID, GENERAL_ID) VALUES (2, 'Луг', 2, 5, 2)"
            }).ToArray()).Dispose();

            // TownOkato is a static list, so it is cleared before this test's single pattern is
            // added. The pattern ends in %, the SQL LIKE wildcard.
            FusionData.TownOkato.Clear();
            FusionData.TownOkato.Add(AddressItem.NormalizeOkato("99201804001") + "%");
            var wizard = new WizardEngine("Импорт данных");
            // The map file is looked up in the BaseFusion folder beside the assembly that holds
            // SystemManager.
            wizard.Parameters["MapFile"] = Path.Combine(Path.GetDirectoryName(typeof(SystemManager).Assembly.Location), "BaseFusion", "Map.xml");
            wizard.Parameters["CheckModule"] = SystemManager.Instance.GetModule("Fusion.CheckData");
            Run(wizard, new wpBeforeImport(), main, child);
            using (var db = new FbDatabase(TestDatabase.ConnectionStringFor(main)))
            {
                db.Open();
                // Traced: the main base already has farm 1 (П-1), so И-1 arrives with ID 2. It
                // keeps address item 6 and house "5", the values of its child address.
                var farm = db.Query<dynamic>("select f.ID, a.ADDRESS_ITEM_ID, a.HOUSE_NUMBER from PKNIGA_FARMS f join ADDRESS a on a.ADDRESS_ID = f.ADDRESS_ID where f.ACCOUNT_NUMBER = 'И-1'").Single();
                Assert.Equal(2, (int)farm.ID);
                Assert.Equal(6, (int)farm.ADDRESS_ITEM_ID);
                Assert.Equal("5", (string)farm.HOUSE_NUMBER);
                // П-2, whose address is item 5, is not carried over, so the farm count for it is
                // 0.
                Assert.Equal(0, (int)db.ExecuteSQLScalar("select count(*) from PKNIGA_FARMS where ACCOUNT_NUMBER = 'П-2'"));
                // The war card follows Орлов into farm 2. His FULLNAME is read as 'Орлов Иван',
                // although only SURNAME and NAME were inserted.
                Assert.Equal("100", db.ExecuteSQLScalar("select c.WCS_NUMBER from WAR_CARD c join PERSONS p on p.ID = c.PERSON_ID where p.FULLNAME = 'Орлов Иван' and p.FARM_ID = 2"));
                // Огород now refers to the main base's zone 7 in place of the child's zone 5, and
                // its GENERAL_ID is the new farm id, 2. Луг is not carried, so one lands item is
                // all the main base holds.
                Assert.Equal(7, (int)db.ExecuteSQLScalar("select ZONE_ID from LANDS_ITEM where TITLE = 'Огород' and GENERAL_ID = 2"));
                Assert.Equal(1, (int)db.ExecuteSQLScalar("select count(*) from LANDS_ITEM"));
            }
        }

        /// <summary>
        /// The page «Импорт данных о семьях» (Core.Database.UpdateWarFamilyModule): a conscript found in both bases by full
        /// name and birth date gets the family of the other base in place of his own
        /// </summary>
        [Fact]
        public void TheWarFamilyUpdateReplacesTheFamilyOfAConscriptFoundInBothBases()
        {
            var main = TestDatabase.Create("family_main");
            var child = TestDatabase.Create("family_child");
            // status 1 comes with the seed's BOOK_PERSON_MILITARIES
            Fill(main,
                "INSERT INTO PERSONS (ID, SURNAME, NAME, BIRTHDATE, MILITARY_ID) VALUES (10, 'Сидоров', 'Пётр', '2006-04-05', 1)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, BIRTHDATE, MILITARY_ID) VALUES (11, 'Сидоров', 'Иван', '2001-01-01', 1)",
                "INSERT INTO WAR_PERSON_FAMILY (PERSON_ID, KIN_NAME, RELATION_ID, KIN_BIRTHDATE, LIVE_WITH) VALUES (10, 'Старая запись', 1, '1970-01-01', 0)",
                "INSERT INTO WAR_PERSON_FAMILY (PERSON_ID, KIN_NAME, RELATION_ID, KIN_BIRTHDATE, LIVE_WITH) VALUES (11, 'Своя семья', 1, '1975-01-01', 1)").Dispose();
            Fill(child,
                "INSERT INTO PERSONS (ID, SURNAME, NAME, BIRTHDATE, MILITARY_ID) VALUES (3, 'Сидоров', 'Пётр', '2006-04-05', 1)",
                "INSERT INTO WAR_PERSON_FAMILY (PERSON_ID, KIN_NAME, RELATION_ID, KIN_BIRTHDATE, KIN_ADDRESS, LIVE_WITH) VALUES (3, 'Сидорова Ольга', 2, '1980-01-02', 'с. Ивановка', 1)").Dispose();

            // The static category list is cleared and given "1", the MILITARY_ID of the conscripts
            // above.
            FusionData.WarCategoriesToImportList.Clear();
            FusionData.WarCategoriesToImportList.Add("1");
            Run(new WizardEngine("Импорт данных"), new wpImportWarFamily(), main, child);
            using (var db = new FbDatabase(TestDatabase.ConnectionStringFor(main)))
            {
                db.Open();
                // Single requires exactly one family row for person 10. The old 'Старая запись'
                // row was therefore replaced, not added to.
                var kin = db.Query<dynamic>("select KIN_NAME, RELATION_ID, KIN_BIRTHDATE, KIN_ADDRESS, LIVE_WITH from WAR_PERSON_FAMILY where PERSON_ID = 10").Single();
                Assert.Equal("Сидорова Ольга", (string)kin.KIN_NAME);
                Assert.Equal(2, (int)kin.RELATION_ID);
                Assert.Equal(new System.DateTime(1980, 1, 2), (System.DateTime)kin.KIN_BIRTHDATE);
                Assert.Equal("с. Ивановка", (string)kin.KIN_ADDRESS);
                // Person 11, who has no counterpart in the child, keeps his own family row.
                Assert.Equal("Своя семья", db.ExecuteSQLScalar("select KIN_NAME from WAR_PERSON_FAMILY where PERSON_ID = 11"));
            }
        }

        private static void Click(Control button)
            => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });

        [Fact]
        public void TheUsersPageAddsAUserWithARightAndDeletesHim()
        {
            SystemManager.Init(TestProgram.Container);
            using (var db = new FbDatabase(TestDatabase.ConnectionStringFor(TestDatabase.Create("users"))))
            {
                db.Open();
                db.BeginTransaction();
                // The page gets its Database before InitComponent. All its work stays in the
                // test's transaction, which is never committed.
                var page = (cmpUsers)SystemManager.Instance.GetComponent("IXDARIA.Admin.Users", null);
                page.Database = db;
                page.InitComponent();
                // The handler fills the new-user dialog and ticks the «Документооборот» right.
                // FindIndex returns -1 if that right is missing, and SetItemChecked then throws.
                TestForms.Answering(f =>
                {
                    ((TextBox)TestForms.Field(f, "tbUserName")).Text = "clerk";
                    ((TextBox)TestForms.Field(f, "tbPassword")).Text = "secret";
                    ((TextBox)TestForms.Field(f, "tbConfirmPswd")).Text = "secret";
                    var rights = (CheckedListBox)TestForms.Field(f, "clb");
                    rights.SetItemChecked(rights.Items.Cast<object>().ToList().FindIndex(r => r.ToString() == "Документооборот"), true);
                    ((DataEditorDialog)f).OkClick();
                }, () => Click((Button)TestForms.Field(page, "btAdd")));
                page.SaveComponent();
                // The right is read back through the join from auth_users to auth_users_access
                // only after SaveComponent.
                Assert.Equal(70, db.ExecuteSQLScalar("select a.right_id from auth_users u join auth_users_access a on a.auth_users_id = u.auth_users_id where u.auth_name = 'clerk' and u.auth_password = 'secret'"));

                var bs = (BindingSource)TestForms.Field(page, "bs");
                // Find locates the clerk's row and Position makes it the current row before
                // btDelete. The confirmation is answered Yes.
                bs.Position = bs.Find("auth_name", "clerk");
                TestForms.Answering(f => f.DialogResult = DialogResult.Yes, () => Click((Button)TestForms.Field(page, "btDelete")));
                page.SaveComponent();
                Assert.Equal(0, db.ExecuteSQLScalar("select count(*) from auth_users where auth_name = 'clerk'"));
                page.Dispose();
            }
        }
    }
}
