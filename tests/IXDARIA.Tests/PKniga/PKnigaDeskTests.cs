/*
 * Tests of the household book desk module, started the way the program starts it, with its farm
 * list, menus, reports and renumbering. A lazily run seed adds farm ЛС-98 on street item 6 of с.
 * Ивановка, whose resident has no registration. It also initialises SystemManager, checks that the
 * report setup is ready and sets the licence location. OnDesk starts the module for each test body
 * and afterwards closes the form and the module's database, even when an assertion fails. The
 * renumbering test adds its own farm in д. Петровка and deletes it afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Tests.Reports;
using Xunit;

namespace IXDARIA.Tests.PKniga
{
    public class PKnigaDeskTests
    {
        /// <summary>A farm on the seed's street Садовая (item 6) of с. Ивановка (item 4) with a resident who has no registration</summary>
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            // Person 94001 gets no PERSON_REGISTRATION row, which is what lets him appear in the
            // list of people living without registration.
            TestDatabase.Execute(
                "INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID) VALUES (94001, '9', 6)",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, BOOK_ID, BOOK_PAGE, BOOK_TYPE, ADDRESS_ID) VALUES (94001, 'ЛС-98', '98', 1, 0, 94001)",
                "INSERT INTO PERSONS (ID, SURNAME, NAME, PATRONYMIC, BIRTHDATE, RELATION_ID, FARM_ID) VALUES (94001, 'Кузьмин', 'Олег', 'Петрович', '1971-03-04', 0, 94001)");
            // SystemManager must be initialised before OnDesk asks it for the desk module.
            SystemManager.Init(TestProgram.Container);
            Assert.True(ReportTests.Ready);
            TestProgram.SetLicenceLocation();
            return true;
        });

        /// <summary>The household book desk started (ProgramConsole.InitModule starts it so), closed after the body</summary>
        private static void OnDesk(Action<IMainModule, IXDARIA.Core.Forms.ModuleForm> body)
        {
            Assert.True(ready.Value);
            // Clearing the container means the menu read below comes from the one set during this
            // start, not one left by an earlier desk.
            AppContainer.Instance = null;
            var module = (IMainModule)SystemManager.Instance.GetModule("Frontends.PKniga");
            module.InitModule();
            var form = module.MainForm;
            try
            {
                body(module, form);
            }
            finally
            {
                // Closing the form and the module's database lets the next test start the desk
                // again from scratch.
                form.Close();
                form.Dispose();
                module.Database.Close();
            }
        }

        [Fact]
        public void TheDeskListsTheFarmsOfTheSelectedLocalityAndItsStatementsReadThem()
        {
            OnDesk((module, form) =>
            {
                // The top menu must show exactly these titles, in this order.
                Assert.Equal(new[] { "Файл", "Правка", "Справочники", "Сервис", "Отчеты", "Справка" },
                    AppContainer.Instance.MainMenu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                form.Show();
                var tree = (TreeView)form.FindControl("tvSettle");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "с. Ивановка");
                // Pending messages are processed so the grid reflects the new locality before it
                // is read.
                Application.DoEvents();

                var grid = (DataGridView)form.FindControl("dgv");
                var row = grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row)
                    .Single(r => r["ACCOUNT_NUMBER"].ToString() == "ЛС-98");
                Assert.Equal("Кузьмин Олег Петрович", row["FIRST_PERSON"]);
                // as the criteria search command asks for it: the locality's address item
                Assert.Equal(4, module.InvokeMethod("GetCurrentAddressItemID"));

                using (var report = ReportManager.Instance.CreateReport("ПХК.Ведомости.Список лиц, проживающих без регистрации", "с. Ивановка"))
                {
                    report.Parameters["Okato"] = "99201804001";
                    report.Parameters["AddressTitle"] = "с. Ивановка";
                    // RenderOnly and SilenceMode make the report fill its DataSet without showing
                    // it.
                    report.Parameters["RenderOnly"] = true;
                    ((Report)report).SilenceMode = true;
                    report.Run();
                    // The Form2B table holds one FIO per listed person, and the seeded resident
                    // must be among them.
                    var people = ((Report)report).DataSet.Tables["Form2B"].Rows.Cast<DataRow>().Select(r => r["FIO"].ToString()).ToList();
                    Assert.Contains("Кузьмин Олег Петрович", people);
                }
            });
        }

        [Fact]
        public void RenumberingOnTheSettlementListsTheFarmsOfItsLocalities()
        {
            // a farm in д. Петровка (item 5) for this test alone: the statistics desk counts the farms of д. Петровка
            TestDatabase.Execute("INSERT INTO ADDRESS (ADDRESS_ID, HOUSE_NUMBER, ADDRESS_ITEM_ID) VALUES (94002, '4', 5)",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, BOOK_ID, BOOK_PAGE, BOOK_TYPE, ADDRESS_ID) VALUES (94002, 'ЛС-99', '98', 2, 0, 94002)");
            try
            {
                OnDesk((module, form) =>
                {
                    form.Show();
                    // The desk opens on the settlement, so renumbering covers all of its
                    // localities.
                    Assert.Equal("с/п Ивановское", ((TreeView)form.FindControl("tvSettle")).SelectedNode.Text);
                    string[] listed = null;
                    TestForms.Answering(f =>
                    {
                        // The dialog's DataSet is read while it is open, and the dialog is then
                        // cancelled, so nothing is renumbered.
                        listed = ((DataSet)TestForms.Field(f, "dst")).Tables["PKNIGA_FARMS"].Rows.Cast<DataRow>().Select(r => r["ACCOUNT_NUMBER"].ToString()).ToArray();
                        ((Button)TestForms.Field(f, "btCancel")).PerformClick();
                    }, () => AppContainer.Instance.MainMenu.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "Сервис")
                        .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.StartsWith("Перенумерация хозяйств")).PerformClick());
                    // Farms from both с. Ивановка and д. Петровка are listed, so the settlement's
                    // localities are combined.
                    Assert.Contains("ЛС-98", listed);
                    Assert.Contains("ЛС-99", listed);
                });
            }
            finally
            {
                // The cleanup removes the farm before its address.
                TestDatabase.Execute("DELETE FROM PKNIGA_FARMS WHERE ID = 94002", "DELETE FROM ADDRESS WHERE ADDRESS_ID = 94002");
            }
        }
    }
}
