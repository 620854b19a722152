/*
 * Seeds a journal category, a journal, two templates, a document and its resolution, starts the
 * system and report managers and builds a storage database with the project's script, all once
 * through the shared `ready` value. Each test forces that value first, so the setup runs at most
 * once whatever order tests run in. The desk's modules and reports are then run as the desk runs
 * them. Their dialogs are answered through `Answering` callbacks that reach the forms' private
 * controls by `Field`. Results are read back from the database with `Scalar`.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using Xunit;
using static IXDARIA.Tests.TestForms;

namespace IXDARIA.Tests.Docs
{
    /// <summary>
    /// The document flow desk's modules and reports run as the desk runs them; their dialogs are answered as a user would.
    /// </summary>
    public class DocsDeskTests
    {
        /// <summary>
        /// A factory-based Lazy runs this once and then returns the cached true; if the setup
        /// throws, the exception is cached too, so every later `ready.Value` rethrows it instead of
        /// seeding again.
        /// </summary>
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            // Journal 97002 sits under category 97001 with the prefix 'Т-'. Both templates point
            // at it, and document 97001 is registered in it today as Т-77, which is what the card
            // and journal reports later print.
            TestDatabase.Execute("insert into d_book_journals (id, parent_id, title, num_prefix, num_postfix) values (97001, null, 'Тест категория', '', '')",
                "insert into d_book_journals (id, parent_id, title, num_prefix, num_postfix) values (97002, 97001, 'Тест журнал', 'Т-', '')",
                "insert into d_docs_templates (id, title, journal_id) values (97001, 'Тест шаблон', 97002)",
                "insert into d_docs_templates (id, title, journal_id) values (97002, 'Шаблон книги', 97002)",
                "insert into d_docs (id, title, reg_date, journal_id, number, author, to_exec, complete, oral) values (97001, 'Отчетный документ', current_date, 97002, 'Т-77', 1, 0, 0, 0)",
                "insert into d_docs_solutions (id, doc_id, sol_date, title, author) values (97001, 97001, current_date, 'Резолюция к отчету', 1)");
            // The report manager is configured after both managers are initialized; its export
            // folder carries the process id, so the folder belongs to this test process.
            SystemManager.Init(TestProgram.Container);
            ReportManager.Init(TestProgram.Container);
            ReportManager.ConfigureReportManager(Path.Combine(BinFolder, "Reports"),
                Path.Combine(Path.GetTempPath(), "rmo_docs_export_" + Process.GetCurrentProcess().Id));
            // Documents and resolutions saved by the cards are authored by this user, whose id the
            // card test matches against d_docs.author.
            AppData.Service.UserID = Scalar("select auth_users_id from auth_users where auth_name = 'docs'").ToString();
            // the storage database as the script makes it
            string storage = Path.Combine(Path.GetTempPath(), $"rmo_storage_{Process.GetCurrentProcess().Id}.fdb");
            // bash runs create-db.sh with --force and --storage, targeting a temp file named by
            // the process id; a nonzero exit code fails the setup and with it every test.
            using (var p = Process.Start(new ProcessStartInfo("bash", $"\"{Path.Combine(TestDatabase.Root, "db", "create-db.sh")}\" --force --storage \"{storage}\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Reading standard output to the end before waiting keeps the script from blocking
                // on a full redirected pipe while this process waits for it to exit.
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            // Later runs point the storage settings at the database just created.
            AppData.Settings.Database.Storage.DbFile = storage;
            return true;
        });

        /// <summary>
        /// Reports are looked up in the Reports folder beside the assembly that holds
        /// SystemManager.
        /// </summary>
        private static string BinFolder => Path.GetDirectoryName(typeof(SystemManager).Assembly.Location);

        /// <summary>
        /// Opens a fresh connection for each query and disposes it, so reads see what the modules
        /// have committed; the raw scalar is returned unconverted.
        /// </summary>
        private static object Scalar(string sql)
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                return db.ExecuteSQLScalar(sql);
            }
        }

        [Fact]
        public void DeskModuleGivesItsWindowWithTheJournalsTree()
        {
            Assert.True(ready.Value);
            // `InitModule(null)` builds the desk window and hands it back in
            // `Parameters["MainForm"]`.
            IModule m = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs");
            m.InitModule((object)null);
            using (var form = (Form)m.Parameters["MainForm"])
            {
                Assert.StartsWith("Регистр МО | Документооборот", form.Text);
                var tv = (TreeView)Field(form, "tv");
                TreeNode category = tv.Nodes.Cast<TreeNode>().Single(n => n.Text == "Тест категория");
                // The journal node is named by its id, and it is the only child of the seeded
                // category.
                Assert.Equal("97002", category.Nodes.Cast<TreeNode>().Single().Name);
            }
        }

        [Fact]
        public void CardSavesADocumentFromATemplateRollsBackACancelledOneAndDeletesWithResolutions()
        {
            Assert.True(ready.Value);
            IModule card = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card");
            // Template 97001 belongs to journal 97002, so the new document is numbered in that
            // journal.
            card.Parameters["TemplateID"] = "97001";
            card.Parameters["Year"] = DateTime.Today.Year.ToString();
            string files = null;
            Answering(f =>
            {
                files = ((ToolStripItem)Field(f, "btAttached")).Text;
                var title = (TextBox)Field(f, "tbTitle");
                title.Focus();
                title.Text = "Документ по шаблону";
                ((Button)Field(f, "btOK")).PerformClick();
            }, () => card.Run(null, EditFlag.Empty));
            // After the OK click the card writes the saved document's id back into its parameters.
            object id = card.Parameters["id"];
            Assert.NotNull(id);
            Assert.Equal("Вложенные файлы (0)", files);
            // the journal of the template numbers it after the journal's highest number of the year
            Assert.Equal("Т-78", Scalar("select number from d_docs where journal_id = 97002 and author = " + AppData.Service.UserID + " and id = " + id));
            Assert.Equal("Документ по шаблону", Scalar("select title from d_docs where id = " + id));

            IModule cancelled = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card");
            cancelled.Parameters["JournalID"] = "97002";
            cancelled.Parameters["Year"] = DateTime.Today.Year.ToString();
            // Cancelling a new card must leave no row: its id stays null and journal 97002 still
            // counts 2 documents, the seed and the one saved above.
            Answering(f => ((Button)Field(f, "btCancel")).PerformClick(), () => cancelled.Run(null, EditFlag.Empty));
            Assert.Null(cancelled.Parameters["id"]);
            Assert.Equal(2, Scalar("select count(*) from d_docs where journal_id = 97002"));

            // A resolution on the new document checks that removal deletes the document's
            // resolutions as well as the document.
            TestDatabase.Execute("insert into d_docs_solutions (id, doc_id, sol_date, title) values (97002, " + id + ", current_date, 'Резолюция')");
            IModule remove = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card");
            // The confirmation is answered by setting DialogResult to Yes; the card keeps the
            // removed id in its parameters.
            Answering(f => f.DialogResult = DialogResult.Yes, () => remove.Run(id, EditFlag.Remove));
            Assert.Equal(id, remove.Parameters["id"]);
            Assert.Equal(0, Scalar("select count(*) from d_docs where id = " + id));
            Assert.Equal(0, Scalar("select count(*) from d_docs_solutions where doc_id = " + id));
        }

        [Fact]
        public void CardNamesTheResolutionsAuthorAndSavesTheCompletionAskedBeforeAnAnswer()
        {
            Assert.True(ready.Value);
            IModule card = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Card");
            object author = null;
            Form document = null;
            Answering(f =>
            {
                // The callback sees the card first, while `document` is still null; the message
                // box shown after the answer button is answered Yes, and any other later form is
                // cancelled.
                if (f.GetType().Name == "MessageBoxForm")
                    f.DialogResult = DialogResult.Yes;
                else if (document != null)
                    ((Button)Field(f, "btCancel")).PerformClick();
                else
                {
                    document = f;
                    // Seeded resolution 97001 was written by user 1; the grid shows that user's
                    // name, not the id.
                    author = ((DataGridView)Field(f, "dgvSol")).Rows[0].Cells["aUTHORDataGridViewTextBoxColumn"].FormattedValue;
                    ((ToolStripItem)Field(f, "btAsnwer")).PerformClick();
                    ((Button)Field(f, "btOK")).PerformClick();
                }
            }, () => card.Run(97001, EditFlag.Modify));
            Assert.Equal("Администратор", author);
            // The completion must be stored as complete = 1 with today's date.
            Assert.Equal(1, Scalar("select count(*) from d_docs where id = 97001 and complete = 1 and complete_date = current_date"));
        }

        [Fact]
        public void TemplatesBookSavesARenamedTemplate()
        {
            Assert.True(ready.Value);
            IModule book = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs.Books.Templates");
            Answering(f =>
            {
                // The row is edited straight in the dialog's DataSet, and `OkClick` then saves the
                // change to d_docs_templates.
                var dst = (System.Data.DataSet)Field(f, "dst");
                dst.Tables["D_DOCS_TEMPLATES"].Select("ID = 97002")[0]["TITLE"] = "Шаблон книги (новый)";
                ((IXDARIA.Core.Forms.DataEditorDialog)f).OkClick();
            }, () => book.Run());
            Assert.Equal("Шаблон книги (новый)", Scalar("select title from d_docs_templates where id = 97002"));
        }

        [Fact]
        public void CardAndJournalReportsWriteTheDocumentsData()
        {
            Assert.True(ready.Value);
            string cardText;
            // SilenceMode runs the report without its own dialogs; ExportedFileName then gives the
            // file it wrote.
            using (var report = (Report)ReportManager.Instance.CreateReport("Документооборот.Карточка документа", ""))
            {
                report.SilenceMode = true;
                report.Parameters["doc_id"] = 97001;
                report.Run();
                cardText = File.ReadAllText(report.ExportedFileName);
            }
            Assert.Contains("Документ № Т-77", cardText);
            Assert.Contains("Резолюция к отчету", cardText);

            string journalText = null;
            // The journal report asks which journal to print; journal 97002 is picked in cboxJ
            // before OK.
            Answering(f =>
            {
                ((ComboBox)Field(f, "cboxJ")).SelectedValue = 97002;
                ((IXDARIA.Core.Forms.DataEditorDialog)f).OkClick();
            }, () =>
            {
                using (var report = (Report)ReportManager.Instance.CreateReport("Документооборот.Журнал", ""))
                {
                    report.SilenceMode = true;
                    report.Run();
                    journalText = File.ReadAllText(report.ExportedFileName);
                }
            });
            Assert.Contains("(Тест категория / Тест журнал)", journalText);
            // A row reads category / journal, then the document number Т-77.
            Assert.Contains("Тест категория / Тест журнал | Т-77 |", journalText);
        }
    }
}
