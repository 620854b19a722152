/*
 * Loads one farm's residents into dstMain.PERSONS, taking IS_DARK from the IS_DARK procedure and
 * returning OVER_FARM as null. Rows are sorted by RELATION_ID, with a null relation treated as 999
 * so it comes after the lower ids, and then by birth date.
 */
namespace IXDARIA.SysaVio.PKniga.dstMainTableAdapters
{
    /// <summary>
    /// Читает жителей хозяйства; порядок колонок совпадает с таблицей dstMain.PERSONS
    /// </summary>
    public class tbaPERSONS : FbTableAdapter
    {
        public tbaPERSONS()
            : base("SELECT p.ID, p.SURNAME, p.NAME, p.PATRONYMIC, p.RELATION_ID, d.DARK AS IS_DARK, CAST(NULL AS INTEGER) AS OVER_FARM, " +
                   "p.BIRTHDATE, p.BIRTHPLACE_ID, p.SEX FROM PERSONS p LEFT JOIN IS_DARK(p.ID) d ON 1 = 1 " +
                   "WHERE p.FARM_ID = @farm_id ORDER BY COALESCE(p.RELATION_ID, 999), p.BIRTHDATE", "@farm_id")
        {
        }

        public int Fill(dstMain.PERSONSDataTable dataTable, int farmId)
        {
            return FillTable(dataTable, farmId);
        }
    }
}
