/*
 * Holds one operation with an optional type, GID, begin and end dates and TAXCOST. It references
 * an MP_BOOK_OPERATION kind, an MP_GENERAL record and an MP_OPERATION_STATES entry. It lists
 * archive entries, documents, pay periods, payments and persons, and the constructor starts all
 * five lists empty.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_OPERATION
    {
        public MP_OPERATION()
        {
            this.MP_ARCHIVE = new List<MP_ARCHIVE>();
            this.MP_DOCS = new List<MP_DOCS>();
            this.MP_OPERATION_PAY_PERIODS = new List<MP_OPERATION_PAY_PERIODS>();
            this.MP_OPERATION_PAYS = new List<MP_OPERATION_PAYS>();
            this.MP_OPERATION_PERSON = new List<MP_OPERATION_PERSON>();
        }

        public int ID { get; set; }

        public int? OPER_TYPE { get; set; }

        public int? GID { get; set; }

        public System.DateTime? BEGIN_DATE { get; set; }

        /// <summary>
        /// Nothing here checks that END_DATE falls after BEGIN_DATE; either may also be null.
        /// </summary>
        public System.DateTime? END_DATE { get; set; }

        public decimal? TAXCOST { get; set; }

        public virtual ICollection<MP_ARCHIVE> MP_ARCHIVE { get; set; }

        public virtual MP_BOOK_OPERATION MP_BOOK_OPERATION { get; set; }

        public virtual ICollection<MP_DOCS> MP_DOCS { get; set; }

        public virtual MP_GENERAL MP_GENERAL { get; set; }

        public virtual ICollection<MP_OPERATION_PAY_PERIODS> MP_OPERATION_PAY_PERIODS { get; set; }

        public virtual ICollection<MP_OPERATION_PAYS> MP_OPERATION_PAYS { get; set; }

        public virtual ICollection<MP_OPERATION_PERSON> MP_OPERATION_PERSON { get; set; }

        public virtual MP_OPERATION_STATES MP_OPERATION_STATES { get; set; }
    }
}
