/*
 * Reads the single farm whose ID equals @farm_id into dstMain.PKNIGA_FARMS. Besides the query and
 * the parameter name, the base also receives the table name, the key column ID and all ten column
 * names, which the read-only adapters here do not pass.
 */
namespace IXDARIA.SysaVio.PKniga.dstMainTableAdapters
{
    /// <summary>
    /// Читает и сохраняет одно хозяйство из PKNIGA_FARMS
    /// </summary>
    public class tbaPKNIGA_FARMS : FbTableAdapter
    {
        public tbaPKNIGA_FARMS()
            : base("SELECT ID, ACCOUNT_NUMBER, BOOK_ID, BOOK_PAGE, BOOK_TYPE, ADDRESS_ID, CREATE_DATE, ELECTION_DISTRICT, " +
                   "HOUSE_BOOK_DATE, HOUSE_BOOK_NUMBER FROM PKNIGA_FARMS WHERE ID = @farm_id", "PKNIGA_FARMS", "ID",
                new[] { "ID", "ACCOUNT_NUMBER", "BOOK_ID", "BOOK_PAGE", "BOOK_TYPE", "ADDRESS_ID", "CREATE_DATE",
                    "ELECTION_DISTRICT", "HOUSE_BOOK_DATE", "HOUSE_BOOK_NUMBER" }, "@farm_id")
        {
        }

        public int Fill(dstMain.PKNIGA_FARMSDataTable dataTable, int farmId)
        {
            return FillTable(dataTable, farmId);
        }
    }
}
