/*
 * Holds one document with a date, number, type, signature, note and STOP_RIGHT flag. It references
 * a BOOK_LANDS_DOCUMENTS entry and an MP_OPERATION. It refers to its own type twice, as a single
 * MP_DOCS2 and as an MP_DOCS1 collection, so documents can link to other documents. The
 * constructor starts both collections empty.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_DOCS
    {
        public MP_DOCS()
        {
            MP_DOCS1 = new List<MP_DOCS>();
            this.MP_OPERATION_PERSON = new List<MP_OPERATION_PERSON>();
        }

        public int ID { get; set; }

        public int? OID { get; set; }

        public System.DateTime? DOC_DATE { get; set; }

        public string NUM { get; set; }

        public int? DOC_TYPE { get; set; }

        public string SIGNATURE { get; set; }

        public string NOTE { get; set; }

        public int? BASE_DOC { get; set; }

        public short? STOP_RIGHT { get; set; }

        public virtual BOOK_LANDS_DOCUMENTS BOOK_LANDS_DOCUMENTS { get; set; }

        public virtual ICollection<MP_DOCS> MP_DOCS1 { get; set; }

        public virtual MP_DOCS MP_DOCS2 { get; set; }

        public virtual MP_OPERATION MP_OPERATION { get; set; }

        public virtual ICollection<MP_OPERATION_PERSON> MP_OPERATION_PERSON { get; set; }
    }
}
