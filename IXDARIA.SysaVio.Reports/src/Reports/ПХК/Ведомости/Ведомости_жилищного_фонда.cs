using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.MP.Reports.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости
{
    [Report("ПХК.Ведомости.Ведомость благоустройства жилищного фонда", "Ведомость благоустройства жилищного фонда")]
    public class Ведомость_благоустройства_жилищного_фонда : LocationStatement
    {
        protected override string Procedure
        {
            get { return "GET_REP_HOUSING_IMPROVEMENT"; }
        }

        protected override bool OnDate
        {
            get { return true; }
        }
    }

    [Report("ПХК.Ведомости.Ведомость по видам жилья", "Ведомость по видам жилья")]
    public class Ведомость_по_видам_жилья : LocationStatement
    {
        protected override string Procedure
        {
            get { return "GET_REP_HOUSING_KINDS"; }
        }

        protected override bool OnDate
        {
            get { return true; }
        }
    }

    [Report("ПХК.Ведомости.Список домов (перепись 2020)", "Список домов (перепись 2020)")]
    public class Список_домов_перепись_2020 : LocationStatement
    {
        protected override string Procedure
        {
            get { return "GET_REP_HOUSES_CENSUS"; }
        }
    }
}
