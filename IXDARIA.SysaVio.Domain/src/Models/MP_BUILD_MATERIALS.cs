/*
 * Row pairing an MP_GENERAL with an MP_BOOK_MATERIALS entry. GID is an int, and MATERIAL_ID is a
 * string like the key of MP_BOOK_MATERIALS.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BUILD_MATERIALS
    {
        public int ID { get; set; }

        public int GID { get; set; }

        public string MATERIAL_ID { get; set; }

        public virtual MP_BOOK_MATERIALS MP_BOOK_MATERIALS { get; set; }

        public virtual MP_GENERAL MP_GENERAL { get; set; }
    }
}
