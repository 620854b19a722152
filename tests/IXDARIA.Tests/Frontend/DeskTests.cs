using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Frontend;
using IXDARIA.SysaVio.Frontend.MunStatFrontend;
using IXDARIA.SysaVio.Frontend.PKnigaFrontend;
using IXDARIA.Tests.Reports;
using Xunit;

namespace IXDARIA.Tests.Frontend
{
    /// <summary>
    /// The lands, passport and statistics desks as ProgramConsole.Init_* starts them (the module's InitModule behind
    /// the licence's location that the launcher sets), over data of the seed's locality с. Ивановка.
    /// </summary>
    public class DeskTests : IDisposable
    {
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                foreach (var sql in new[]
                {
                    // ул. Садовая (6) of с. Ивановка: a farm with a member registered there this month, a house and a land plot
                    "INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID, HOUSE_NUMBER) VALUES (97001, 6, '5')",
                    "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, ADDRESS_ID, CLOSED, CREATE_DATE) VALUES (97001, '97', 97001, 0, '2020-01-01')",
                    "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, FULLNAME, SEX, BIRTHDATE, FARM_ID) VALUES (97001, 'Сидоров', 'Петр', 'Ильич', 'Сидоров Петр Ильич', 1, '1980-04-01', 97001)",
                    "INSERT INTO PERSON_REGISTRATION (ID, PERSON_ID, DATE_FROM, ADDRESS_ID, ARCHIVED) VALUES (97001, 97001, DATEADD(-10 DAY TO CURRENT_DATE), 97001, 0)",
                    "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID) VALUES (97001, 3)",
                    "INSERT INTO MP_BUILDINGS (GID, ADDRESS_ID, SQUARE, LIVING_SQUARE, EXPLOITATION_YEAR, FARM_ID) VALUES (97001, 97001, 64, 40, 1975, 97001)",
                    "INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID) VALUES (97002, 7)",
                    "INSERT INTO LANDS_ITEM (ID, GID, TITLE, CADASTRE_NUM, ADDRESS_ID, SQUARE) VALUES (97002, 97002, 'Огород', '99:01:97', 97001, 1500)"
                })
                    db.ExecuteSQLNonQuery(sql);
                db.Commit();
            }
            SystemManager.Init(TestProgram.Container);
            Assert.True(ReportTests.Ready);
            // the location a settlement licence gives (tests/Launcher)
            AppData.Settings.Region.District = "2";
            AppData.Settings.Region.Settlement = "99201804000";
            AppData.Settings.Region.ShowSettlement = true;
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
            Assert.Equal(97002, Convert.ToInt32(form.CurrentRowID));
            Select(form.tvSettle, "д. Петровка");
            Assert.Equal(0, form.bs.Count);
        }

        [Fact]
        public void PassportDeskListsTheResidentAndItsReportNamesHim()
        {
            var module = Start("Frontends.PVS");
            var form = (fmPKnigaFrontend)module.MainForm;
            Select(form.tvSettle, "с. Ивановка");
            Assert.Equal(97001, Convert.ToInt32(form.CurrentRowID));
            Assert.Contains("Сидоров Петр Ильич", Report(module, "ПВС.Отчеты.Сведения о прибывших избирателях"));
        }

        [Fact]
        public void StatisticsDeskCountsTheHousesOfTheSettlement()
        {
            var module = Start("Frontends.MunStat");
            Select(((fmMunStatFrontend)module.MainForm).tvSettle, "с/п Ивановское");
            Assert.Contains("Всего | 1 | 64 | 40", Report(module, "ПХК.Статистика.Жилищный фонд.Наличие жилищного фонда"));
        }
    }
}
