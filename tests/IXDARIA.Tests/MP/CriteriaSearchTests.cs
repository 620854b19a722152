/*
 * Drives the MP criteria search from start to end. It first inserts a settlement with one street,
 * a club building and an engineering object at two addresses on that street. Then, in one search
 * session, it ticks the general, buildings, infrastructure and transport criteria cards in turn,
 * runs Найти and checks the names listed and exported. The local find helper ticks every result
 * column, searches, checks the export when rows came back, and searches again to get back to the
 * query panel, so each block starts from the query panel. Each card is unticked after use so its
 * criteria do not narrow the next block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;
using IXDARIA.Data;
using IXDARIA.Tests.Core;
using IXDARIA.Tests.Reports;
using Xunit;

namespace IXDARIA.Tests.MP
{
    /// <summary>The MP desk's «Поиск по критериям» (fmMain.RunSearch: tree IXDARIA.Search.MP, AddressItemID = the settings' district)</summary>
    public class CriteriaSearchTests
    {
        [Fact]
        public void MPTreeListsTheObjectsOfASettlementAStreetAndARegistrationNumber()
        {
            SystemManager.Init(TestProgram.Container);
            TestProgram.SetLicenceLocation();
            // The transport block at the end expects this car in the fixture database, so this
            // assert fails early if the car is missing.
            Assert.NotEqual(0, Household.Farm.CarGid); // the household's car ВАЗ-2107, А123ВС22
            // с. Кедровка of с/п Ивановское with ул. Лесная (the address editor), a club and its boiler house on it (the object cards)
            TestDatabase.Execute(
                "INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (95101, 3, 'Кедровка', 4, 1, '99201804003', '9900100100300', 0)",
                "INSERT INTO ADDRESS_ITEM (ADDRESS_ITEM_ID, ADDRESS_ITEM_PARENT_ID, ADDRESS_ITEM_NAME, ADDRESS_ITEM_TYPE_ID, ADDRESS_ITEM_VISIBLE, ADDRESS_ITEM_OKATO, ADDRESS_ITEM_CODE, ADDRESS_ITEM_STREET_FLAG) VALUES (95102, 95101, 'Лесная', 6, 1, '99201804003', '99001001003000001', 1)",
                "INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID, HOUSE_NUMBER) VALUES (95101, 95102, '1')",
                "INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID, HOUSE_NUMBER) VALUES (95102, 95102, '2')",
                "INSERT INTO MP_GENERAL (ID, PARENT_ID, MP_BOOK_OBJECTS_ID, NOT_VISIBLE, EXCLUDE, ELIMINATED) VALUES (95101, NULL, 3, 0, 0, 0)",
                "INSERT INTO MP_BUILDINGS (GID, BUILDINGS_ID, NONLIVING, CONDOMINIUM_ID, FARM_ID) VALUES (95101, 10, 0, NULL, NULL)",
                "UPDATE MP_BUILDINGS SET NAME = 'Клуб', ADDRESS_ID = 95101, SQUARE = 300 WHERE GID = 95101",
                "UPDATE MP_GENERAL SET BALANCE_COST = 1234567.89 WHERE ID = 95101",
                "INSERT INTO MP_GENERAL (ID, PARENT_ID, MP_BOOK_OBJECTS_ID, NOT_VISIBLE, EXCLUDE, ELIMINATED) VALUES (95102, NULL, 5, 0, 0, 0)",
                "INSERT INTO MP_ENGINEERING (GID) VALUES (95102)",
                "UPDATE MP_ENGINEERING SET TYPE_ID = 2, TITLE = 'Котельная клуба', ADDRESS_ID = 95102 WHERE GID = 95102");
            // The inserted rows stay in the database, so the cleanup sits in finally and also runs
            // when an assertion inside the search fails.
            try
            {
                CriteriaSearch.Run("IXDARIA.Search.MP", p => p["AddressItemID"] = AppData.Settings.Region.District, s =>
                {
                    // the cards' criteria, Найти (all columns), the listed objects' names; Новый поиск returns to the query
                    Func<string, string[]> find = title =>
                    {
                        // clbColumns is read from the query panel. Ticking every column makes sure
                        // that the column with the requested header is in the grid after the
                        // search.
                        var columns = (CheckedListBox)TestForms.Field(s.CurrentPanel, "clbColumns");
                        for (int i = 0; i < columns.Items.Count; i++)
                            columns.SetItemChecked(i, true);
                        // Find must return an empty string. After it, CurrentPanel is the result
                        // panel, which is why grid is looked up there and not on the query panel.
                        Assert.Equal("", s.Find());
                        var grid = (DataGridView)TestForms.Field(s.CurrentPanel, "grid");
                        // Single throws unless exactly one column carries the header, so a renamed
                        // or duplicated header fails here instead of giving wrong names.
                        int c = grid.Columns.Cast<DataGridViewColumn>().Single(x => x.HeaderText == title).Index;
                        // The names are sorted, so the assertions do not depend on the order in
                        // which the rows come back.
                        var names = s.Result.Rows.Cast<DataRow>().Select(r => r[c].ToString()).OrderBy(x => x).ToArray();
                        // The export is checked only when rows came back; the empty result of the
                        // last transport search skips it.
                        if (names.Length > 0)
                        {
                            // «Экспорт результатов в файл» writes the listed rows where the settings say
                            var lines = s.Export();
                            // There is one line per listed row plus one more, so a single «Клуб»
                            // row gives two lines.
                            Assert.Equal(names.Length + 1, lines.Length);
                            // Each name only has to appear in double quotes somewhere on a line,
                            // not at a fixed position.
                            Assert.All(names, n => Assert.Contains(lines, l => l.Contains("\"" + n + "\"")));
                        }
                        // The second Find must bring the query panel back, so the next block can
                        // set its criteria on it.
                        Assert.Equal("", s.Find());
                        Assert.IsType<panelQuery>(s.CurrentPanel);
                        return names;
                    };

                    // Все объекты: buildings; Здания и помещения: the settlement с. Кедровка of the card's tree (its street list loads)
                    var general = s.Tick<SearchControl>("IXDARIA.Search.MP.General");
                    ((ComboBox)TestForms.Field(general, "cbTypeEquals")).SelectedIndex = 1;
                    var kinds = (CheckedListBox)TestForms.Field(general, "lbType");
                    // If the kind is missing, FindIndex returns -1 and SetItemChecked throws
                    // ArgumentOutOfRangeException, so a renamed kind fails here.
                    kinds.SetItemChecked(kinds.Items.Cast<object>().ToList().FindIndex(k => k.ToString() == "Здание, помещение"), true);
                    var buildings = s.Tick<SearchControl>("IXDARIA.Search.MP.Buildings");
                    var tree = (ixdariaComboTreeBox)TestForms.Field(buildings, "tvAddr");
                    // The tree is searched one level below its top nodes. Single fails if the
                    // settlement is absent or appears more than once.
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text.StartsWith("Кедровка"));
                    Assert.Equal(new[] { "Клуб" }, find("Наименование"));
                    // and its balance cost, typed as the user's culture writes it
                    ((ComboBox)TestForms.Field(general, "cbBalance")).SelectedIndex = 1;
                    ((TextBox)TestForms.Field(general, "tbBalanceBegin")).Text = 1234567.89m.ToString();
                    // The result is still the club alone: the boiler house is stored in
                    // MP_ENGINEERING, not MP_BUILDINGS.
                    Assert.Equal(new[] { "Клуб" }, find("Наименование"));
                    ((ComboBox)TestForms.Field(general, "cbBalance")).SelectedIndex = 0;
                    // Unticking the buildings card and resetting the kind and balance filters
                    // leaves only the infrastructure criteria for the next search.
                    s.Node("IXDARIA.Search.MP.Buildings").Checked = false;
                    ((ComboBox)TestForms.Field(general, "cbTypeEquals")).SelectedIndex = 0;

                    // Инженерные объекты: the settlement с/п Ивановское, then its «street» с. Кедровка
                    var engineering = s.Tick<SearchControl>("IXDARIA.Search.MP.Infrastructure");
                    var town = (ComboBox)TestForms.Field(engineering, "cboxTown");
                    // The assert checks that index 0 shows the expected settlement before the
                    // street list is used.
                    town.SelectedIndex = 0;
                    Assert.Equal("Ивановское, с/п", town.Text);
                    var street = (ComboBox)TestForms.Field(engineering, "cboxStreet");
                    // The inserted settlement is looked up in this card's street list. If no item
                    // starts with its name, FindIndex yields -1, which clears the selection
                    // instead of failing here.
                    street.SelectedIndex = street.Items.Cast<object>().ToList().FindIndex(i => street.GetItemText(i).StartsWith("Кедровка"));
                    Assert.Equal(new[] { "Котельная клуба" }, find("Наименование"));
                    s.Node("IXDARIA.Search.MP.Infrastructure").Checked = false;

                    // Транспортные средства: a registration number, then one that no vehicle has
                    var transport = s.Tick<SearchControl>("IXDARIA.Search.MP.Transport");
                    ((ComboBox)TestForms.Field(transport, "cbRegNumEquals")).SelectedIndex = 1;
                    ((TextBox)TestForms.Field(transport, "tbRegNum")).Text = "А123ВС22";
                    // Index 1 of cbRegNumEquals with the full number lists only the household's
                    // car.
                    Assert.Equal(new[] { "ВАЗ-2107" }, find("Наименование"));
                    ((TextBox)TestForms.Field(transport, "tbRegNum")).Text = "Я000ЯЯ00";
                    // A number that no vehicle has gives no rows, so find skips the export check.
                    Assert.Empty(find("Наименование"));
                });
            }
            finally
            {
                // Rows that refer to others go first: the detail rows before MP_GENERAL, and
                // ADDRESS before ADDRESS_ITEM, in the reverse order of the inserts.
                TestDatabase.Execute("DELETE FROM MP_ENGINEERING WHERE GID = 95102", "DELETE FROM MP_BUILDINGS WHERE GID = 95101",
                    "DELETE FROM MP_GENERAL WHERE ID IN (95101, 95102)", "DELETE FROM ADDRESS WHERE ADDRESS_ID IN (95101, 95102)",
                    "DELETE FROM ADDRESS_ITEM WHERE ADDRESS_ITEM_ID IN (95102, 95101)");
            }
        }
    }
}
