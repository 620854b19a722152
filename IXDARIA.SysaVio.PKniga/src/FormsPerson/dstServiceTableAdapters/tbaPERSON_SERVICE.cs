/*
 * Loads one person's PERSON_SERVICE rows, sorted by SERVICE_DATE, into dstService.PERSON_SERVICE.
 * It gives FbTableAdapter the table name, the key ID and the four columns the DataTable defines.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstServiceTableAdapters
{
    /// <summary>
    /// Читает и сохраняет услуги жителя в PERSON_SERVICE
    /// </summary>
    public class tbaPERSON_SERVICE : FbTableAdapter
    {
        public tbaPERSON_SERVICE()
            : base("SELECT ID, PERSON_ID, SERVICE_ID, SERVICE_DATE FROM PERSON_SERVICE WHERE PERSON_ID = @person_id " +
                   "ORDER BY SERVICE_DATE", "PERSON_SERVICE", "ID",
                new[] { "ID", "PERSON_ID", "SERVICE_ID", "SERVICE_DATE" }, "@person_id")
        {
        }

        public int Fill(dstService.PERSON_SERVICEDataTable dataTable, int personId)
        {
            return FillTable(dataTable, personId);
        }
    }
}
