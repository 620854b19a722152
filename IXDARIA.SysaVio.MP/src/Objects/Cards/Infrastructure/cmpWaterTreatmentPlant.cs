/*
 * Builds the water treatment panel from two numeric rows bound to DESIGN_PERFORMANCE and
 * ACTUAL_PERFORMANCE, in that order.
 */
namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	/// <summary>
	/// Панель характеристик водоочистных сооружений (вид 4).
	/// </summary>
	public class cmpWaterTreatmentPlant : cmpEngineeringPanel
	{
		public cmpWaterTreatmentPlant(Engineering data) : base(data, "Характеристики водоочистных сооружений")
		{
			AddField("Проектная производительность:", "DESIGN_PERFORMANCE", "куб.м/сут.", true);
			AddField("Фактическая производительность:", "ACTUAL_PERFORMANCE", "куб.м/сут.", true);
		}
	}
}
