using System.Data;
using System.Reflection;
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

        private static object Count(FbDatabase db, string where)
            => db.ExecuteSQLScalar("select count(*) from BOOK_BANKS where " + where);

        [Fact]
        public void BanksBookAddsEditsAndDeletesThroughTheCallersTransaction()
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                using (var add = new fmBanks(db.Connection, db.Transaction))
                {
                    Call(add, "btAdd_Click");
                    Table(add).Rows[Table(add).Rows.Count - 1]["TITLE"] = "Банк тестовый";
                    Call(add, "btOK_Click");
                }
                using (var edit = new fmBanks(db.Connection, db.Transaction))
                {
                    Table(edit).Select("TITLE = 'Банк тестовый'")[0]["BIK"] = "044525225";
                    Call(edit, "btOK_Click");
                }
                Assert.Equal(1L, System.Convert.ToInt64(Count(db, "TITLE = 'Банк тестовый' and BIK = '044525225'")));

                using (var del = new fmBanks(db.Connection, db.Transaction))
                {
                    Call(del, "DeleteRow");
                    Call(del, "btOK_Click");
                }
                Assert.Equal(0L, System.Convert.ToInt64(Count(db, "TITLE = 'Банк тестовый'")));
                db.Rollback();
            }
        }
    }
}
