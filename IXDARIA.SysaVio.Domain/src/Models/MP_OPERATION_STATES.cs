/*
 * Pairs an MP_OPERATION, keyed by a non-nullable OID, with a single text VALUE.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class MP_OPERATION_STATES
    {
        public int OID { get; set; }
        public string VALUE { get; set; }
    
        public virtual MP_OPERATION MP_OPERATION { get; set; }
    }
}
