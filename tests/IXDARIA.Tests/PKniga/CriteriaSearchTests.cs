using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;
using IXDARIA.Data;
using IXDARIA.SysaVio.PKniga.Search;
using IXDARIA.Tests.Core;
using IXDARIA.Tests.Reports;
using Xunit;
using static IXDARIA.Tests.TestForms;

namespace IXDARIA.Tests.PKniga
{
    /// <summary>
    /// The household book's criteria search (tree IXDARIA.Search.PKniga), its farm cards as the desk runs them, behind
    /// the licence check: Хозяйства, Сельскохозяйственная продукция, Скот
    /// </summary>
    public class CriteriaSearchTests
    {
        [Fact]
        public void FarmCardsListTheMatchingFarmsAndTheExportWritesThem()
        {
            Assert.NotEqual(0, Household.Farm.FarmId); // ЛС-305, с. Ивановка, ул. Садовая 12: 3 cows this year
            TestDatabase.Execute(
                // the address editor and fmMain.CreateNew: a farm in д. Петровка for this test alone (the statistics desk counts its farms)
                "INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID, HOUSE_NUMBER) VALUES (38101, 5, '3')",
                "INSERT INTO PKNIGA_FARMS (ID, ACCOUNT_NUMBER, BOOK_PAGE, BOOK_TYPE, BOOK_ID, ADDRESS_ID) VALUES (38101, 'ЛС-381', 2, 0, '7', 38101)",
                // its milk as the products adapter (tbAGR_PRODUCTS) inserts it; 3 is Молоко of the seed's book
                "INSERT INTO FARM_AGRICULTURAL_PRODUCTS (ID, FARM_ID, TYPE_ID, \"YEAR\", PRODUCED, SALES) VALUES (38101, 38101, 3, 2025, 1200, 300)");
            TestProgram.SetLicenceLocation();
            SystemManager.Init(TestProgram.Container);
            try
            {
                Search();
            }
            finally
            {
                TestDatabase.Execute("DELETE FROM FARM_AGRICULTURAL_PRODUCTS WHERE ID = 38101", "DELETE FROM PKNIGA_FARMS WHERE ID = 38101",
                    "DELETE FROM ADDRESS WHERE ADDRESS_ID = 38101");
            }
        }

        private static void Search()
        {
            CriteriaSearch.Run("IXDARIA.Search.PKniga", p =>
            {
                // cmdSearch: the desk's settlement, the settings' export dialog
                p["AddressItemID"] = 3;
                p["ShowExportDialog"] = AppData.Settings.Reports.ShowExportSerachDialog;
            }, s =>
            {
                string[] Accounts() => s.Result.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                void NewSearch() { Assert.Equal("", s.Find()); Assert.IsType<panelQuery>(s.CurrentPanel); }

                // Хозяйства: a № ЛС, then one that no farm has
                var main = s.Tick<PKnigaMain>("IXDARIA.Search.PKniga.Main");
                var account = (Control)Field(main, "tbAccount");
                account.Text = "ЛС-305";
                Assert.Equal("", s.Find());
                Assert.Equal(new[] { "ЛС-305" }, Accounts());
                NewSearch();
                account.Text = "ЛС-000";
                s.Find();
                Assert.Empty(Accounts());
                NewSearch();

                // Хозяйства: a settlement of the card's address tree
                account.Text = "";
                var address = (ixdariaComboTreeBox)Field(main, "tvAddr");
                var settlement = address.Nodes[0];
                address.SelectedNode = settlement.Nodes.Cast<TreeNode>().Single(n => n.Text == "Петровка д.");
                s.Find();
                Assert.Contains("ЛС-381", Accounts());
                Assert.DoesNotContain("ЛС-305", Accounts());
                Assert.All(s.Result.Rows.Cast<DataRow>(), r => Assert.Contains("д. Петровка", r[1].ToString()));
                NewSearch();
                address.SelectedNode = settlement;

                // Сельскохозяйственная продукция (Хозяйства ticked with it): a product the farm has, then one none has
                var products = s.Tick<AgrProducts>("IXDARIA.Search.PKniga.AgrProducts");
                Assert.True(s.Node("IXDARIA.Search.PKniga.Main").Checked);
                var produced = (CheckedListBox)Field(products, "clbProduced");
                int Item(string title) => produced.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(title);
                produced.SetItemChecked(Item("Молоко"), true);
                s.Find();
                Assert.Equal(new[] { "ЛС-381" }, Accounts());
                Assert.Equal(1200m, System.Convert.ToDecimal(s.Result.Rows[0][2]));
                NewSearch();
                produced.SetItemChecked(Item("Молоко"), false);
                produced.SetItemChecked(Item("Картофель"), true);
                s.Find();
                Assert.Empty(Accounts());
                NewSearch();
                s.Node("IXDARIA.Search.PKniga.AgrProducts").Checked = false;

                // Скот: the farms with cows in this quarter, and the export of what is listed
                var cattle = s.Tick<Cattle>("IXDARIA.Search.PKniga.Cattle");
                var kinds = (TreeView)Field(cattle, "tv");
                kinds.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "Коровы").Checked = true;
                ((CheckBox)Field(cattle, "FarmsHaveCattle")).Checked = true;
                s.Find();
                Assert.Equal(new[] { "ЛС-305" }, Accounts());
                Assert.Equal(3m, System.Convert.ToDecimal(s.Result.Rows[0][2]));
                var lines = s.Export();
                Assert.Equal("\"№ ЛС\";\"Адрес хозяйства\";\"Коровы\"", lines[0]);
                Assert.Equal(2, lines.Length);
                Assert.StartsWith("\"ЛС-305\";\"обл. Северная, р-н Заречный, с/п Ивановское, с. Ивановка, ул. Садовая, д. 12", lines[1]);
                NewSearch();
            });
        }
    }
}
