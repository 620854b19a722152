/*
 * Tax calculator registered as MP_TRANSPORT; GetTax returns zero for every operation and type.
 */
namespace IXDARIA.SysaVio.MP.Operations.Calculations.Tax
{
    internal class TransportTax : AbstractTax
    {
        public override double GetTax(int operationID, int operType)
        {
            double result = 0;
            return result;
        }
    }
}
