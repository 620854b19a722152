using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters
{
    /// <summary>
    /// The documents of an operation with their right holders, filled by operation ID.
    /// </summary>
    public class taDocs : FbTableAdapter
    {
        public taDocs()
            : base("SELECT D.ID, D.OID, D.DOC_DATE, D.NUM, D.DOC_TYPE, D.SIGNATURE, D.NOTE, D.BASE_DOC, D.STOP_RIGHT, (SELECT TEXT FROM MP_GET_DOC_OWNERS_AS_TEXT(D.ID)) AS OWNERS_TEXT FROM MP_DOCS D WHERE D.OID = @OID ORDER BY D.DOC_DATE, D.ID")
        {
        }
    }
}
