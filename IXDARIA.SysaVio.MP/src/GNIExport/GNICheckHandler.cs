/*
 * Chooses between a GNI check and a GNI export, and declares a callback that receives land data as
 * a DataTable.
 */
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.MP.GNIExport
{
    public enum GNICheckType
    {
        Check, Export
    }

    public delegate void GNIExportLands(DataTable landsData);
}
