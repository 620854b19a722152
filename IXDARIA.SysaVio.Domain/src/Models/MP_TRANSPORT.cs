/*
 * Holds identification data for an item keyed by GID: issue year, motor, body, chassis and state
 * numbers, log series and number, registration date, certificate and TITLE, with references to
 * BOOK_CARS, BOOK_CARS_STATE, MP_GENERAL and PKNIGA_FARMS.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class MP_TRANSPORT
    {
        public int GID { get; set; }
        /// <summary>
        /// BOOK_CARS_ID is a string, so it matches BOOK_CARS by text rather than by number.
        /// </summary>
        public string BOOK_CARS_ID { get; set; }
        public Nullable<int> ISSUE_YEAR { get; set; }
        public string MOTOR_NUMBER { get; set; }
        public string BODY_NUMBER { get; set; }
        public string CHASSIS_NUMBER { get; set; }
        public string STATE_NUMBER { get; set; }
        public string LOG_SERIES { get; set; }
        public string LOG_NUMBER { get; set; }
        public Nullable<System.DateTime> REGISTRY_DATE { get; set; }
        public string CERTIFICATE { get; set; }
        public Nullable<int> CONDITION_ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        /// <summary>
        /// NOT_PROPERLY is a nullable short, not a bool, so null, 0 and any other value are
        /// separate cases callers must handle.
        /// </summary>
        public Nullable<short> NOT_PROPERLY { get; set; }
        public string TITLE { get; set; }
    
        public virtual BOOK_CARS BOOK_CARS { get; set; }
        public virtual BOOK_CARS_STATE BOOK_CARS_STATE { get; set; }
        public virtual MP_GENERAL MP_GENERAL { get; set; }
        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }
    }
}
