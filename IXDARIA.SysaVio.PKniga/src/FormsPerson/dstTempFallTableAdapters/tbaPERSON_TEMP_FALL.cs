/*
 * Loads one resident's PERSON_TEMP_FALL rows, ordered by FALL_DATE. Besides the query, the
 * constructor passes the base the table name, the key column ID, all six column names and the
 * parameter name @person_id.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstTempFallTableAdapters
{
    /// <summary>
    /// Читает и сохраняет временные выбытия жителя в PERSON_TEMP_FALL
    /// </summary>
    public class tbaPERSON_TEMP_FALL : FbTableAdapter
    {
        public tbaPERSON_TEMP_FALL()
            : base("SELECT ID, PERSON_ID, FALL_DATE, RETURN_DATE, FALL_REASON, ARCHIVED FROM PERSON_TEMP_FALL WHERE " +
                   "PERSON_ID = @person_id ORDER BY FALL_DATE", "PERSON_TEMP_FALL", "ID",
                new[] { "ID", "PERSON_ID", "FALL_DATE", "RETURN_DATE", "FALL_REASON", "ARCHIVED" }, "@person_id")
        {
        }

        public int Fill(dstTempFall.PERSON_TEMP_FALLDataTable dataTable, int personId)
        {
            // personId goes to FillTable as the value for the query's @person_id. A person with no
            // rows leaves the table empty.
            return FillTable(dataTable, personId);
        }
    }
}
