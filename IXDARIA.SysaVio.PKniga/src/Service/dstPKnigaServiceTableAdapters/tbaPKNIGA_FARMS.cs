/*
 * Loads open farms into the renumbering farm table, either for one address item or town, or for an
 * OKATO code prefix, and saves the NEW_* values back into PKNIGA_FARMS. Both Fill methods rewrite
 * the WHERE tail of the shared SelectCommand and rename its single parameter before filling, so
 * the last Fill call decides which query runs. The update command writes each row's NEW_* columns
 * into the farm's real ACCOUNT_NUMBER, BOOK_ID and BOOK_PAGE, matched by ID.
 */
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga.Service.dstPKnigaServiceTableAdapters
{
    /// <summary>
    /// Читает открытые хозяйства улицы или поселения для перенумерации и записывает новые
    /// номера (NEW_*) в лицевой счёт, книгу и страницу хозяйства
    /// </summary>
    public class tbaPKNIGA_FARMS : FbTableAdapter
    {
        /// <summary>
        /// The select ends in "AND " so that each Fill can append its own condition, and a null
        /// CLOSED counts as open. The NEW_* columns come back as typed nulls. F_TEXT pads the
        /// SECTOR and FLAT numbers from STRNUM_TO_INT to ten digits, so 7 becomes '0000000007' and
        /// sorts as text before 12 ('0000000012').
        /// </summary>
        private const string Select =
            "SELECT f.ID, f.ACCOUNT_NUMBER, f.BOOK_ID, f.BOOK_PAGE, CAST(NULL AS VARCHAR(255)) AS NEW_ACCOUNT_NUMBER, " +
            "CAST(NULL AS VARCHAR(255)) AS NEW_BOOK_ID, CAST(NULL AS INTEGER) AS NEW_BOOK_PAGE, t.TEXT AS ADDR_TEXT, " +
            "ai.ADDRESS_ITEM_NAME || ' ' || LPAD(COALESCE(h.NUM, 0), 10, '0') || ' ' || COALESCE(v.SECTOR, '') || ' ' || " +
            "LPAD(COALESCE(fl.NUM, 0), 10, '0') AS F_TEXT, n.NUM AS AC_NUM " +
            "FROM PKNIGA_FARMS f JOIN VW_FARM_ADDRESSES v ON v.FARM_ID = f.ID " +
            "LEFT JOIN ADDRESS_ITEM ai ON ai.ADDRESS_ITEM_ID = v.ADDRESS_ITEM_ID " +
            "LEFT JOIN GET_ADDRESS_TEXT_BY_TOWN(f.ADDRESS_ID) t ON 1 = 1 " +
            "LEFT JOIN STRNUM_TO_INT(v.SECTOR) h ON 1 = 1 LEFT JOIN STRNUM_TO_INT(v.FLAT) fl ON 1 = 1 " +
            "LEFT JOIN STRNUM_TO_INT(f.ACCOUNT_NUMBER) n ON 1 = 1 " +
            "WHERE COALESCE(f.CLOSED, 0) = 0 AND ";

        public tbaPKNIGA_FARMS()
            : base(Select + "(v.ADDRESS_ITEM_ID = @aid OR v.TOWN_ID = @aid)", "@aid")
        {
            // Each parameter takes its value from the row's column of the same name through
            // SourceColumn, so an update copies the NEW_* values over the current ones. A row
            // whose NEW_* values are still null writes nulls.
            Adapter.UpdateCommand = new FbCommand("UPDATE PKNIGA_FARMS SET ACCOUNT_NUMBER = @NEW_ACCOUNT_NUMBER, " +
                "BOOK_ID = @NEW_BOOK_ID, BOOK_PAGE = @NEW_BOOK_PAGE WHERE ID = @ID");
            foreach (string c in new[] { "NEW_ACCOUNT_NUMBER", "NEW_BOOK_ID", "NEW_BOOK_PAGE", "ID" })
                Adapter.UpdateCommand.Parameters.Add(new FbParameter("@" + c, null) { SourceColumn = c });
        }

        public int FillByAI(dstPKnigaService.PKNIGA_FARMSDataTable dataTable, int aid)
        {
            Adapter.SelectCommand.CommandText = Select + "(v.ADDRESS_ITEM_ID = @aid OR v.TOWN_ID = @aid)";
            Adapter.SelectCommand.Parameters[0].ParameterName = "@aid";
            return FillTable(dataTable, aid);
        }

        public int FillByOKATO(dstPKnigaService.PKNIGA_FARMSDataTable dataTable, string okato)
        {
            // STARTING WITH matches a prefix, so a shorter code selects every farm whose OKATO
            // begins with it.
            Adapter.SelectCommand.CommandText = Select + "v.OKATO STARTING WITH @okato";
            Adapter.SelectCommand.Parameters[0].ParameterName = "@okato";
            return FillTable(dataTable, okato);
        }
    }
}
