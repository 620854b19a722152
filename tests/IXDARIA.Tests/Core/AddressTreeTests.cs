/*
 * These tests check SettelmentTreeView and the location dialog fmUniqueIndexSelect against the
 * seeded address data. Texts returns the captions of one level of nodes in their order, so whole
 * levels can be compared with array equality. Four trees are built: one with no start item, one
 * started by StartOKATOID, one by StartAddressItemID "2", and one by an id absent from the
 * database. The dialog test runs inside a transaction and rolls it back, so the stored setting
 * does not outlive the test.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Data.SettingsConverter;
using Xunit;

namespace IXDARIA.Tests.Core
{
    /// <summary>The address tree and the location dialog over the seed of db/seed.sql.</summary>
    public class AddressTreeTests
    {
        private static string[] Texts(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();

        [Fact]
        public void SettlementTreeFillsFromTheSeedInItsOrder()
        {
            using (var roots = new SettelmentTreeView())
            using (var settlement = new SettelmentTreeView { StartOKATOID = "99201804000" })
            using (var district = new SettelmentTreeView { StartAddressItemID = "2" })
            using (var missing = new SettelmentTreeView { StartAddressItemID = "99999" })
            {
                // Each tree fills only when InitTree is called with the connection string; setting
                // a start property alone adds no nodes.
                roots.InitTree(TestDatabase.ConnectionString);
                settlement.InitTree(TestDatabase.ConnectionString);
                district.InitTree(TestDatabase.ConnectionString);
                // a start item the database does not hold (a district setting of another database)
                missing.InitTree(TestDatabase.ConnectionString);
                // A start id the database does not hold yields an empty tree rather than an
                // exception.
                Assert.Empty(missing.Nodes);

                Assert.Contains("обл. Северная", Texts(roots.Nodes));
                Assert.Equal(new[] { "с/п Ивановское" }, Texts(settlement.Nodes));
                // The children are compared as an ordered array, so the assert also fixes the
                // order of Ивановка before Петровка.
                Assert.Equal(new[] { "с. Ивановка", "д. Петровка" }, Texts(settlement.Nodes[0].Nodes));
                // Each node's Tag holds the AddressItem it was built from. For this settlement
                // root the item reports IsSettle 1 and TypeCode 301.
                var root = (AddressItem)settlement.Nodes[0].Tag;
                Assert.Equal(1, root.IsSettle);
                Assert.Equal(301, root.TypeCode);
                // Started at item "2", the tree has the settlement one level below its root. Its
                // item reports IsStreet 0.
                Assert.Equal(new[] { "с/п Ивановское" }, Texts(district.Nodes[0].Nodes));
                Assert.Equal(0, ((AddressItem)district.Nodes[0].Nodes[0].Tag).IsStreet);
            }
        }

        [Fact]
        public void LocationDialogListsTheSettlementsLocalitiesAndOkStoresTheChoice()
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                using (var f = new fmUniqueIndexSelect("99201804000", true, db))
                {
                    // cbSelectTown is private and is read by reflection. Its items' ToString gives
                    // the form "name,type" that the array below compares.
                    var towns = (ComboBox)typeof(fmUniqueIndexSelect).GetField("cbSelectTown", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    Assert.Equal(new[] { "Ивановка,Село", "Петровка,Деревня" }, towns.Items.Cast<object>().Select(i => i.ToString()).ToArray());
                    towns.SelectedIndex = 1;
                    // DialogResult is set to OK before the FormClosing handler is invoked
                    // directly, in place of closing the form. This makes the handler act on the
                    // selected index 1, Петровка.
                    f.DialogResult = DialogResult.OK;
                    typeof(fmUniqueIndexSelect).GetMethod("fmUniqueIndexSelect_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(f, new object[] { f, new FormClosingEventArgs(CloseReason.UserClosing, false) });
                }
                // The choice is read back as the value "5" of IXDARIA.DATABASE.ID inside the same
                // transaction, before the rollback removes it.
                Assert.Equal("5", db.ExecuteSQLScalar("select VAL from APP_SETTINGS where ID = 'IXDARIA.DATABASE.ID'"));
                db.Rollback();
            }
        }
    }
}
