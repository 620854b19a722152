/*
 * Builds the sewage pumping station panel from three rows bound to the shared Engineering object:
 * design and actual performance as numeric fields, then pump equipment as free text.
 */
namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	/// <summary>
	/// Панель характеристик канализационной насосной станции (вид 8).
	/// </summary>
	public class cmpSewerPumpPlants : cmpEngineeringPanel
	{
		public cmpSewerPumpPlants(Engineering data) : base(data, "Характеристики канализационной насосной станции")
		{
			AddField("Проектная производительность:", "DESIGN_PERFORMANCE", "куб.м/сут.", true);
			AddField("Фактическая производительность:", "ACTUAL_PERFORMANCE", "куб.м/сут.", true);
			// A wide text row with no unit label, so it stretches with the panel.
			AddField("Насосное оборудование:", "PUMP_EQUIPMENT", null, false, true);
		}
	}
}
