/*
 * Passes FbTableAdapter four statements. The select takes one building's rows by @GID and keeps
 * only rows whose ARCHIVED is NULL or 0. Insert writes all five columns. Update and delete match
 * on @Original_ID, and the update never rewrites ID or GID.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSetTableAdapters
{
    /// <summary>
    /// The improvement category of a building (rows not archived), filled by building GID.
    /// </summary>
    public class taCat : FbTableAdapter
    {
        public taCat()
            : base("SELECT ID, GID, ADD_DATE, CATEGORYIMPROVEMENT, ARCHIVED FROM MP_BUILD_CATEGORY WHERE GID = @GID AND COALESCE(ARCHIVED, 0) = 0",
                  "INSERT INTO MP_BUILD_CATEGORY (ID, GID, ADD_DATE, CATEGORYIMPROVEMENT, ARCHIVED) VALUES (@ID, @GID, @ADD_DATE, @CATEGORYIMPROVEMENT, @ARCHIVED)",
                  "UPDATE MP_BUILD_CATEGORY SET ADD_DATE = @ADD_DATE, CATEGORYIMPROVEMENT = @CATEGORYIMPROVEMENT, ARCHIVED = @ARCHIVED WHERE ID = @Original_ID",
                  "DELETE FROM MP_BUILD_CATEGORY WHERE ID = @Original_ID")
        {
        }
    }
}
