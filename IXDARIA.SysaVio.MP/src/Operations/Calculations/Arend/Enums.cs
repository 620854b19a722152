/*
 * Numeric codes for arend entry kinds and payment schedules; Pay is -1 and Fine is 0.
 */
namespace IXDARIA.SysaVio.MP.Operations.Calculations.Arend
{
    public enum ArendCheckType
    {
        Check = 1,
        Pay = -1,
        ForwardBalance = 2,
        Fine = 0,
        FinePay = 3
    }
    public enum ArendSchemeType
    {
        Monthly = 1, Quarterly = 2, Annualy = 3, Semiannualy = 4
    }
}
