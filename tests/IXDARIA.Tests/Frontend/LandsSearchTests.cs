using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;
using IXDARIA.SysaVio.MP.Objects.Search;
using IXDARIA.Tests.Core;
using Xunit;
using static IXDARIA.Tests.TestForms;

namespace IXDARIA.Tests.Frontend
{
    /// <summary>
    /// The lands desk's «Поиск по критериям» (tree IXDARIA.Search.Lands, AddressItemID = the desk's node, с/п Ивановское)
    /// behind the licence check, over two plots as the object card writes them: one on ул. Садовая of с. Ивановка owned,
    /// one in д. Петровка rented, each operation with its document and person
    /// </summary>
    public class LandsSearchTests
    {
        [Fact]
        public void LandsCardsListTheMatchingPlots()
        {
            // ObjectProperties.Create (MP_GENERAL), the plot's page (LANDS_ITEM), the operation card with its document and person
            foreach (var (id, item, cadastre, type, doc) in new[] { (92001, 6, "95:01:0000001:1", 1, "ЗУ-92001"), (92002, 5, "95:02:0000002:2", 3, "ЗУ-92002") })
                TestDatabase.Execute(
                    $"INSERT INTO PERSONS (ID, SURNAME, NAME, FULLNAME, SEX) VALUES ({id}, 'Земцев', 'Иван', 'Земцев Иван', 1)",
                    $"INSERT INTO ADDRESS (ADDRESS_ID, ADDRESS_ITEM_ID, HOUSE_NUMBER) VALUES ({id}, {item}, '9')",
                    $"INSERT INTO MP_GENERAL (ID, PARENT_ID, MP_BOOK_OBJECTS_ID, NOT_VISIBLE, EXCLUDE, ELIMINATED) VALUES ({id}, NULL, 7, 0, 0, 0)",
                    $"INSERT INTO LANDS_ITEM (ID, GID, TITLE, CADASTRE_NUM, ADDRESS_ID, SQUARE) VALUES ({id}, {id}, 'Участок', '{cadastre}', {id}, 1000)",
                    $"INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) VALUES ({id}, {type}, {id}, '2020-03-01')",
                    $"INSERT INTO MP_DOCS (ID, OID, DOC_DATE, NUM, DOC_TYPE, STOP_RIGHT) VALUES ({id}, {id}, '2020-03-01', '{doc}', 1, 0)",
                    $"INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, SHARE, FROM_FACE, DOCUMENT_ID) VALUES ({id}, {id}, {id}, 0, '1', 0, {id})");
            // the crops of the year: wheat and barley on the first plot, wheat alone on the second
            TestDatabase.Execute("INSERT INTO BOOK_LANDS_USING (ID, TITLE) VALUES ('920000', 'Зерновые')",
                "INSERT INTO BOOK_LANDS_USING (ID, TITLE) VALUES ('920100', 'Пшеница')",
                "INSERT INTO BOOK_LANDS_USING (ID, TITLE) VALUES ('920200', 'Ячмень')",
                "INSERT INTO LANDS_USING (ID, LAND_ID, USING_ID, ADD_DATE, SQUARE, ARCHIVED) VALUES (92001, 92001, '920100', '2024-05-01', 500, 0)",
                "INSERT INTO LANDS_USING (ID, LAND_ID, USING_ID, ADD_DATE, SQUARE, ARCHIVED) VALUES (92002, 92001, '920200', '2024-05-01', 500, 0)",
                "INSERT INTO LANDS_USING (ID, LAND_ID, USING_ID, ADD_DATE, SQUARE, ARCHIVED) VALUES (92003, 92002, '920100', '2024-05-01', 1000, 0)");
            SystemManager.Init(TestProgram.Container);
            TestProgram.SetLicenceLocation();
            // a new session: no address chosen on any card before
            SearchControl.SelectedNodeChangeEvent = null;
            SearchControl.addrQueryStatic = string.Empty;
            SearchControl.streetid = null;
            CriteriaSearch.Run("IXDARIA.Search.Lands", p => p["AddressItemID"] = 3, s =>
            {
                var query = (panelQuery)s.CurrentPanel;
                var columns = (CheckedListBox)Field(query, "clbColumns");
                void Show(string title) => columns.SetItemChecked(columns.Items.Cast<ViewColumn>().ToList().FindIndex(c => c.Title == title), true);
                List<string> Find()
                {
                    Assert.Equal("", s.Find());
                    return s.Result.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
                }
                void Back() { Assert.Equal("", s.Find()); Assert.Same(query, s.CurrentPanel); }

                // «Операции» alone (its card within the plots'), an operation type, with the type shown
                var operations = s.Tick<Operations>("IXDARIA.Search.MP.Operations");
                Show("Вид операции");
                var types = (ixdariaComboTreeBox)Field(operations, "twOperaton");
                types.SelectedNode = types.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "Аренда");
                Assert.Equal(new[] { "95:02:0000002:2" }, Find().Where(c => c.StartsWith("95:")));
                Assert.All(s.Result.Rows.Cast<DataRow>(), r => Assert.Equal("Аренда", r[1]));
                Back();
                types.SelectedNode = null;

                // a document number
                var docs = s.Tick<Document>("IXDARIA.Search.MP.Operations.Docs");
                ((TextBox)Field(docs, "tbNum")).Text = "ЗУ-92001";
                Assert.Equal(new[] { "95:01:0000001:1" }, Find());
                // the export writes the listed rows
                Assert.Contains("\"95:01:0000001:1\"", string.Join("\n", s.Export()));
                Back();
                ((TextBox)Field(docs, "tbNum")).Text = "";
                s.Node("IXDARIA.Search.MP.Operations.Docs").Checked = false;
                s.Node("IXDARIA.Search.MP.Operations").Checked = false;

                // a cadastral number; one that matches none
                var lands = s.Tick<Lands>("IXDARIA.Search.MP.Lands");
                var cadastre = (TextBox)Field(lands, "tbCadatstre");
                cadastre.Text = "95:02";
                Assert.Equal(new[] { "95:02:0000002:2" }, Find());
                Back();
                cadastre.Text = "95:03";
                Assert.Empty(Find());
                Back();
                cadastre.Text = "";

                // two crops ticked with [ И ]: the plot that has both; with [ ИЛИ ]: each plot that has one
                ((ComboBox)Field(lands, "cboxYear")).SelectedItem = "2024";
                var grains = ((TreeView)Field(lands, "tv")).Nodes.Cast<TreeNode>().Single(n => n.Text == "Зерновые").Nodes;
                foreach (TreeNode crop in grains)
                    crop.Checked = true;
                Assert.Equal(new[] { "95:01:0000001:1" }, Find());
                Back();
                var link = (LinkLabel)Field(lands, "btl");
                link.Tag = "or";
                Assert.Equal(new[] { "95:01:0000001:1", "95:02:0000002:2" }, Find().OrderBy(c => c));
                Back();
                link.Tag = "and";
                foreach (TreeNode crop in grains)
                    crop.Checked = false;

                // a settlement of the card's address tree (its streets listed), with the plots' addresses shown; then its okrug
                Show("Адрес участка");
                var address = (ixdariaComboTreeBox)Field(lands, "tvAddr");
                address.SelectedNode = address.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Ивановка с.");
                Assert.Equal(new[] { "95:01:0000001:1" }, Find().Where(c => c.StartsWith("95:")));
                Assert.All(s.Result.Rows.Cast<DataRow>(), r => Assert.Contains("с. Ивановка", r[1].ToString()));
                Back();
                address.SelectedNode = address.Nodes[0];
                Assert.Equal(new[] { "95:01:0000001:1", "95:02:0000002:2" }, Find().Where(c => c.StartsWith("95:")).OrderBy(c => c));
            });
        }
    }
}
