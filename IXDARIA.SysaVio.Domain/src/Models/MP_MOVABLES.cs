/*
 * Holds the data of a movable item keyed by GID: a string category key and a model. It references
 * MP_BOOK_CATEGORIES and MP_GENERAL.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_MOVABLES
    {
        public int GID { get; set; }

        public string MP_BOOK_CATEGORIES_ID { get; set; }

        public string MODEL { get; set; }

        public virtual MP_BOOK_CATEGORIES MP_BOOK_CATEGORIES { get; set; }

        public virtual MP_GENERAL MP_GENERAL { get; set; }
    }
}
