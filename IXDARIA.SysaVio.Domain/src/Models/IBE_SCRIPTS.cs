/*
 * Stored script entry with its name, type, source, description, state and extra data as strings,
 * three byte[] members and a nullable action id, and it has no ID property.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class IBE_SCRIPTS
    {
  

        public string IBE_SCRIPT_NAME { get; set; }
        public string IBE_SCRIPT_TYPE { get; set; }
        public string IBE_SCRIPT_SOURCE { get; set; }
        public byte[] IBE_SCRIPT_BLR { get; set; }
        public string IBE_SCRIPT_DESCRIPTION { get; set; }
        public string IBE_SCRIPT_STATE { get; set; }
        public Nullable<int> IBE_SCRIPT_ACTION_ID { get; set; }
        public byte[] IBE_SCRIPT_FORM { get; set; }
        public byte[] IBE_SCRIPT_PARAM_HISTORY { get; set; }
        public string IBE_SCRIPT_ADD_DATA { get; set; }
    }
}
