using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters
{
    /// <summary>
    /// The parties that take the right, with their names and documents, filled by operation ID.
    /// Insert takes ID, OID, PID, ISJUR, SHARE; Delete takes ID.
    /// </summary>
    public class taToPerson : FbTableAdapter
    {
        public taToPerson()
            : base(@"SELECT p.ID, p.OID, p.PID, p.ISJUR, p.SHARE, p.COEF, p.DOCUMENT_ID, w.FULLNAME AS TEXT,
  (SELECT d.NUM || COALESCE(' от ' || d.DOC_DATE, '') FROM MP_DOCS d WHERE d.ID = p.DOCUMENT_ID) AS DOCUMENT
FROM MP_OPERATION_PERSON p LEFT JOIN VW_MP_OWNERS w ON w.ID = p.PID AND w.ISJUR = COALESCE(p.ISJUR, 0)
WHERE p.OID = @OID AND COALESCE(p.FROM_FACE, 0) = 0 ORDER BY p.ID",
                  "INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, SHARE, FROM_FACE) VALUES (@ID, @OID, @PID, @ISJUR, @SHARE, 0)",
                  "UPDATE MP_OPERATION_PERSON SET SHARE = @SHARE, COEF = @COEF, DOCUMENT_ID = @DOCUMENT_ID WHERE ID = @Original_ID",
                  "DELETE FROM MP_OPERATION_PERSON WHERE ID = @Original_ID")
        {
        }
    }
}
