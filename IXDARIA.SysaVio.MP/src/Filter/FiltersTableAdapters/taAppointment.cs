/*
 * Rows come sorted by TITLE, and the SQL takes no parameters, so Fill needs only the target table.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters
{
    /// <summary>
    /// Reads MP_BOOK_BUILD_APPOINTMENT.
    /// </summary>
    public class taAppointment : FbTableAdapter
    {
        public taAppointment()
            : base("SELECT ID, TITLE FROM MP_BOOK_BUILD_APPOINTMENT ORDER BY TITLE")
        {
        }
    }
}
