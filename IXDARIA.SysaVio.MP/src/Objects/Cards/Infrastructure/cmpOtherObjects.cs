namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	/// <summary>
	/// Панель характеристик прочих объектов инфраструктуры (вид 0).
	/// </summary>
	public class cmpOtherObjects : cmpEngineeringPanel
	{
		public cmpOtherObjects(Engineering data) : base(data, "Характеристики объекта")
		{
			AddField("Площадь:", "SQUARE", "кв.м.", true);
			AddField("Протяженность:", "LENGHT_OTHEROBJECT", "м.", true);
		}
	}
}
