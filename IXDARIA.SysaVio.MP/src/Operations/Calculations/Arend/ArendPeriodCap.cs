/*
 * Period manager for every other operation kind, whose base annual cost is always zero.
 */
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Arend
{
    public class ArendPeriodCap : ArendPeriod
    {
        public ArendPeriodCap(FbDatabase db, object operationID, object id) : 
            base(db, operationID, id)
        {
        }

        public override double GetBaseCost(int Year)
        {
            return 0;
        }
    }
}
