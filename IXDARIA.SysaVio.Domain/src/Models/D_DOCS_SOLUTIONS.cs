/*
 * Dated decision on a document, with nullable DOC_ID and AUTHOR ids set beside D_DOCS and
 * AUTH_USERS references and a TITLE.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class D_DOCS_SOLUTIONS
    {
  

        public int ID { get; set; }
        public Nullable<int> DOC_ID { get; set; }
        public Nullable<System.DateTime> SOL_DATE { get; set; }
        public string TITLE { get; set; }
        public Nullable<int> AUTHOR { get; set; }
    
        public virtual AUTH_USERS AUTH_USERS { get; set; }
        public virtual D_DOCS D_DOCS { get; set; }
    }
}
