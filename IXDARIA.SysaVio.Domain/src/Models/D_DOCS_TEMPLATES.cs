/*
 * Template whose journal, correspondent and base fields echo those of D_DOCS, all nullable, with
 * references to one D_BOOK_JOURNALS and one D_DOCS object.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class D_DOCS_TEMPLATES
    {
  

        public int ID { get; set; }
        public string TITLE { get; set; }
        public Nullable<int> JOURNAL_ID { get; set; }
        public Nullable<int> COR_ID { get; set; }
        public Nullable<int> COR_IS_JUR { get; set; }
        public Nullable<int> BASE_ID { get; set; }
    
        public virtual D_BOOK_JOURNALS D_BOOK_JOURNALS { get; set; }
        public virtual D_DOCS D_DOCS { get; set; }
    }
}
