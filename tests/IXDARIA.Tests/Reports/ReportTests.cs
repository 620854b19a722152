using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Reports;
using Xunit;

namespace IXDARIA.Tests.Reports
{
    public class ReportTests
    {
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                foreach (var sql in new[]
                {
                    "INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (96001, 'Берёзовка', 1, '01201801001', '96001', 0)",
                    "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, FLAT_NUMBER, ADDRESS_ITEM_ID, HASH_CODE) VALUES (96001, '5', '2', 96001, 'H96001')",
                    "INSERT INTO PKNIGA_BOOKS (ID, CREATE_DATE, COMMENT) VALUES ('B96', '2020-01-01', 'книга 96')",
                    "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, BOOK_PAGE, BOOK_ID, ADDRESS_ID, CLOSED, CREATE_DATE) VALUES (96001, 'ЛС-77', 3, 'B96', 96001, 0, '2020-01-01')",
                    "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, FULLNAME, SEX, BIRTHDATE, RELATION_ID, FARM_ID) VALUES (96001, 'Иванов', 'Иван', 'Иванович', 'Иванов Иван Иванович', 1, '1950-05-01', 0, 96001)",
                    "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, FULLNAME, SEX, BIRTHDATE, RELATION_ID, FARM_ID) VALUES (96002, 'Иванова', 'Мария', 'Петровна', 'Иванова Мария Петровна', 0, '1955-03-02', 2, 96001)",
                    "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, DATE_FROM, ADDRESS_ID, ARCHIVED) VALUES (96001, 96001, '2000-01-01', 96001, 0)",
                    "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, DATE_FROM, ADDRESS_ID, ARCHIVED) VALUES (96002, 96002, '2001-02-03', 96001, 0)",
                    // the pension page (PensionPriv) offers the kinds of the seed
                    "INSERT INTO PERSON_PENSION (ID, PERSON_ID, TYPE_ID, PENSION_DATE, SERIA, NUMBER, ARCHIVED) VALUES (96001, 96001, 1, '2015-01-01', 'ПС', '123456', 0)"
                })
                    db.ExecuteSQLNonQuery(sql);
                db.Commit();
            }
            ReportManager.Init(TestProgram.Container);
            ReportManager.ConfigureReportManager(
                Path.Combine(Path.GetDirectoryName(typeof(ReportManager).Assembly.Location), "Reports"),
                Path.Combine(Path.GetTempPath(), "rmo_export_" + System.Diagnostics.Process.GetCurrentProcess().Id));
            return true;
        });

        /// <summary>The report manager over the test database, with its export folder</summary>
        internal static bool Ready => ready.Value;

        private static IEnumerable<Control> All(Control c)
            => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        private static readonly string[] accept = { "Сформировать", "ОК", "OK", "Выбрать", "Да" };
        private static readonly HashSet<Form> answered = new HashSet<Form>();
        private static readonly HashSet<Form> busy = new HashSet<Form>();

        /// <summary>What a test's user enters in a dialog before accepting it.</summary>
        internal static Action<Form> Fill;

        /// <summary>Messages the reports showed while answered (MessageBoxForm text).</summary>
        internal static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Answers a dialog as a user accepting its defaults: the first of two actions, the first row of a list, the button
        /// that makes the document (a dialog that stays open to make more is closed after it), a message's OK;
        /// the preview window is closed.
        /// </summary>
        private static void Answer(Form f)
        {
            if (!f.Visible)
                return;
            var kind = f.GetType().Name;
            if (answered.Contains(f) && busy.Contains(f))
                return;
            if (kind == "StiViewerForm" || kind.EndsWith("AutoClosingBox") || answered.Contains(f))
            {
                f.Close();
                return;
            }
            f.GetType().GetField("_needShowAutoClosingBox")?.SetValue(f, false);
            if (kind == "MessageBoxForm")
                Messages.Add(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f) as string);
            var link = All(f).OfType<IXDARIA.Core.Controls.ixdariaCommandLink>().FirstOrDefault();
            if (link != null)
            {
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty });
                return;
            }
            var grid = All(f).OfType<DataGridView>().FirstOrDefault(g => g.Visible && g.Rows.Count > 0 && g.CurrentRow == null);
            if (grid != null)
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            var button = All(f).OfType<Button>().FirstOrDefault(b => b.Visible && b.Enabled && accept.Contains(b.Text.Trim()));
            if (button == null)
            {
                f.DialogResult = DialogResult.OK;
                return;
            }
            Fill?.Invoke(f);
            answered.Add(f);
            // a dialog that stays open is closed on a later tick, not while its document is being made
            busy.Add(f);
            try
            {
                button.PerformClick();
            }
            finally
            {
                busy.Remove(f);
            }
        }

        /// <summary>Runs what opens report dialogs (reports made by the ReportManager over the test database), answering them</summary>
        internal static void Answering(Action run)
        {
            Assert.True(ready.Value);
            // the program runs on a Russian system: its dialogs parse "31.12.2025" as a date (other tests keep their culture)
            var culture = (System.Threading.Thread.CurrentThread.CurrentCulture, System.Globalization.CultureInfo.DefaultThreadCurrentCulture);
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("ru-RU");
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
            Messages.Clear();
            // the dialog runs its own message loop: it is answered from another thread through Invoke
            var answer = new System.Threading.Timer(_ =>
            {
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.BeginInvoke((Action)(() =>
                        {
                            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
                            TestForms.LetGoOfOwner(f);
                            try { Answer(f); }
                            catch (Exception e) { Messages.Add(e.ToString()); }
                        }));
                }
                catch (InvalidOperationException)
                {
                    // the list of forms changed meanwhile: the next tick answers
                }
            }, null, 500, 500);
            try
            {
                run();
            }
            finally
            {
                answer.Dispose();
                (System.Threading.Thread.CurrentThread.CurrentCulture, System.Globalization.CultureInfo.DefaultThreadCurrentCulture) = culture;
            }
        }

        /// <summary>
        /// Runs a report as the menus do, answering its dialogs as a user would, and reads the file it exported (or that a
        /// report it ran exported), or the pages it showed in the preview.
        /// </summary>
        internal static string Run(string id, params (string name, object value)[] parameters)
        {
            string text = null;
            var started = DateTime.Now;
            Answering(() =>
            {
                using (var report = ReportManager.Instance.CreateReport(id, "Тест"))
                {
                    var r = (Report)report;
                    r.SilenceMode = true;
                    foreach (var p in parameters)
                        report.Parameters[p.name] = p.value;
                    report.Run();
                    var file = r.ExportedFileName ?? new DirectoryInfo(ReportManager.ExportFolder).GetFiles()
                        .Where(x => x.LastWriteTime >= started).OrderByDescending(x => x.LastWriteTime).FirstOrDefault()?.FullName;
                    text = file != null ? File.ReadAllText(file)
                        : r.ReportInstance?.IsRendered == true ? Stimulsoft.Report.Export.StiPlainExport.ToText(r.ReportInstance) : "";
                }
            });
            return text;
        }

        [Fact]
        public void FamilyCertificateListsTheHouseholdMembers()
        {
            var text = Run("ПХК.Справки.Справки.Справка о составе семьи", ("FarmID", 96001), ("PersonID", 96001));
            Assert.Contains("ЛС-77", text);
            Assert.Contains("Иванов Иван Иванович", text);
            Assert.Contains("Иванова Мария Петровна", text);
        }

        [Fact]
        public void PensionersStatementListsPensionersOfTheSettlement()
        {
            var text = Run("ПХК.Ведомости.Пенсионеры.Список пенсионеров", ("Okato", "01201801000"), ("AddressTitle", "Берёзовка"));
            Assert.Contains("Иванов Иван Иванович", text);
            Assert.Contains("По старости", text);
            Assert.DoesNotContain("Иванова Мария Петровна", text);
            // their summary by kind of pension is shown as a finished document
            var summary = Run("ПХК.Ведомости.Пенсионеры.Сводная ведомость по видам пенсий", ("Okato", "01201801000"), ("AddressTitle", "Берёзовка"));
            Assert.Contains("По старости", summary);
        }
    }
}
