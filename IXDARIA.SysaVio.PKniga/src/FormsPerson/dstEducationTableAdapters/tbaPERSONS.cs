/*
 * Loads the PERSONS row whose ID equals the given person ID, with only ID and MAIN_PROFESSION_ID,
 * and gives the base PERSONS as table name, ID as key and both columns.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstEducationTableAdapters
{
    /// <summary>
    /// Читает и сохраняет основную профессию жителя
    /// </summary>
    public class tbaPERSONS : FbTableAdapter
    {
        public tbaPERSONS()
            : base("SELECT ID, MAIN_PROFESSION_ID FROM PERSONS WHERE ID = @person_id", "PERSONS", "ID",
                new[] { "ID", "MAIN_PROFESSION_ID" }, "@person_id")
        {
        }

        public int Fill(dstEducation.PERSONSDataTable dataTable, int personId)
        {
            return FillTable(dataTable, personId);
        }
    }
}
