using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Books.Properties;

namespace IXDARIA.Books.PKniga
{
    /// <summary>
    /// Read-only list of the farms entered in one household book.
    /// </summary>
    public class BookFarms : fmBookGrid
    {
        public BookFarms()
            : base("Хозяйства похозяйственной книги", true)
        {
            AddColumn("ACCOUNT_NUMBER", "Номер ЛС", 80);
            AddColumn("BOOK_PAGE", "Страница", 70);
            AddColumn("ADDRESS", "Адрес", 0);
        }

        public void Run(string book_id)
        {
            Text += " № " + book_id;
            table = new DataTable("farms");
            using (FbConnection conn = new FbConnection(Settings.Default.RegMOConnectionString))
            {
                FbDataAdapter adapter = new FbDataAdapter("select pf.account_number, pf.book_page, (select text from get_address_text(pf.address_id)) as address from pkniga_farms pf where pf.book_id = @book_id order by pf.book_page", conn);
                adapter.SelectCommand.Parameters.AddWithValue("@book_id", book_id);
                adapter.Fill(table);
            }
            bs.DataSource = table;
            ShowDialog();
            Dispose();
        }
    }
}
