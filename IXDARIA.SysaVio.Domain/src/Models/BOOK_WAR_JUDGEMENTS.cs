/*
 * Judgement lookup of ID and TITLE whose WAR_CARD collection the constructor sets to an empty list
 * rather than leaving it null.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_WAR_JUDGEMENTS
    {
        public BOOK_WAR_JUDGEMENTS()
        {
            this.WAR_CARD = new List<WAR_CARD>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<WAR_CARD> WAR_CARD { get; set; }
    }
}
