/*
 * Vaccination type lookup of ID and TITLE whose CATTLE_VACCINATIONS items start as an empty list,
 * so adding needs no null check.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class CATTLE_VACCINATION_TYPES
    {
        public CATTLE_VACCINATION_TYPES()
        {
            this.CATTLE_VACCINATIONS = new List<CATTLE_VACCINATIONS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<CATTLE_VACCINATIONS> CATTLE_VACCINATIONS { get; set; }
    }
}
