/*
 * Tests the MP object card and the tax wizard by running them while a background timer acts as the
 * user. Answering polls the open forms and queues an answer onto each matching form's own thread.
 * Card turns a panel-filling action into an answer that fills the panel once and then presses OK
 * or Cancel through the card's private click handler. The card tests hand the module a database
 * with an open transaction through its Database parameter and roll it back at the end. The tax
 * wizard test commits its fixture rows and reads the result over a new connection. The ready flag
 * does the one-time setup before any module is fetched.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.WizardEngine;
using IXDARIA.Data;
using IXDARIA.Data.Constants;
using Xunit;

namespace IXDARIA.Tests.MP
{
    /// <summary>The MP object card and the tax wizard, answered from a timer as a user would</summary>
    public class ObjectCardTests
    {
        /// <summary>
        /// Being a static Lazy, the setup runs once per test process, whichever test reads
        /// ready.Value first; in the default Lazy mode only one thread runs it.
        /// </summary>
        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            SystemManager.Init(TestProgram.Container);
            // the program's folder, where the card's tree files lie (the runner's folder has none)
            AppData.Constants.Paths = new PathConstants(Path.GetDirectoryName(typeof(ObjectCardTests).Assembly.Location));
            return true;
        });

        /// <summary>
        /// Only fields declared on the runtime type itself are found, not private fields of a base
        /// class. A wrong name makes GetField return null, and the call then throws
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
            => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Runs the call while a timer answers each visible form of the given type on its own thread</summary>
        internal static void Answering(string formType, Action<Form> answer, Action run)
        {
            // The timer first fires after 700 ms and then every 700 ms on a thread-pool thread, so
            // it keeps answering while run is still executing on the test thread.
            var timer = new System.Threading.Timer(_ =>
            {
                try
                {
                    // ToList copies the matching forms before any is answered. BeginInvoke queues
                    // the answer on the form's own thread, and Visible is checked only when the
                    // answer runs, since the form may have closed after the tick.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == formType).ToList())
                        f.BeginInvoke((Action)(() => { if (f.Visible) answer(f); }));
                }
                catch (InvalidOperationException)
                {
                    // the list of forms changed meanwhile: the next tick answers
                }
            }, null, 700, 700);
            // Disposing the timer in finally stops the answers even when run throws, so this timer
            // answers no forms after the call.
            try { run(); }
            finally { timer.Dispose(); }
        }

        /// <summary>The card's panel is filled in once, then OK (or Cancel) closes the card</summary>
        private static Action<Form> Card(string panel, Action<Form> fill, bool ok)
        {
            // done lives in the closure of this one answer, so each Card call gets its own flag.
            // Later ticks that find the same form return at once.
            bool done = false;
            return f =>
            {
                var card = (ComponentContainer)f;
                // Until the card has built the panel, the tick does nothing and the next tick
                // tries again.
                if (done || !card.IsBuilded(panel))
                    return;
                done = true;
                fill((Form)card.GetComponent(panel));
                // The handler is invoked by name with a null sender. If the card has no private
                // instance method of that name, GetMethod returns null and the call throws.
                f.GetType().GetMethod(ok ? "btnOk_Click" : "btnCancel_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(f, new object[] { null, EventArgs.Empty });
            };
        }

        /// <summary>The building panel gets a name</summary>
        private static Action<Form> Card(string name, bool ok) => Card("Buildings.Card.General", p => Field<TextBox>(p, "tbName").Text = name, ok);

        [Fact]
        public void CardCreatesABuildingInTheCallersTransactionCancelUndoesItAndDeleteRemovesIt()
        {
            Assert.True(ready.Value);
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                // The card is handed db, and every count and check below reads through this same
                // transaction, which is rolled back at the end.
                db.BeginTransaction();
                Func<int> objects = () => (int)db.ExecuteSQLScalar("SELECT COUNT(*) FROM MP_GENERAL");
                int before = objects();

                // A fresh module instance is fetched for each run and given the open db, so its
                // writes can be queried here before any commit.
                var card = SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
                card.Parameters["Database"] = db;
                // named, and on its «Благоустройство» page given a category, which (answered yes) applies the category's equipment
                Answering("MessageBoxForm", f => f.DialogResult = DialogResult.Yes, () => Answering("ObjectProperties", Card("Buildings.Card.General", p =>
                {
                    Field<TextBox>(p, "tbName").Text = "Клуб";
                    var c = ((IFormComponent)p).ComponentContainer;
                    // The equipment page is shown through navPanel before GetComponent is asked
                    // for it, so the category combo is reached on a page that has been opened.
                    Field<IXDARIA.Core.Controls.ControlPanel>(c, "navPanel").ShowComponent("Buildings.Card.Equipment");
                    Field<ComboBox>(c.GetComponent("Buildings.Card.Equipment"), "cbCat").SelectedValue = 3;
                }, true), () => card.Run(null, EditFlag.New, "MP_BUILDINGS", null, null, false)));
                Assert.True((bool)card.Parameters["OkResult"]);
                // GID identifies the new object both in MP_GENERAL and in MP_BUILDINGS, as the
                // queries below use it for both.
                int gid = (int)card.Parameters["GID"];
                Assert.Equal("Клуб", db.ExecuteSQLScalar("SELECT NAME FROM MP_BUILDINGS WHERE GID = {0}", gid));
                // LIST over the ordered subquery yields the equipment IDs as one comma-separated
                // string, so a single string comparison checks them all.
                Assert.Equal("11,30,51,70,90", db.ExecuteSQLScalar("SELECT LIST(EQUIPMENT_ID) FROM (SELECT EQUIPMENT_ID FROM MP_BUILD_EQUIPMENTS WHERE GID = {0} ORDER BY 1)", gid));
                Assert.Equal(3, db.ExecuteSQLScalar("SELECT MP_BOOK_OBJECTS_ID FROM MP_GENERAL WHERE ID = {0}", gid));

                var cancelled = SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
                cancelled.Parameters["Database"] = db;
                // This answer names the building and presses Cancel instead of OK.
                Answering("ObjectProperties", Card("Баня", false), () => cancelled.Run(null, EditFlag.New, "MP_BUILDINGS", null, null, false));
                Assert.False((bool)cancelled.Parameters["OkResult"]);
                // The count is still one above the start: the cancelled card left no row, while
                // the first building remains.
                Assert.Equal(before + 1, objects());

                var delete = SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
                delete.Parameters["Database"] = db;
                delete.Run(gid, EditFlag.Delete, "MP_BUILDINGS");
                Assert.True((bool)delete.Parameters["OkResult"]);
                // The count is back at the start and the MP_BUILDINGS row is gone too, so the
                // delete removes both rows of the object.
                Assert.Equal(before, objects());
                Assert.Equal(0, db.ExecuteSQLScalar("SELECT COUNT(*) FROM MP_BUILDINGS WHERE GID = {0}", gid));
                // The rollback discards the building and its equipment rows whatever the asserts
                // found.
                db.Rollback();
            }
        }

        [Fact]
        public void VehicleCardSavesTheYearAndKeepsTheBodyNumber()
        {
            Assert.True(ready.Value);
            var card = SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                card.Parameters["Database"] = db;
                // the user picks the kind, types the year and the body number and leaves the boxes
                Answering("ObjectProperties", Card("Transport.Card.General", p =>
                {
                    // DataAccessor is set directly with a code instead of a node being clicked in
                    // the tree.
                    Field<IXDARIA.Core.Controls.ixdariaComboTreeBox>(p, "cbMark").DataAccessor = "030001";
                    foreach (var (box, text) in new[] { ("tbPrice", "2015"), ("tbBody", "BODY456"), ("tbMotor", "") })
                    {
                        // Each box is focused before its text is appended, so focusing the next
                        // box takes the focus off the previous one. The empty tbMotor step only
                        // moves the focus off tbBody before OK.
                        Field<TextBox>(p, box).Focus();
                        Field<TextBox>(p, box).Text += text;
                    }
                }, true), () => card.Run(null, EditFlag.New, "MP_TRANSPORT", null, null, false));
                Assert.True((bool)card.Parameters["OkResult"]);
                int gid = (int)card.Parameters["GID"];
                // The year typed into tbPrice is read back from ISSUE_YEAR.
                Assert.Equal(2015, db.ExecuteSQLScalar("SELECT ISSUE_YEAR FROM MP_TRANSPORT WHERE GID = {0}", gid));
                Assert.Equal("BODY456", db.ExecuteSQLScalar("SELECT BODY_NUMBER FROM MP_TRANSPORT WHERE GID = {0}", gid));
                db.Rollback();
            }
        }

        [Fact]
        public void TaxWizardPutsTheBuildingsTaxIntoItsOwnershipOperation()
        {
            Assert.True(ready.Value);
            // These rows are committed and kept. The operation begins the day before today.
            TestDatabase.Execute("INSERT INTO MP_GENERAL (ID, MP_BOOK_OBJECTS_ID, BALANCE_COST) VALUES (97001, 3, 1000000)",
                "INSERT INTO MP_BUILDINGS (GID, NAME, PHK_TAX) VALUES (97001, 'Дом культуры', 2)",
                "INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE) VALUES (97001, 1, 97001, CURRENT_DATE - 1)");

            var wizard = SystemManager.Instance.GetModule("MP.Operations.Service.TaxWizard");
            // Every wizard page is answered with Next until the wizard is done.
            Answering("WizardEngine", f => ((WizardEngine)f).Next(), () => wizard.Run());

            // A new connection is opened after the wizard, so the check sees only what the wizard
            // committed.
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                // 20000 equals the 1000000 balance cost times the building's PHK_TAX of 2, divided
                // by 100.
                Assert.Equal(20000m, db.ExecuteSQLScalar("SELECT TAXCOST FROM MP_OPERATION WHERE ID = 97001"));
            }
        }
    }
}
