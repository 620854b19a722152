using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Обходные_листы
{
	/// <summary>
	/// The 7-year sheet already fills YearDifference + 1 year columns (up to the ten slots of
	/// SummaryReportData and SummaryListData); this name loads the template with the columns of
	/// years 8 to 10.
	/// </summary>
	[Report("ПХК.СкрытыеОтчеты.Обходной лист (Минсельхоз) Multi 10 year", "Обходной лист (Минсельхоз) Multi 10 year")]
	public class Обходной_лист_Минсельхоз_Multi_10_year : Обходной_лист_Минсельхоз_Multi_7_year
	{
	}
}
