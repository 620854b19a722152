/*
 * Journal entry that nests within its own type through a nullable PARENT_ID, a D_BOOK_JOURNALS1
 * collection and a single D_BOOK_JOURNALS2 reference, and it also gathers D_DOCS and
 * D_DOCS_TEMPLATES items.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class D_BOOK_JOURNALS
    {
        public D_BOOK_JOURNALS()
        {
            // Only the three collections are created here, and D_BOOK_JOURNALS2 starts null.
            D_BOOK_JOURNALS1 = new List<D_BOOK_JOURNALS>();
            this.D_DOCS = new List<D_DOCS>();
            this.D_DOCS_TEMPLATES = new List<D_DOCS_TEMPLATES>();
        }
    
        public int ID { get; set; }
        public Nullable<int> PARENT_ID { get; set; }
        public string TITLE { get; set; }
        /// <summary>
        /// NUM_PREFIX and NUM_POSTFIX are plain strings, and nothing in this class builds a number
        /// from them.
        /// </summary>
        public string NUM_PREFIX { get; set; }
        public string NUM_POSTFIX { get; set; }
    
        public virtual ICollection<D_BOOK_JOURNALS> D_BOOK_JOURNALS1 { get; set; }
        public virtual D_BOOK_JOURNALS D_BOOK_JOURNALS2 { get; set; }
        public virtual ICollection<D_DOCS> D_DOCS { get; set; }
        public virtual ICollection<D_DOCS_TEMPLATES> D_DOCS_TEMPLATES { get; set; }
    }
}
