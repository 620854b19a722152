/*
 * One dated vaccination, where CATTLE_ID and TYPE_ID are required ints set beside references to
 * the animal record and the vaccination type.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class CATTLE_VACCINATIONS
    {
        public int ID { get; set; }
        public int CATTLE_ID { get; set; }
        public System.DateTime VACCINATION_DATE { get; set; }
        public int TYPE_ID { get; set; }
    
        public virtual CATTLE_TEMP CATTLE_TEMP { get; set; }
        public virtual CATTLE_VACCINATION_TYPES CATTLE_VACCINATION_TYPES { get; set; }
    }
}
