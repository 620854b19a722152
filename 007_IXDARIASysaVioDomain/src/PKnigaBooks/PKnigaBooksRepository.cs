using System;
using System.Data.Entity;
using System.Linq;
using IXDARIA.SysaVio.Common;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.PKnigaBooks
{
    internal class PKnigaBooksRepository : RepositoryBase, IPKnigaBooksRepository
    {
        public PKnigaBooksRepository(IDbSetContext context)
            : base(context)
        {
        }

        public IQueryable<PKNIGA_BOOKS> GetBook(string id)
            => Context.Set<PKNIGA_BOOKS>().Where(x => x.ID == id).AsNoTracking();

        public IQueryable<PKNIGA_FARMS> GetAllFarms(string id)
            => Context.Set<PKNIGA_FARMS>().Where(x => x.BOOK_ID == id).Distinct().AsNoTracking();

        /// <summary>
        /// Lists the book's farms with no shift at all, or with at least one shift of the listed
        /// types dated on or after onDate.
        /// </summary>
        public IQueryable<PKNIGA_FARMS> GetOpenedFarms(DateTime? onDate, string id)
        {
            if (!onDate.HasValue)
            {
                // A missing date is read at call time as the local current time.
                onDate = DateTime.Now;
            }

            // The left join keeps farms that have no shifts; each such farm appears once, with
            // Shift null.
            return Context.Set<PKNIGA_FARMS>().GroupJoin(Context.Set<PKNIGA_FARM_SHIFTS>(), f => f.ID, s => s.FARM_ID, (f, s) => new { Farm = f, Shifts = s })
                .SelectMany(x => x.Shifts.DefaultIfEmpty(), (x, s) => new { x.Farm, Shift = s })
                .Where(x => x.Farm.BOOK_ID == id && (x.Shift == null || x.Shift.SHIFT_DATE >= onDate && (x.Shift.SHIFT_TYPE_ID == PKnigaConst.FarmShiftTypes.Commutation
                                                 || x.Shift.SHIFT_TYPE_ID == PKnigaConst.FarmShiftTypes.CommutationCupable
                                                 || x.Shift.SHIFT_TYPE_ID == PKnigaConst.FarmShiftTypes.Cancel
                                                 || x.Shift.SHIFT_TYPE_ID == PKnigaConst.FarmShiftTypes.Mortgage)))
                .Select(x => x.Farm).Distinct().AsNoTracking();
        }
    }
}
