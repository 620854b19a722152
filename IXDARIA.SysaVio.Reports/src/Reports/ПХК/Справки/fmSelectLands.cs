/*
 * Loads the land plots linked to a person through each plot's current operation into a read-only
 * grid, optionally limited to one farm. After the dialog closes, the caller reads the row count
 * and the hidden land_id of the selected row.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    public partial class fmSelectLands : Form
    {

        public fmSelectLands(String Farm_ID, String Person_ID, FbDatabase Database)
        {
            InitializeComponent();

            String strQueryLand = @"
        SELECT
         li.TITLE AS title, blf.TITLE AS func, li.SQUARE AS square, li.ID AS land_id
        FROM
         LANDS_ITEM li
         LEFT JOIN BOOK_LANDS_FUNCTIONS blf ON (blf.ID_CODE = li.FUNCTIONS_ID)
         LEFT JOIN MP_OPERATION o ON (o.GID = li.GID)
         JOIN MP_OPERATION_PERSON p ON p.OID = o.ID
        WHERE";

            // Without a farm, "(1=1)" keeps the WHERE clause valid so the AND conditions appended
            // next still attach.
            if (Farm_ID != null)
                strQueryLand += " li.GENERAL_ID = @farmId ";
            else
                strQueryLand += " (1=1) ";
            // The subselect keeps, for each plot, only the operation with the latest begin date
            // among those with no end date or ending after today.
            strQueryLand +=
@"--AND CURRENT_DATE BETWEEN COALESCE(o.BEGIN_DATE, '1900-01-01') AND COALESCE(o.END_DATE, '3000-01-01')
         and o.id = (select first 1 id from mp_operation where gid = li.gid and (end_date is null or end_date > current_date) order by begin_date desc)
         AND p.PID = @personId";

            FbDataAdapter fbLandA = new FbDataAdapter(strQueryLand, Database.Connection) { SelectCommand = { Transaction = Database.Transaction } };
            if (Farm_ID != null)
                fbLandA.SelectCommand.Parameters.AddWithValue("@farmId", Farm_ID);
            // A null person becomes DBNull, so p.PID = NULL matches no row and the grid stays
            // empty.
            fbLandA.SelectCommand.Parameters.AddWithValue("@personId", (object)Person_ID ?? DBNull.Value);

            fbLandA.Fill(LandsList.Tables["Lands"]);
        }

        public int Get_Count_Lands()
        {
            return this.bsLandsList.Count;
        }

        /// <summary>
        /// Needs a current row: with an empty list Current is null and the cast fails, so check
        /// Get_Count_Lands first.
        /// </summary>
        public String Get_Current_LandID()
        {
            return ((System.Data.DataRowView)this.bsLandsList.Current)["land_id"].ToString();
        }
    }
}
