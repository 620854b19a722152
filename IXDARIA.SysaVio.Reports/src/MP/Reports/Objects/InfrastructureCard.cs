/*
 * Single-object report for an infrastructure item: only Prepare is overridden, loading the
 * MP_ENGINEERING table from GET_MP_ENGINEERING_DATA with gid as the argument, while Run stays with
 * the base class.
 */
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Reports.Infrastructure", "Сведения об объекте инфраструктуры")]
    public class InfrastructureCard : AbstractReport
    {
        public InfrastructureCard()
        {
            ReportDescription = "Распечатать отчет об объекте инфраструктуры";
        }

        protected override void Prepare()
        {
            Load("MP_ENGINEERING", 
                 "GET_MP_ENGINEERING_DATA", 
                 gid);
        }
    }
}
