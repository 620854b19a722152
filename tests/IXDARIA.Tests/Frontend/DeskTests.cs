using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Frontend;
using IXDARIA.SysaVio.Frontend.MunStatFrontend;
using IXDARIA.SysaVio.Frontend.PKnigaFrontend;
using IXDARIA.Tests.Reports;
using Xunit;

namespace IXDARIA.Tests.Frontend
{
    /// <summary>
    /// The lands, passport and statistics desks as ProgramConsole.Init_* starts them (the module's InitModule behind
    /// the licence's location that the launcher sets), over data of the seed's localities с. Ивановка and д. Петровка.
    /// </summary>
    public class DeskTests : IDisposable
    {
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            TestDatabase.Execute(
                // ул. Садовая (6) of с. Ивановка: a farm with a member registered there this month, a house and a land plot
                "INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID, HOUSE_NUMBER) VALUES (93001, 6, '5')",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, ADDRESS_ID, CLOSED, CREATE_DATE) VALUES (93001, '97', 93001, 0, '2020-01-01')",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, FULLNAME, SEX, BIRTHDATE, FARM_ID) VALUES (93001, 'Сидоров', 'Петр', 'Ильич', 'Сидоров Петр Ильич', 1, '1980-04-01', 93001)",
                "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, DATE_FROM, ADDRESS_ID, ARCHIVED) VALUES (93001, 93001, DATEADD(-10 DAY TO CURRENT_DATE), 93001, 0)",
                "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID) VALUES (93001, 3)",
                "INSERT INTO MP_BUILDINGS (GID, ADDRESS_ID, SQUARE, LIVING_SQUARE, EXPLOITATION_YEAR, FARM_ID) VALUES (93001, 93001, 64, 40, 1975, 93001)",
                "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID) VALUES (93002, 7)",
                "INSERT INTO LANDS_ITEM (ID, GID, TITLE, CADASTRE_NUM, ADDRESS_ID, SQUARE) VALUES (93002, 93002, 'Огород', '99:01:97', 93001, 1500)",
                // д. Петровка (5): a farm with 3 head of КРС this year, two members registered there with no date (as the new-farm
                // wizard and the person card leave it)
                "INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID, HOUSE_NUMBER) VALUES (93101, 5, '3')",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, ADDRESS_ID, CLOSED, CREATE_DATE) VALUES (93101, '98', 93101, 0, '2020-01-01')",
                "INSERT INTO PKNIGA_CATTLE (ID, FARM_ID, TYPE_ID, \"YEAR\", QUARTER1) VALUES (93101, 93101, '01000', EXTRACT(YEAR FROM CURRENT_DATE), 3)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, FULLNAME, SEX, BIRTHDATE, FARM_ID) VALUES (93101, 'Орлов', 'Иван', 'Орлов Иван', 1, '1970-01-01', 93101)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, FULLNAME, SEX, BIRTHDATE, FARM_ID) VALUES (93102, 'Орлова', 'Анна', 'Орлова Анна', 0, '1972-01-01', 93101)",
                "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, ADDRESS_ID, ARCHIVED) VALUES (93101, 93101, 93101, 0)",
                "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, ADDRESS_ID, ARCHIVED) VALUES (93102, 93102, 93101, 0)");
            SystemManager.Init(TestProgram.Container);
            Assert.True(ReportTests.Ready);
            TestProgram.SetLicenceLocation();
            return true;
        });

        /// <summary>The desk's module started as ProgramConsole.Init_* does</summary>
        private static IMainModule Start(string name)
        {
            Assert.True(ready.Value);
            AppContainer.Instance = null;
            AppContainer.Instance.SetModule(name);
            var module = (IMainModule)AppContainer.Instance.Module;
            module.InitModule();
            AppContainer.Instance.ShowModuleForm();
            AppContainer.Instance.Show();
            return module;
        }

        /// <summary>The IDs the desk window lists for the selected node</summary>
        private static int[] Listed(fmPKnigaFrontend form)
            => ((System.Data.DataTable)form.bs.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["ID"])).ToArray();

        private static void Select(TreeView tree, string text)
        {
            tree.SelectedNode = tree.Nodes[0].Text == text ? tree.Nodes[0] : tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        /// <summary>The desk's report on the selected node, its dialogs answered; the text of the file it wrote</summary>
        private static string Report(IMainModule module, string name)
        {
            var before = Directory.GetFiles(ReportManager.ExportFolder);
            ReportTests.Answering(() => ((FrontendModule)module).RunReport(name));
            return File.ReadAllText(Directory.GetFiles(ReportManager.ExportFolder).Except(before).Single());
        }

        public void Dispose()
        {
            AppContainer.Instance.Close();
        }

        [Fact]
        public void LandsDeskListsThePlotsOfTheSelectedLocalityAndItsStreets()
        {
            var form = (fmPKnigaFrontend)Start("Frontends.Lands").MainForm;
            Select(form.tvSettle, "с. Ивановка");
            Assert.Contains(93002, Listed(form));
            Select(form.tvSettle, "д. Петровка");
            Assert.DoesNotContain(93002, Listed(form));
        }

        [Fact]
        public void PassportDeskListsTheResidentAndItsReportNamesHim()
        {
            var module = Start("Frontends.PVS");
            var form = (fmPKnigaFrontend)module.MainForm;
            Select(form.tvSettle, "с. Ивановка");
            Assert.Contains(93001, Listed(form));
            Assert.Contains("Сидоров Петр Ильич", Report(module, "ПВС.Отчеты.Сведения о прибывших избирателях"));
        }

        [Fact]
        public void StatisticsDeskCountsTheHousesOfTheSettlement()
        {
            var module = Start("Frontends.MunStat");
            Select(((fmMunStatFrontend)module.MainForm).tvSettle, "с/п Ивановское");
            // its house, of no kind, among the houses other tests put in the seed's settlement
            Assert.Contains("Вид строения не указан | 1 | 64 | 40", Report(module, "ПХК.Статистика.Жилищный фонд.Наличие жилищного фонда"));
        }

        [Fact]
        public void StatisticsDeskChartsTheCattleAndCountsTheSameMembersInAllRows()
        {
            var module = Start("Frontends.MunStat");
            // КРС chosen in the chart's dialog on the settlement: the line of д. Петровка holds the head entered for this year
            ReportTests.Fill = f => f.Controls.OfType<ComboBox>().Single().SelectedValue = "01000";
            try
            {
                Assert.Matches("д. Петровка: .*" + DateTime.Now.Year + "=3", ReportTests.Run("МунСтат.Скот.График изменения поголовья скота", ("Okato", "99201804000")));
            }
            finally
            {
                ReportTests.Fill = null;
            }
            Select(((fmMunStatFrontend)module.MainForm).tvSettle, "д. Петровка");
            const string report = "ПХК.Статистика.Население.Население муниципального образования", warning = "В отчёте могут быть расхождения из-за отсутствия пола у людей в базе.";
            // members registered with no date are counted by no row (1.1 by the procedure, 1.8 by the persons' list); both have a sex
            var text = Report(module, report);
            Assert.Contains("(всего)</b> <b>0</b>", text);
            Assert.Contains("домохозяйств <b>0</b>", text);
            Assert.DoesNotContain(warning, ReportTests.Messages);
            // registered on a date, one with no sex: both rows count them, and the report warns
            TestDatabase.Execute("UPDATE PERSON_REGISTRATION SET DATE_FROM = '2000-01-01' WHERE ID IN (93101, 93102)", "UPDATE PERSONS SET SEX = NULL WHERE ID = 93102");
            text = Report(module, report);
            Assert.Contains("(всего)</b> <b>2</b>", text);
            Assert.Contains("домохозяйств <b>2</b>", text);
            Assert.Contains(warning, ReportTests.Messages);
        }
    }
}
