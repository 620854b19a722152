/*
 * Loads a person's archived registrations into one typed archive table from either of two tables,
 * and saves edits and deletions to the table chosen by the latest Fill. Fill picks the source from
 * regType. Residence, which equals Constant (0), selects PERSON_REGISTRATION, and any other value
 * selects PERSON_TEMP_REGISTRATIONS. Fill then rewrites the select, update and delete commands of
 * the shared adapter before filling, so any later save uses the table of the most recent Fill
 * call.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstArchiveTableAdapters
{
    /// <summary>
    /// Читает архивные регистрации жителя: постоянные (Residence) из PERSON_REGISTRATION,
    /// остальные из PERSON_TEMP_REGISTRATIONS, и сохраняет правку и удаление туда же
    /// </summary>
    public class tbaVW_PERSON_REGISTRATION_ARCHIVE : FbTableAdapter
    {
        /// <summary>
        /// The LEFT JOIN to the address procedure with ON 1 = 1 attaches the address text row by
        /// row, and it keeps the registration even when no text comes back, leaving ADDRESS null.
        /// </summary>
        private const string ConstantSelect =
            "SELECT r.ID, r.ADDRESS_ID, a.TEXT AS ADDRESS, r.DATE_FROM, r.DATE_TO, r.FALL_DATE AS DATE_FALL, r.FALL_PLACE, " +
            "f.TITLE AS FALL_REASON, r.FALL_REASON_ID, r.NEWCOMER_FROM AS NEWCOME_FROM, n.TITLE AS NEWCOME_REASON, " +
            "r.NEWCOMER_REASON_ID AS NEWCOME_REASON_ID FROM PERSON_REGISTRATION r " +
            "LEFT JOIN GET_ADDRESS_TEXT(r.ADDRESS_ID) a ON 1 = 1 LEFT JOIN BOOK_FALLS f ON f.ID = r.FALL_REASON_ID " +
            "LEFT JOIN BOOK_NEWCOMERS n ON n.ID = r.NEWCOMER_REASON_ID " +
            "WHERE r.PERSON_ID = @person_id AND r.ARCHIVED = 1 ORDER BY r.DATE_FROM";

        /// <summary>
        /// The temporary table's FACT_DEPT_DATE and FACT_DEPT_PLACE are renamed to DATE_FALL and
        /// FALL_PLACE, and typed NULLs stand in for FALL_REASON and FALL_REASON_ID. As a result,
        /// both selects return the same twelve columns and fill the same table.
        /// </summary>
        private const string TemporarySelect =
            "SELECT r.ID, r.ADDRESS_ID, a.TEXT AS ADDRESS, r.DATE_FROM, r.DATE_TO, r.FACT_DEPT_DATE AS DATE_FALL, " +
            "r.FACT_DEPT_PLACE AS FALL_PLACE, CAST(NULL AS VARCHAR(255)) AS FALL_REASON, CAST(NULL AS INTEGER) AS FALL_REASON_ID, " +
            "r.NEWCOMER_FROM AS NEWCOME_FROM, n.TITLE AS NEWCOME_REASON, r.NEWCOMER_REASON_ID AS NEWCOME_REASON_ID " +
            "FROM PERSON_TEMP_REGISTRATIONS r LEFT JOIN GET_ADDRESS_TEXT(r.ADDRESS_ID) a ON 1 = 1 " +
            "LEFT JOIN BOOK_NEWCOMERS n ON n.ID = r.NEWCOMER_REASON_ID " +
            "WHERE r.PERSON_ID = @person_id AND r.ARCHIVED = 1 ORDER BY r.DATE_FROM";

        public tbaVW_PERSON_REGISTRATION_ARCHIVE()
            : base(ConstantSelect, "@person_id")
        {
            Adapter.UpdateCommand = new FbCommand();
            Adapter.DeleteCommand = new FbCommand();
            Adapter.DeleteCommand.Parameters.Add(new FbParameter("@ID", null) { SourceColumn = "ID", SourceVersion = DataRowVersion.Original });
        }

        public int Fill(dstArchive.VW_PERSON_REGISTRATION_ARCHIVEDataTable dataTable, int personId, int regType)
        {
            // For example, a regType of 1 (Temporary) or 2 (Living) gives constant = false and
            // reads PERSON_TEMP_REGISTRATIONS, while 0 reads PERSON_REGISTRATION.
            bool constant = regType == (int)PersonRegistrationType.Residence;
            string table = constant ? "PERSON_REGISTRATION" : "PERSON_TEMP_REGISTRATIONS";
            Adapter.SelectCommand.CommandText = constant ? ConstantSelect : TemporarySelect;
            Adapter.UpdateCommand.CommandText = constant
                ? "UPDATE PERSON_REGISTRATION SET DATE_FROM = @DATE_FROM, DATE_TO = @DATE_TO, ADDRESS_ID = @ADDRESS_ID, " +
                  "NEWCOMER_REASON_ID = @NEWCOME_REASON_ID, NEWCOMER_FROM = @NEWCOME_FROM, FALL_DATE = @DATE_FALL, " +
                  "FALL_REASON_ID = @FALL_REASON_ID, FALL_PLACE = @FALL_PLACE WHERE ID = @ID"
                : "UPDATE PERSON_TEMP_REGISTRATIONS SET DATE_FROM = @DATE_FROM, DATE_TO = @DATE_TO, ADDRESS_ID = @ADDRESS_ID, " +
                  "NEWCOMER_REASON_ID = @NEWCOME_REASON_ID, NEWCOMER_FROM = @NEWCOME_FROM, FACT_DEPT_DATE = @DATE_FALL, " +
                  "FACT_DEPT_PLACE = @FALL_PLACE WHERE ID = @ID";
            // Fill can be called again with another regType, and the two updates need different
            // parameter sets, so the old parameters are cleared first to avoid duplicate names.
            // The temporary list has no FALL_REASON_ID because the temporary table update does not
            // set it.
            Adapter.UpdateCommand.Parameters.Clear();
            string[] columns = constant
                ? new[] { "DATE_FROM", "DATE_TO", "ADDRESS_ID", "NEWCOME_REASON_ID", "NEWCOME_FROM", "DATE_FALL", "FALL_REASON_ID", "FALL_PLACE", "ID" }
                : new[] { "DATE_FROM", "DATE_TO", "ADDRESS_ID", "NEWCOME_REASON_ID", "NEWCOME_FROM", "DATE_FALL", "FALL_PLACE", "ID" };
            foreach (string c in columns)
                Adapter.UpdateCommand.Parameters.Add(new FbParameter("@" + c, null) { SourceColumn = c });
            Adapter.DeleteCommand.CommandText = "DELETE FROM " + table + " WHERE ID = @ID";
            return FillTable(dataTable, personId);
        }
    }
}
