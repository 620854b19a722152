/*
 * Supplies only an unfiltered SELECT of all document types ordered by title, the same query
 * fmEditDocument runs for its combo box.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters
{
    /// <summary>
    /// Reads BOOK_LANDS_DOCUMENTS.
    /// </summary>
    public class taDocType : FbTableAdapter
    {
        public taDocType()
            : base("SELECT ID, TITLE FROM BOOK_LANDS_DOCUMENTS ORDER BY TITLE")
        {
        }
    }
}
