/*
 * Loads every PERSON_EDUCATION row of one person, ordered by ID, into
 * dstEducation.PERSON_EDUCATION. It also gives FbTableAdapter the table name, the key column ID
 * and the same nine columns that the select reads and the DataTable defines.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstEducationTableAdapters
{
    /// <summary>
    /// Читает и сохраняет образование жителя в PERSON_EDUCATION
    /// </summary>
    public class tbaPERSON_EDUCATION : FbTableAdapter
    {
        public tbaPERSON_EDUCATION()
            : base("SELECT ID, PERSON_ID, EDUCATION_ID, SPECIALITY_ID, DIPLOMA_TYPE_ID, INSTITUTE, DIPLOMA_NUMBER, " +
                   "DIPLOMA_SERIA, GRADUATE_YEAR FROM PERSON_EDUCATION WHERE PERSON_ID = @person_id ORDER BY ID", "PERSON_EDUCATION", "ID",
                new[] { "ID", "PERSON_ID", "EDUCATION_ID", "SPECIALITY_ID", "DIPLOMA_TYPE_ID", "INSTITUTE", "DIPLOMA_NUMBER", "DIPLOMA_SERIA", "GRADUATE_YEAR" }, "@person_id")
        {
        }

        public int Fill(dstEducation.PERSON_EDUCATIONDataTable dataTable, int personId)
        {
            return FillTable(dataTable, personId);
        }
    }
}
