/*
 * Reads a person's archived documents (ARCHIVED = 1) together with the type title joined from
 * BOOK_DOCUMENT, ordered by DISTRIB_DATE. It writes edits and deletions back to PERSON_DOCUMENTS
 * by ID. The constructor gives FbTableAdapter the select and its parameter name, then installs its
 * own update and delete commands on the adapter.
 */
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstArchiveTableAdapters
{
    /// <summary>
    /// Читает архивные документы жителя и сохраняет их правку и удаление в PERSON_DOCUMENTS
    /// </summary>
    public class tbaVW_PERSON_DOCUMENS_ARCHIVE : FbTableAdapter
    {
        public tbaVW_PERSON_DOCUMENS_ARCHIVE()
            : base("SELECT d.ID, b.TITLE, d.SERIA, d.NUMBER, d.DISTRIB_DATE, d.DISTRIB_WHO, d.DEP_CODE, d.CHANGE_REASON_ID " +
                   "FROM PERSON_DOCUMENTS d LEFT JOIN BOOK_DOCUMENT b ON b.ID = d.DOC_TYPE " +
                   "WHERE d.PERSON_ID = @person_id AND d.ARCHIVED = 1 ORDER BY d.DISTRIB_DATE", "@person_id")
        {
            Adapter.UpdateCommand = new FbCommand("UPDATE PERSON_DOCUMENTS SET SERIA = @SERIA, NUMBER = @NUMBER, " +
                "DISTRIB_DATE = @DISTRIB_DATE, DISTRIB_WHO = @DISTRIB_WHO, DEP_CODE = @DEP_CODE, " +
                "CHANGE_REASON_ID = @CHANGE_REASON_ID WHERE ID = @ID");
            // Each parameter is bound by SourceColumn to the table column of the same name. TITLE
            // is left out because it comes from the join and is not a PERSON_DOCUMENTS column.
            foreach (string c in new[] { "SERIA", "NUMBER", "DISTRIB_DATE", "DISTRIB_WHO", "DEP_CODE", "CHANGE_REASON_ID", "ID" })
                Adapter.UpdateCommand.Parameters.Add(new FbParameter("@" + c, null) { SourceColumn = c });
            Adapter.DeleteCommand = new FbCommand("DELETE FROM PERSON_DOCUMENTS WHERE ID = @ID");
            // The delete reads ID from the Original row version, because a deleted row's Current
            // values can no longer be read.
            Adapter.DeleteCommand.Parameters.Add(new FbParameter("@ID", null) { SourceColumn = "ID", SourceVersion = System.Data.DataRowVersion.Original });
        }

        public int Fill(dstArchive.VW_PERSON_DOCUMENS_ARCHIVEDataTable dataTable, int personId)
        {
            return FillTable(dataTable, personId);
        }
    }
}
