/*
 * Lists organisations as ORG_ID and ORG_NAME, sorted by name. The base gets only the query.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstWorkTableAdapters
{
    /// <summary>
    /// Читает список организаций
    /// </summary>
    public class tbaORGS_LIST : FbTableAdapter
    {
        public tbaORGS_LIST()
            : base("SELECT ORG_ID, ORG_NAME FROM ORGS_LIST ORDER BY ORG_NAME")
        {
        }

        public int Fill(dstWork.ORGS_LISTDataTable dataTable)
        {
            // Returns whatever FillTable returns.
            return FillTable(dataTable);
        }
    }
}
