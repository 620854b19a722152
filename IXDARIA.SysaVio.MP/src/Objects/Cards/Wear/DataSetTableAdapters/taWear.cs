using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Wear.DataSetTableAdapters
{
    /// <summary>
    /// Wear records of an object, filled by its GID.
    /// </summary>
    public class taWear : FbTableAdapter
    {
        public taWear()
            : base(@"SELECT ID, GID, WEAR_DATE, ""PERCENT"", STATE, COST FROM MP_WEAR WHERE GID = @GID ORDER BY WEAR_DATE")
        {
        }
    }
}
