/*
 * Post lookup with ID, TITLE and IS_OFFICER that four kinds of war records refer back to:
 * WAR_ACTIONS, WAR_CARD, WAR_GATHERINGS and WAR_RECRUITMENTS.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class BOOK_WAR_POSTS
    {
        public BOOK_WAR_POSTS()
        {
            // All four collections start empty, so a new object takes added items without null
            // checks.
            this.WAR_ACTIONS = new List<WAR_ACTIONS>();
            this.WAR_CARD = new List<WAR_CARD>();
            this.WAR_GATHERINGS = new List<WAR_GATHERINGS>();
            this.WAR_RECRUITMENTS = new List<WAR_RECRUITMENTS>();
        }
      

        public int ID { get; set; }
        public string TITLE { get; set; }
        /// <summary>
        /// A nullable short rather than a bool, so null and any short value are possible.
        /// </summary>
        public Nullable<short> IS_OFFICER { get; set; }
    
        public virtual ICollection<WAR_ACTIONS> WAR_ACTIONS { get; set; }
        public virtual ICollection<WAR_CARD> WAR_CARD { get; set; }
        public virtual ICollection<WAR_GATHERINGS> WAR_GATHERINGS { get; set; }
        public virtual ICollection<WAR_RECRUITMENTS> WAR_RECRUITMENTS { get; set; }
    }
}
