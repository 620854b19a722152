/*
 * Builds the water tower panel from two numeric rows bound to HEIGHT and CAPACITY, in that order.
 */
namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	/// <summary>
	/// Панель характеристик водонапорной башни (вид 6).
	/// </summary>
	public class cmpWaterTower : cmpEngineeringPanel
	{
		public cmpWaterTower(Engineering data) : base(data, "Характеристики водонапорной башни")
		{
			AddField("Высота:", "HEIGHT", "м.", true);
			AddField("Емкость:", "CAPACITY", "куб.м.", true);
		}
	}
}
