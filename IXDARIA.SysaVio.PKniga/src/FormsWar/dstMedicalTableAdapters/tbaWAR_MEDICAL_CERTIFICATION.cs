/*
 * Loads the WAR_MEDICAL_CERTIFICATION rows whose ID equals the given id into dstMedical's table.
 * Besides the query, it passes the table name, ID, the six column names and the @id parameter to
 * the base, the same shape that tbaWAR_REGISTRATION uses.
 */
namespace IXDARIA.SysaVio.PKniga.FormsWar.dstMedicalTableAdapters
{
    /// <summary>
    /// Читает и сохраняет одно медицинское освидетельствование в WAR_MEDICAL_CERTIFICATION
    /// </summary>
    public class tbaWAR_MEDICAL_CERTIFICATION : FbTableAdapter
    {
        public tbaWAR_MEDICAL_CERTIFICATION()
            : base("SELECT ID, PERSON_ID, CERT_DATE, RESERT_DATE, VALIDITY_ID, COMISSION FROM WAR_MEDICAL_CERTIFICATION " +
                   "WHERE ID = @id ORDER BY ID", "WAR_MEDICAL_CERTIFICATION", "ID",
                new[] { "ID", "PERSON_ID", "CERT_DATE", "RESERT_DATE", "VALIDITY_ID", "COMISSION" }, "@id")
        {
        }

        public int Fill(dstMedical.WAR_MEDICAL_CERTIFICATIONDataTable dataTable, int id)
        {
            return FillTable(dataTable, id);
        }
    }
}
