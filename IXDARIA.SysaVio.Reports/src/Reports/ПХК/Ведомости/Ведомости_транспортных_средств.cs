using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.MP.Reports.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости
{
    [Report("ПХК.Ведомости.Транспортные средства.Ведомость наличия транспортных средств в хозяйствах", "Ведомость наличия транспортных средств в хозяйствах")]
    public class Ведомость_наличия_транспортных_средств_в_хозяйствах : LocationStatement
    {
        protected override string Procedure
        {
            get { return "GET_REP_FARM_TRANSPORT"; }
        }

        protected override string OrderBy
        {
            get { return "SORT_STRING, ACCOUNT_NUMBER"; }
        }
    }

    [Report("ПХК.Ведомости.Транспортные средства.Ведомость наличия транспортных средств", "Ведомость наличия транспортных средств")]
    public class Ведомость_наличия_транспортных_средств : LocationStatement
    {
        protected override string Procedure
        {
            get { return "GET_REP_TRANSPORT_LIST"; }
        }

        protected override string OrderBy
        {
            get { return "OWNER_KIND, SORT_STRING, OWNER"; }
        }
    }

    [Report("ПХК.Ведомости.Транспортные средства.Сводная ведомость по транспортным средствам", "Сводная ведомость по транспортным средствам")]
    public class Сводная_ведомость_по_транспортным_средствам : LocationStatement
    {
        protected override string Procedure
        {
            get { return "GET_REP_TRANSPORT_SUMMARY"; }
        }
    }
}
