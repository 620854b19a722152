using System.Linq;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.PKniga
{
    /// <summary>
    /// Следующие свободные номера лицевого счета и страницы похозяйственной книги.
    /// </summary>
    public class PKnigaAccountNumeration
    {
        private FbDatabase Database;

        public PKnigaAccountNumeration(FbDatabase db)
        {
            Database = db;
        }

        /// <summary>
        /// Наибольший числовой № ЛС плюс один: сквозной при bookId = null, иначе в пределах книги.
        /// </summary>
        public int GetNewAccountNumber(object bookId)
        {
            string sql = "select max((select num from strnum_to_int(f.account_number))) from pkniga_farms f";
            int? max = bookId == null
                ? Database.Query<int?>(sql).FirstOrDefault()
                : Database.Query<int?>(sql + " where f.book_id = @book", new { book = bookId.ToString() }).FirstOrDefault();
            return (max ?? 0) + 1;
        }

        /// <summary>
        /// Наибольший номер страницы в книге плюс один.
        /// </summary>
        public int GetNewPageNumber(object bookId)
        {
            int? max = Database.Query<int?>("select max(f.book_page) from pkniga_farms f where f.book_id = @book",
                new { book = bookId?.ToString() }).FirstOrDefault();
            return (max ?? 0) + 1;
        }
    }
}
