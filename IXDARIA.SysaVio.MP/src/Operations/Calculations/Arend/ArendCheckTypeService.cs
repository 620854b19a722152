/*
 * Maps each entry type to a Russian display label, in a capitalised form for headings and a
 * lower-case form for use inside a sentence. The two methods list the same five values separately,
 * so a new enum member has to be added to both, or it shows as an empty string.
 */
namespace IXDARIA.SysaVio.MP.Operations.Calculations.Arend
{
    public class ArendCheckTypeService
    {
        /// <summary>
        /// Возвращает строку с названием типа проводки
        /// </summary>
        /// <param name="type">Тип проводки</param>
        /// <returns>Строка с названием типа проводки</returns>
        public static string GetTypeTitle(ArendCheckType type)
        {
            // A value that isn't listed in the switch returns the empty string instead of
            // throwing.
            string result = string.Empty;
            switch (type)
            {
                case ArendCheckType.Check:
                    result = "Начисление";
                    break;
                case ArendCheckType.Fine:
                    result = "Пеня";
                    break;
                case ArendCheckType.FinePay:
                    result = "Погашение пени";
                    break;
                case ArendCheckType.ForwardBalance:
                    result = "Входящий остаток";
                    break;
                case ArendCheckType.Pay:
                    result = "Платеж";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Возвращает строку с названием типа проводки в родительном падеже. ((нет)платеждей за (что...))
        /// </summary>
        /// <param name="type">Тип проводки</param>
        /// <returns>Строка с названием типа проводки</returns>
        public static string GetTypeTitleGenitive(ArendCheckType type)
        {
            // The cases match GetTypeTitle but the labels are lower case, and only the Fine label
            // changes word form. Unmatched values again give an empty string.
            string result = string.Empty;
            switch (type)
            {
                case ArendCheckType.Check:
                    result = "начисление";
                    break;
                case ArendCheckType.Fine:
                    result = "пеню";
                    break;
                case ArendCheckType.FinePay:
                    result = "погашение пени";
                    break;
                case ArendCheckType.ForwardBalance:
                    result = "входящий остаток";
                    break;
                case ArendCheckType.Pay:
                    result = "платеж";
                    break;
            }
            return result;
        }
    }
}
