/*
 * Builds the well characteristics panel on the engineering panel base from three fields: number,
 * depth in metres and pump equipment.
 */
namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	/// <summary>
	/// Панель характеристик водозаборной скважины (вид 5).
	/// </summary>
	public class cmpWaterWell : cmpEngineeringPanel
	{
		public cmpWaterWell(Engineering data) : base(data, "Характеристики скважины")
		{
			AddField("Номер скважины:", "NUMBER", null, false);
			AddField("Глубина:", "DEPTH", "м.", true);
			AddField("Насосное оборудование:", "PUMP_EQUIPMENT", null, false, true);
		}
	}
}
