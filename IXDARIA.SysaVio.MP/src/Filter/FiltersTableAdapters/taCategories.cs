/*
 * Each Fill clears the target first by default, so a repeated load replaces these ID-ordered rows
 * instead of duplicating them.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters
{
    /// <summary>
    /// Reads BOOK_LANDS_CATEGORIES.
    /// </summary>
    public class taCategories : FbTableAdapter
    {
        public taCategories()
            : base("SELECT ID, TITLE FROM BOOK_LANDS_CATEGORIES ORDER BY ID")
        {
        }
    }
}
