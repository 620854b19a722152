/*
 * Tests for the military-registration desk, run against the test database. A setup that runs once
 * inserts a household on street item 6: a conscript, his mother with no registration row, and a
 * brother stored only as a family record. It then initialises the system and report managers and
 * sets the licence location, and the first two tests force it before they start. One test drives
 * the module's main window through its settlement tree, data grid and territory checkbox. Another
 * runs the conscript card report while a timer answers its family dialog, and the third opens the
 * additional page on a new person inside a transaction that is rolled back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using Xunit;

namespace IXDARIA.Tests.War
{
    public class WarDeskTests
    {
        /// <summary>A household on the seed's street Садовая (item 6): a conscript, his mother, and a brother recorded apart</summary>
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            // The seed rows are written through a separate connection and committed, so the
            // module's and the reports' own connections can see them. Lazy runs this body once per
            // process, so the fixed IDs are inserted only once however many tests touch it.
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                foreach (var sql in new[]
                {
                    "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID) VALUES (97001, '7', 6)",
                    "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, ADDRESS_ID) VALUES (97001, 'ЛС-97', 97001)",
                    "INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (97001, 'Мать')",
                    "INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (97002, 'Брат')",
                    "INSERT INTO BOOK_EDUCATION (ID, TITLE) VALUES (97001, 'Среднее общее')",
                    "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, SEX, BIRTHDATE, FARM_ID) VALUES (97001, 'Сидоров', 'Пётр', 'Ильич', 1, '2006-04-05', 97001)",
                    "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, SEX, BIRTHDATE, FARM_ID) VALUES (97002, 'Сидорова', 'Ольга', 'Ивановна', 0, '1980-01-02', 97001)",
                    "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, DATE_FROM, ADDRESS_ID, ARCHIVED) VALUES (97001, 97001, '2006-05-01', 97001, 0)",
                    "INSERT INTO PERSON_EDUCATION (ID, PERSON_ID, EDUCATION_ID, INSTITUTE, GRADUATE_YEAR) VALUES (97001, 97001, 97001, 'Ивановская школа', '2023')",
                    "INSERT INTO WAR_PERSON_FAMILY (ID, PERSON_ID, KIN_NAME, RELATION_ID, KIN_BIRTHDATE, KIN_ADDRESS, LIVE_WITH) VALUES (97001, 97001, 'Сидоров Антон Ильич', 97002, '2000-07-08', 'г. Северск', 0)"
                })
                    db.ExecuteSQLNonQuery(sql);
                db.Commit();
            }
            // Both managers are built over TestProgram.Container, and its first use loads the
            // settings and opens AppData.Database over the test file.
            SystemManager.Init(TestProgram.Container);
            ReportManager.Init(TestProgram.Container);
            ReportManager.ConfigureReportManager(
                Path.Combine(Path.GetDirectoryName(typeof(ReportManager).Assembly.Location), "Reports"),
                Path.Combine(Path.GetTempPath(), "rmo_export_" + System.Diagnostics.Process.GetCurrentProcess().Id));
            // the location a settlement licence gives (as the launcher sets it)
            AppData.Settings.Region.Region = "1";
            AppData.Settings.Region.District = "2";
            AppData.Settings.Region.Settlement = "99201804000";
            AppData.Settings.Region.ShowSettlement = true;
            return true;
        });

        [Fact]
        public void TheDeskOpensItsWindowAndListsThePersonsOfTheSelectedSettlement()
        {
            // Reading the value is what runs the lazy setup; the assertion itself only checks the
            // returned true.
            Assert.True(ready.Value);
            // The instance is cleared before InitModule, so the MainMenu read below works only if
            // InitModule sets AppContainer.Instance again.
            AppContainer.Instance = null;
            var module = (IMainModule)SystemManager.Instance.GetModule("Frontends.War");
            module.InitModule();
            var form = module.MainForm;
            try
            {
                Assert.StartsWith("Регистр МО | Воинский учет", form.Text);
                // Файл, Правка, Ведомости, Справки, Сервис, Справка: the window switches items [2] and [3]
                Assert.Equal(new[] { "Файл", "Правка", "Ведомости", "Справки", "Сервис", "Справка" },
                    AppContainer.Instance.MainMenu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                // The window is shown before its tree is used, so its controls have handles.
                // Setting SelectedNode raises the tree's selection events, and DoEvents lets
                // queued messages run before the grid is read.
                form.Show();
                var tree = (TreeView)form.FindControl("tvSettle");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text.Contains("Ивановское"));
                Application.DoEvents();

                var grid = (DataGridView)form.FindControl("dgvData");
                // Each grid row is bound to a DataRowView, so the names come from the bound
                // FULLNAME column rather than from cell text.
                var names = grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["FULLNAME"].ToString()).ToList();
                Assert.Contains("Сидоров Пётр Ильич", names);
                // no current registration: left out while «Исключить выбывших» is checked
                Assert.DoesNotContain("Сидорова Ольга Ивановна", names);
                // By the menu order asserted above, index 2 is «Ведомости».
                Assert.True(AppContainer.Instance.MainMenu.Items[2].Enabled);

                // «Скрыть территории» rebuilds the tree behind the three fixed nodes
                var territories = (CheckBox)form.FindControl("cbShowPlanningStructure");
                // The box is toggled twice, so it ends as it began. In between, the first three
                // nodes are fixed and the settlement is node 3, the node selected by index below.
                territories.Checked = !territories.Checked;
                Assert.Equal(new[] { "Главная", "Вне поселения", "Все жители" }, tree.Nodes.Cast<TreeNode>().Take(3).Select(n => n.Text).ToArray());
                Assert.Contains("Ивановское", tree.Nodes[3].Text);
                territories.Checked = !territories.Checked;

                // a person made on the settlement's node is shown when made (CreateNewPerson ends in GotoPerson)
                tree.SelectedNode = tree.Nodes[3];
                // GotoPerson is private and is reached through reflection. 97001 is the conscript,
                // whose row the binding source "bs" must make current.
                form.GetType().GetMethod("GotoPerson", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { 97001 });
                var current = (DataRowView)((BindingSource)TestForms.Field(form, "bs")).Current;
                Assert.Equal(97001, Convert.ToInt32(current["person_id"]));
            }
            finally
            {
                // Closing the window and the module's database happens even when an assertion
                // fails, so no window or connection is left open for later tests.
                form.Close();
                form.Dispose();
                module.Database.Close();
            }
        }

        [Fact]
        public void TheConscriptCardPrintsThePersonHisEducationAndBothFamilyTables()
        {
            Assert.True(ready.Value);
            // the family dialog is answered as a user would: the mother's relation chosen, then OK
            var answer = new System.Threading.Timer(_ =>
            {
                // Every 500 ms the timer looks for the family dialog. Its work is posted with
                // BeginInvoke to the dialog's own thread, because report.Run blocks this thread
                // while the dialog's modal loop runs.
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "fmWarFamilyList").ToList())
                        f.BeginInvoke((Action)(() =>
                        {
                            // GetField with no flags finds only a public field. Single demands
                            // exactly one row for the mother, and setting her relation to «Мать»
                            // is what places her in the first table.
                            var family = ((DataSet)f.GetType().GetField("dsFamily").GetValue(f)).Tables["Family"];
                            family.Select("FIO = 'Сидорова Ольга Ивановна'").Single()["FAMILYRELATION"] = "Мать";
                            f.DialogResult = DialogResult.OK;
                        }));
                }
                catch (InvalidOperationException)
                {
                    // the list of forms changed meanwhile: the next tick answers
                }
            }, null, 500, 500);
            string text;
            try
            {
                // SilenceMode and the parameter are set before Run. ExportedFileName is read only
                // after Run has returned.
                using (var report = ReportManager.Instance.CreateReport("ВУ.Справки.Карточка первичного воинского учета призывника", "Тест"))
                {
                    ((Report)report).SilenceMode = true;
                    report.Parameters["PersonID"] = 97001;
                    report.Run();
                    text = File.ReadAllText(((Report)report).ExportedFileName);
                }
            }
            finally
            {
                // Disposing the timer stops further ticks once the report is done, even if the
                // report threw.
                answer.Dispose();
            }

            Assert.Contains("Сидоров Пётр Ильич", text);
            Assert.Contains("Среднее общее, Ивановская школа 2023", text);
            // the mother lives with him (first table), the brother apart (second table) with his own address
            var family = text.Substring(text.IndexOf("Page2", StringComparison.Ordinal)).Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            var mother = family.FindIndex(l => l.StartsWith("Мать Сидорова Ольга Ивановна 02.01.1980"));
            var brother = family.FindIndex(l => l.StartsWith("Брат Сидоров Антон Ильич 08.07.2000") && l.EndsWith("г. Северск"));
            // The line holding "Page2" is index 0, so mother > 0 requires her after it, and
            // brother > mother requires him after her. For example, mother at 3 and brother at 7
            // pass. On failure, the message lists every line.
            Assert.True(mother > 0 && brother > mother, string.Join("\n", family));
        }

        /// <summary>
        /// «Дополнительные сведения» of the war person card on a person who has no card yet: the page adds his card
        /// (under Mono the judgement box bound to the book's own table, not «BOOK_WAR_JUDGEMENTS.ID» of the set, or
        /// adding the row throws), and a judgement picked from the book and the languages typed are saved
        /// </summary>
        [Fact]
        public void TheAdditionalWarPageCreatesThePersonsCardAndSavesWhatIsEntered()
        {
            // This test does not force the class setup. Its rows are written in an uncommitted
            // transaction, and the rollback below discards them.
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                db.ExecuteSQLNonQuery("INSERT INTO PERSONS (ID, SURNAME, NAME, SEX, BIRTHDATE) VALUES (97101, 'Орлов', 'Павел', 1, '1995-03-04')");
                db.ExecuteSQLNonQuery("INSERT INTO BOOK_WAR_JUDGEMENTS (ID, TITLE) VALUES (97101, 'ст. 158 УК РФ')");
                using (var page = new IXDARIA.SysaVio.PKniga.FormsWar.fcAdditional())
                {
                    // Giving the page this same connection makes it read the uncommitted rows and
                    // write its card inside the same transaction.
                    page.Database = db;
                    page.InitComponent(null, 97101);
                    page.Show();
                    // Exactly one WAR_CARD row must exist right after the page is shown, so
                    // opening it for a person without a card creates one.
                    Assert.Equal(1, Convert.ToInt32(db.ExecuteSQLScalar("select count(*) from WAR_CARD where PERSON_ID = 97101")));

                    var judgements = (ComboBox)page.Controls["cbJudgements"];
                    // 97101 selects the judgement inserted above, and its text confirms the box is
                    // bound to the judgements book.
                    judgements.SelectedValue = 97101;
                    Assert.Equal("ст. 158 УК РФ", judgements.Text);
                    // WriteValue pushes each control's value into its bound row explicitly, since
                    // no focus change happens here to validate the control.
                    judgements.DataBindings["SelectedValue"].WriteValue();
                    var languages = (TextBox)page.Controls["tbForeignLangs"];
                    languages.Text = "немецкий";
                    languages.DataBindings["Text"].WriteValue();
                    page.SaveComponent();
                }
                // The card is read before the rollback, because the rollback also removes it.
                var card = db.Query<dynamic>("select JUDGEMENT_ID, FOREIGN_LANGUAGES from WAR_CARD where PERSON_ID = 97101").Single();
                db.Rollback();
                Assert.Equal(97101, (int)card.JUDGEMENT_ID);
                Assert.Equal("немецкий", (string)card.FOREIGN_LANGUAGES);
            }
        }
    }
}
