/*
 * Builds the sewage treatment panel from two numeric rows bound to the shared Engineering object,
 * design performance first and then actual performance.
 */
namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	/// <summary>
	/// Панель характеристик канализационных очистных сооружений (вид 7).
	/// </summary>
	public class cmpSewerTreatmentPlant : cmpEngineeringPanel
	{
		public cmpSewerTreatmentPlant(Engineering data) : base(data, "Характеристики очистных сооружений")
		{
			AddField("Проектная производительность:", "DESIGN_PERFORMANCE", "куб.м/сут.", true);
			AddField("Фактическая производительность:", "ACTUAL_PERFORMANCE", "куб.м/сут.", true);
		}
	}
}
