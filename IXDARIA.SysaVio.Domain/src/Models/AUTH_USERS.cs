/*
 * User account row: login name, password, full name, optional type, a question and answer pair and
 * a DOC_RIGHTS string. It also holds a BOOK_AUTH reference and lists of access rows, documents and
 * document solutions, all started empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public class AUTH_USERS
    {
        public AUTH_USERS()
        {
            this.AUTH_USERS_ACCESS = new List<AUTH_USERS_ACCESS>();
            this.D_DOCS = new List<D_DOCS>();
            this.D_DOCS1 = new List<D_DOCS>();
            this.D_DOCS_SOLUTIONS = new List<D_DOCS_SOLUTIONS>();
        }
    
        public int AUTH_USERS_ID { get; set; }
        public string AUTH_NAME { get; set; }
        public string AUTH_PASSWORD { get; set; }
        public string AUTH_FIO { get; set; }
        public Nullable<int> AUTH_TYPE { get; set; }
        public string AUTH_QUESTION { get; set; }
        public string AUTH_ANSWER { get; set; }
        public string DOC_RIGHTS { get; set; }
    
        public virtual BOOK_AUTH BOOK_AUTH { get; set; }
        public virtual ICollection<AUTH_USERS_ACCESS> AUTH_USERS_ACCESS { get; set; }
        public virtual ICollection<D_DOCS> D_DOCS { get; set; }
        /// <summary>
        /// Holds D_DOCS rows just as D_DOCS does, so a user is tied to documents through two
        /// separate relationships.
        /// </summary>
        public virtual ICollection<D_DOCS> D_DOCS1 { get; set; }
        public virtual ICollection<D_DOCS_SOLUTIONS> D_DOCS_SOLUTIONS { get; set; }
    }
}
