/*
 * Holds one engineering infrastructure record whose properties the characteristic panels bind to
 * by name through AddField. Renaming a property such as LENGHT_OTHEROBJECT therefore breaks the
 * binding string that names it. Nullable types let a blank field hold null.
 */
namespace IXDARIA.SysaVio.MP.Objects.Cards.Infrastructure
{
	/// <summary>
	/// Запись MP_ENGINEERING с балансовой стоимостью из MP_GENERAL; поля привязываются к панелям карточки.
	/// </summary>
	public class Engineering
	{
		/// <summary>
		/// Non-nullable, so it holds 0 until it is assigned.
		/// </summary>
		public int GID { get; set; }
		public int? TYPE_ID { get; set; }
		public string TITLE { get; set; }
		public string PURPOSE { get; set; }
		public int? ADDRESS_ID { get; set; }
		public string CADSTRAL_NUMBER { get; set; }
		public int? EXPLOITATION_YEAR { get; set; }
		public decimal? BALANCE_COST { get; set; }
		public decimal? LENGTH { get; set; }
		public string PAVEMENT { get; set; }
		public decimal? POWER { get; set; }
		public int? FUEL_ID { get; set; }
		public int? RESERVE_FUEL_ID { get; set; }
		public int? BOILERS_COUNT { get; set; }
		public int? PIPELINE_TYPE_ID { get; set; }
		public int? TUBE_MAETRIAL_ID { get; set; }
		public decimal? TUBE_DIAMETER { get; set; }
		public decimal? DESIGN_PERFORMANCE { get; set; }
		public decimal? ACTUAL_PERFORMANCE { get; set; }
		public string NUMBER { get; set; }
		public decimal? DEPTH { get; set; }
		public string PUMP_EQUIPMENT { get; set; }
		public decimal? HEIGHT { get; set; }
		public decimal? CAPACITY { get; set; }
		public decimal? SQUARE { get; set; }
		public decimal? LENGHT_OTHEROBJECT { get; set; }
	}
}
