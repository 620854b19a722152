/*
 * These tests drive the fmBanks book form and the pay-recipient dialog against the test database,
 * using reflection and simulated grid input, and then check what reached the tables. Call invokes
 * a non-public instance method declared on the form's base type. For a name ending in "_Click" it
 * passes (null, null) as sender and event args, and for any other name it passes no arguments.
 * Table reads that base type's private "table" field, the DataTable the form edits. Both helpers
 * search BaseType only, so they find members declared exactly one level above the form's own
 * class.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDARIA.Books.Lands;
using IXDARIA.Core.Database;
using Xunit;

namespace IXDARIA.Tests.Books
{
    public class BookTests
    {
        private static object Call(object form, string method)
            => form.GetType().BaseType.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, method.EndsWith("_Click") ? new object[] { null, null } : null);

        private static DataTable Table(object form)
            => (DataTable)form.GetType().BaseType.GetField("table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// The condition is concatenated into the SQL text, so callers pass complete literal
        /// conditions. The asserts wrap the result in Convert.ToInt64, so whatever numeric type the
        /// scalar comes back as is accepted.
        /// </summary>
        private static object Count(FbDatabase db, string where)
            => db.ExecuteSQLScalar("select count(*) from BOOK_BANKS where " + where);

        [Fact]
        public void BanksBookAddsEditsAndDeletesThroughTheCallersTransaction()
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                // All three fmBanks instances share one connection and one transaction. The edit
                // form can therefore see the row the add form saved even though nothing is
                // committed.
                using (var add = new fmBanks(db.Connection, db.Transaction))
                {
                    Call(add, "btAdd_Click");
                    // After btAdd_Click the new row is taken to be the table's last row. Its TITLE
                    // is set in the DataTable directly rather than through a control.
                    Table(add).Rows[Table(add).Rows.Count - 1]["TITLE"] = "Банк тестовый";
                    Call(add, "btOK_Click");
                }
                using (var edit = new fmBanks(db.Connection, db.Transaction))
                {
                    // Select on the title finds the row the first form saved. If that save did not
                    // happen, [0] throws.
                    Table(edit).Select("TITLE = 'Банк тестовый'")[0]["BIK"] = "044525225";
                    Call(edit, "btOK_Click");
                }
                Assert.Equal(1L, System.Convert.ToInt64(Count(db, "TITLE = 'Банк тестовый' and BIK = '044525225'")));

                using (var del = new fmBanks(db.Connection, db.Transaction))
                {
                    // DeleteRow is invoked without arguments. The count of 0 below checks that the
                    // test bank was the row it removed before btOK_Click saved.
                    Call(del, "DeleteRow");
                    Call(del, "btOK_Click");
                }
                Assert.Equal(0L, System.Convert.ToInt64(Count(db, "TITLE = 'Банк тестовый'")));
                // Rolling back undoes the add, the edit and the delete, so BOOK_BANKS is left as
                // it was.
                db.Rollback();
            }
        }

        [Fact]
        public void PayRecipientsStayOpenWhenTheWrongAccountIsNotConfirmedAndOKThenSavesTheEdits()
        {
            // This row is inserted by TestDatabase.Execute, outside the transaction opened below.
            // The grid lookup on dgvid "88001" finds it, and its CHECK_NUM starts as '0310'.
            TestDatabase.Execute("INSERT INTO BOOK_PAY_RECIPIENT (ID, TITLE, CHECK_NUM) VALUES (88001, 'Получатель', '0310')");
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                // keptOpen records whether the dialog was still visible after the first OK.
                bool keptOpen = false;
                TestForms.Answering(f =>
                {
                    // Any other form is answered with No, which declines a question raised by the
                    // first OK click.
                    if (!(f is fmPayRecipients))
                    {
                        f.DialogResult = DialogResult.No;
                        return;
                    }
                    var grid = (DataGridView)TestForms.Field(f, "dgvPayRecipient");
                    // type moves the grid's current cell to the given column of the row whose
                    // dgvid is 88001, then edits it through the editing control as a keyboard user
                    // would. Single throws unless exactly one row matches.
                    System.Action<string, string> type = (column, text) =>
                    {
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dgvid"].Value.ToString() == "88001").Cells[column];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = text;
                        grid.EndEdit();
                    };
                    var ok = (Button)TestForms.Field(f, "btOK");
                    type("dgvtitle", "Казначейство");
                    ok.PerformClick();
                    // the dialog's loop goes on: the account is put right and OK saves both edits
                    f.BeginInvoke((System.Action)(() =>
                    {
                        keptOpen = f.Visible;
                        type("dgvcheck_num", "03100643000000019500");
                        ok.PerformClick();
                    }));
                }, () => new IXDARIA.Books.MP.Books().Run(db, "PayRecipient"));
                Assert.True(keptOpen);
                // The query matches only when the new title and the new account were saved in the
                // same row, ID 88001.
                Assert.Equal("Казначейство", db.ExecuteSQLScalar("select TITLE from BOOK_PAY_RECIPIENT where ID = 88001 and CHECK_NUM = '03100643000000019500'"));
            }
        }
    }
}
