/*
 * Fills MILITARY_TRAINING_LIST with one resident's WAR_GATHERINGS rows, earliest DATE_FROM first.
 * Unlike the registration and medical adapters, it passes only the query and @person_id to the
 * base, with no table or column names.
 */
namespace IXDARIA.SysaVio.PKniga.FormsWar.dstMilitaryTrainingTableAdapters
{
    /// <summary>
    /// Читает список военных сборов жителя из WAR_GATHERINGS
    /// </summary>
    public class tbaMILITARY_TRAINING_LIST : FbTableAdapter
    {
        public tbaMILITARY_TRAINING_LIST()
            : base("SELECT ID, DATE_FROM, DATE_TO, ORGANISATION FROM WAR_GATHERINGS WHERE PERSON_ID = @person_id ORDER " +
                   "BY DATE_FROM", "@person_id")
        {
        }

        public int Fill(dstMilitaryTraining.MILITARY_TRAINING_LISTDataTable dataTable, int personId)
        {
            return FillTable(dataTable, personId);
        }
    }
}
