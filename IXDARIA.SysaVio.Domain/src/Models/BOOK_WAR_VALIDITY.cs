/*
 * Validity lookup of ID and TITLE that three record kinds refer back to: WAR_CARD,
 * WAR_MEDICAL_CERTIFICATION and WAR_RECRUITMENTS.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_WAR_VALIDITY
    {
        public BOOK_WAR_VALIDITY()
        {
            // Each collection gets an empty list here, so a new object can take added items in any
            // of the three without null checks.
            this.WAR_CARD = new List<WAR_CARD>();
            this.WAR_MEDICAL_CERTIFICATION = new List<WAR_MEDICAL_CERTIFICATION>();
            this.WAR_RECRUITMENTS = new List<WAR_RECRUITMENTS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<WAR_CARD> WAR_CARD { get; set; }
        public virtual ICollection<WAR_MEDICAL_CERTIFICATION> WAR_MEDICAL_CERTIFICATION { get; set; }
        public virtual ICollection<WAR_RECRUITMENTS> WAR_RECRUITMENTS { get; set; }
    }
}
