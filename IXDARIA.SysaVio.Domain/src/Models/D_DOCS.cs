/*
 * Registered document holding its journal, number and dates, a correspondent given by COR_ID and
 * COR_IS_JUR, and execution fields with two AUTH_USERS references. It nests within its own type
 * through a D_DOCS1 collection and a D_DOCS2 reference beside BASE_ID, and gathers
 * D_DOCS_SOLUTIONS and D_DOCS_TEMPLATES items.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class D_DOCS
    {
        public D_DOCS()
        {
            // Only the three collections are made here, so every single reference, D_DOCS2
            // included, starts null.
            D_DOCS1 = new List<D_DOCS>();
            this.D_DOCS_SOLUTIONS = new List<D_DOCS_SOLUTIONS>();
            this.D_DOCS_TEMPLATES = new List<D_DOCS_TEMPLATES>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }
        public Nullable<int> JOURNAL_ID { get; set; }
        public string NUMBER { get; set; }
        public Nullable<int> COR_ID { get; set; }
        /// <summary>
        /// A nullable int here, while CATTLE_TEMP uses a plain bool for OWNER_IS_JUR, so one can't
        /// be assigned to the other without conversion.
        /// </summary>
        public Nullable<int> COR_IS_JUR { get; set; }
        public string COR_OUTNUM { get; set; }
        public Nullable<System.DateTime> COR_OUTDATE { get; set; }
        public Nullable<int> BASE_ID { get; set; }
        public Nullable<int> AUTHOR { get; set; }
        /// <summary>
        /// TO_EXEC, COMPLETE and ORAL are nullable shorts, so null and any short value fit, not
        /// only two states.
        /// </summary>
        public Nullable<short> TO_EXEC { get; set; }
        public Nullable<System.DateTime> DEADLINE { get; set; }
        public Nullable<int> EXECUTOR { get; set; }
        public Nullable<short> COMPLETE { get; set; }
        public Nullable<System.DateTime> COMPLETE_DATE { get; set; }
        public Nullable<short> ORAL { get; set; }
    
        /// <summary>
        /// Two references of the same AUTH_USERS type sit beside the two ids AUTHOR and EXECUTOR,
        /// and this class does not pair them.
        /// </summary>
        public virtual AUTH_USERS AUTH_USERS { get; set; }
        public virtual AUTH_USERS AUTH_USERS1 { get; set; }
        public virtual D_BOOK_JOURNALS D_BOOK_JOURNALS { get; set; }
        public virtual ICollection<D_DOCS> D_DOCS1 { get; set; }
        public virtual D_DOCS D_DOCS2 { get; set; }
        public virtual ICollection<D_DOCS_SOLUTIONS> D_DOCS_SOLUTIONS { get; set; }
        public virtual ICollection<D_DOCS_TEMPLATES> D_DOCS_TEMPLATES { get; set; }
    }
}
