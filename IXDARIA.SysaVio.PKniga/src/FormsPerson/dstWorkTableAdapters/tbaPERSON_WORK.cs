/*
 * Loads one resident's PERSON_WORK rows, ordered by TAKING_DATE. The constructor passes the base
 * the table name, the key column ID, all eight column names and the parameter name @person_id.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstWorkTableAdapters
{
    /// <summary>
    /// Читает и сохраняет места работы жителя в PERSON_WORK
    /// </summary>
    public class tbaPERSON_WORK : FbTableAdapter
    {
        public tbaPERSON_WORK()
            : base("SELECT ID, PERSON_ID, WORK_PLACE_ID, APPOINTMENT_ID, POST, TAKING_DATE, FIRED_DATE, ARCHIVED FROM " +
                   "PERSON_WORK WHERE PERSON_ID = @person_id ORDER BY TAKING_DATE", "PERSON_WORK", "ID",
                new[] { "ID", "PERSON_ID", "WORK_PLACE_ID", "APPOINTMENT_ID", "POST", "TAKING_DATE", "FIRED_DATE", "ARCHIVED" }, "@person_id")
        {
        }

        public int Fill(dstWork.PERSON_WORKDataTable dataTable, int personId)
        {
            // personId goes to FillTable as the value for @person_id. The rows end up in the
            // dstWork table passed in.
            return FillTable(dataTable, personId);
        }
    }
}
