/*
 * Single-object report for a movable property item: only Prepare is overridden, loading
 * MP_MOVABLES from MP_REP_MOVABLES_DATA with gid as the argument, while Run stays with the base
 * class.
 */
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Reports.Movables", "Сведения об объекте движимого имущества")]
    public class MovablesCard : AbstractReport
    {
        public MovablesCard()
        {
            ReportDescription = "Распечатать отчет о текущем объекте движимого имущества";
        }

        protected override void Prepare()
        {
            Load("MP_MOVABLES", 
                 "MP_REP_MOVABLES_DATA", 
                 gid);
        }
    }
}
