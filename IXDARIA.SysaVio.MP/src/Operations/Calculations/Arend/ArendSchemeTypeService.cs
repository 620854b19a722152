/*
 * Maps each payment scheme to a Russian display title used wherever the scheme is shown to the
 * user.
 */
namespace IXDARIA.SysaVio.MP.Operations.Calculations.Arend
{
    public class ArendSchemeTypeService
    {
        public static string GetSchemeTitle(ArendSchemeType type)
        {
            // A scheme value outside the four listed cases gets an empty title rather than an
            // exception.
            string result = string.Empty;
            switch (type)
            {
                case ArendSchemeType.Monthly:
                    result = "Ежемесячно";
                    break;
                case ArendSchemeType.Quarterly:
                    result = "Поквартально";
                    break;
                case ArendSchemeType.Annualy:
                    result = "Ежегодно";
                    break;
                case ArendSchemeType.Semiannualy:
                    result = "Раз в полугодие";
                    break;
            }
            return result;
        }
    }
}
