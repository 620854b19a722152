/*
 * Describes one engineering object keyed by GID, with a type, title, purpose, address, cadastre
 * number and year. It also holds measures such as length, power, tube diameter, performance,
 * depth, height and capacity, and every value besides GID is nullable. It references one
 * MP_GENERAL and entries for type, pipeline type, tube material and fuel.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_ENGINEERING
    {
        public int GID { get; set; }

        public int? TYPE_ID { get; set; }

        public string TITLE { get; set; }

        public string PURPOSE { get; set; }

        public int? ADDRESS_ID { get; set; }

        public string CADSTRAL_NUMBER { get; set; }

        public int? EXPLOITATION_YEAR { get; set; }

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

        public virtual ADDRESS ADDRESS { get; set; }

        /// <summary>
        /// Two MP_ENGINEERING_FUELS references sit beside FUEL_ID and RESERVE_FUEL_ID, and
        /// MP_ENGINEERING_FUELS keeps two MP_ENGINEERING collections. This class does not state
        /// which reference goes with which key.
        /// </summary>
        public virtual MP_ENGINEERING_FUELS MP_ENGINEERING_FUELS { get; set; }

        public virtual MP_GENERAL MP_GENERAL { get; set; }

        public virtual MP_ENGINEERING_PIPELINE_TYPES MP_ENGINEERING_PIPELINE_TYPES { get; set; }

        public virtual MP_ENGINEERING_FUELS MP_ENGINEERING_FUELS1 { get; set; }

        public virtual MP_ENGINEERING_TUBE_MATERIALS MP_ENGINEERING_TUBE_MATERIALS { get; set; }

        public virtual MP_ENGINEERING_TYPES MP_ENGINEERING_TYPES { get; set; }
    }
}
