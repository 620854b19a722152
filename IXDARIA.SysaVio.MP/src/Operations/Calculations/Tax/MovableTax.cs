/*
 * Provides an AbstractTax calculation that returns zero for every operation, without querying
 * anything.
 */
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.MP.Operations.Calculations;
using IXDARIA.SysaVio.MP.Operations.Calculations.Tax;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Tax
{
    class MovableTax: AbstractTax
    {
        public override double GetTax(int operationID, int operType)
        {
			return 0;
        }
    }
}
