/*
 * Fills WAR_REGISTRATION with all registration rows of one resident, ordered by REG_DATE. The base
 * also receives the table name, ID and the twelve column names; these repeat the select list and
 * dstReg's columns, so adding a column means changing all three.
 */
namespace IXDARIA.SysaVio.PKniga.FormsWar.dstRegTableAdapters
{
    /// <summary>
    /// Читает и сохраняет отметки воинского учёта жителя в WAR_REGISTRATION
    /// </summary>
    public class tbaWAR_REGISTRATION : FbTableAdapter
    {
        public tbaWAR_REGISTRATION()
            : base("SELECT ID, PERSON_ID, ARCHIVED, REG_DATE, REG_PLACE, REG_PLACE_NOTES, REG_IN_VKR_DATE, REG33, " +
                   "FALL_DATE, FALL_PLACE, FALL_FROM_VKR_DATE, FALL33 FROM WAR_REGISTRATION WHERE PERSON_ID = " +
                   "@person_id ORDER BY REG_DATE", "WAR_REGISTRATION", "ID",
                new[] { "ID", "PERSON_ID", "ARCHIVED", "REG_DATE", "REG_PLACE", "REG_PLACE_NOTES", "REG_IN_VKR_DATE", "REG33", "FALL_DATE", "FALL_PLACE", "FALL_FROM_VKR_DATE", "FALL33" }, "@person_id")
        {
        }

        public int Fill(dstReg.WAR_REGISTRATIONDataTable dataTable, int personId)
        {
            return FillTable(dataTable, personId);
        }
    }
}
