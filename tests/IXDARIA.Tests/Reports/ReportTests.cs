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
                    "INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (0, 'Глава')",
                    "INSERT INTO BOOK_RELATIONSHIP_TO_FIRST (ID, TITLE) VALUES (1, 'Жена')",
                    "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, FULLNAME, SEX, BIRTHDATE, RELATION_ID, FARM_ID) VALUES (96001, 'Иванов', 'Иван', 'Иванович', 'Иванов Иван Иванович', 1, '1950-05-01', 0, 96001)",
                    "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, FULLNAME, SEX, BIRTHDATE, RELATION_ID, FARM_ID) VALUES (96002, 'Иванова', 'Мария', 'Петровна', 'Иванова Мария Петровна', 0, '1955-03-02', 1, 96001)",
                    "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, DATE_FROM, ADDRESS_ID, ARCHIVED) VALUES (96001, 96001, '2000-01-01', 96001, 0)",
                    "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, DATE_FROM, ADDRESS_ID, ARCHIVED) VALUES (96002, 96002, '2001-02-03', 96001, 0)",
                    "INSERT INTO BOOK_PENSIONS (ID, TITLE) VALUES (96001, 'По старости')",
                    "INSERT INTO PERSON_PENSION (ID, PERSON_ID, TYPE_ID, PENSION_DATE, SERIA, NUMBER, ARCHIVED) VALUES (96001, 96001, 96001, '2015-01-01', 'ПС', '123456', 0)"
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

        /// <summary>Answers a report's dialog as a user would</summary>
        private static void Answer(Form f)
        {
            if (!f.Visible)
                return;
            if (f.GetType().Name == "fmFamilyList")
            {
                f.GetType().GetField("_needShowAutoClosingBox").SetValue(f, false);
                All(f).OfType<Button>().First(b => b.Text == "Сформировать").PerformClick();
                f.Close();
            }
            else if (f.GetType().Name == "ReportParametersForm" || f.GetType().Name == "fmLivReg" || f.GetType().Name == "DialogDate")
                f.DialogResult = DialogResult.OK;
            else if (f.GetType().Name == "MessageBoxForm")
                f.Close();
        }

        /// <summary>Runs what opens report dialogs (reports made by the ReportManager over the test database), answering them</summary>
        internal static void Answering(Action run)
        {
            Assert.True(ready.Value);
            // the dialog runs its own message loop: it is answered from another thread through Invoke
            var answer = new System.Threading.Timer(_ =>
            {
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.BeginInvoke((Action)(() => Answer(f)));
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
            }
        }

        /// <summary>Runs a report as the menus do, answering its dialog as a user would, and reads the exported file.</summary>
        private static string Run(string id, params (string name, object value)[] parameters)
        {
            string text = null;
            Answering(() =>
            {
                using (var report = ReportManager.Instance.CreateReport(id, "Тест"))
                {
                    ((Report)report).SilenceMode = true;
                    foreach (var p in parameters)
                        report.Parameters[p.name] = p.value;
                    report.Run();
                    text = File.ReadAllText(((Report)report).ExportedFileName);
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
        }
    }
}
