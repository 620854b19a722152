/*
 * Single-object report for a land plot: only Prepare is overridden, loading MP_LANDS from
 * MP_REP_LANDS_DATA with gid as the argument, while Run stays with the base class.
 */
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Reports.Lands", "Сведения о земельном участке")]
    public class LandsCard : AbstractReport
    {
        public LandsCard()
        {
            ReportDescription = "Распечатать отчет о текущем земельном участке";
        }

        protected override void Prepare()
        {
            Load("MP_LANDS", 
                 "MP_REP_LANDS_DATA", 
                 gid);
        }
    }
}
