/*
 * Single-object report for a vehicle: only Prepare is overridden, loading MP_TRANSPORT from
 * MP_REP_TRANSPORT_DATA with gid as the argument, while Run stays with the base class.
 */
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Reports.Transport", "Сведения о транспортном средстве")]
    public class TransportCard : AbstractReport
    {
        public TransportCard()
        {
            ReportDescription = "Распечатать отчет о текущем транспортном средстве";
        }

        protected override void Prepare()
        {
            Load("MP_TRANSPORT", 
                 "MP_REP_TRANSPORT_DATA", 
                 gid);
        }
    }
}
