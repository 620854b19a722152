/*
 * Log entry header with a decimal ID of the same type as LOG_TABLES_ID, plus TABLE_NAME,
 * OPERATION, USER_NAME and a non-nullable DATE_TIME.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class IBE_LOG_TABLES
    {
  

        public decimal ID { get; set; }
        public string TABLE_NAME { get; set; }
        public string OPERATION { get; set; }
        public System.DateTime DATE_TIME { get; set; }
        public string USER_NAME { get; set; }
    }
}
