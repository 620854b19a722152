/*
 * Reads property-book records and their farms as untracked queries over the shared context. Farm
 * queries filter on the farm's BOOK_ID. GetOpenedFarms also drops any farm that has a commutation,
 * culpable commutation, cancellation or mortgage shift dated before the cut-off.
 */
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

        /// <summary>
        /// Returns a query rather than a single row, so callers choose FirstOrDefault, Any and so
        /// on; AsNoTracking means edits to the results are not saved by the context.
        /// </summary>
        public IQueryable<PKNIGA_BOOKS> GetBook(string id)
            => Context.Set<PKNIGA_BOOKS>().Where(x => x.ID == id).AsNoTracking();

        public IQueryable<PKNIGA_FARMS> GetAllFarms(string id)
            => Context.Set<PKNIGA_FARMS>().Where(x => x.BOOK_ID == id).Distinct().AsNoTracking();

        /// <summary>
        /// Lists the book's farms with no shift of the listed types dated before onDate.
        /// </summary>
        public IQueryable<PKNIGA_FARMS> GetOpenedFarms(DateTime? onDate, string id)
        {
            if (!onDate.HasValue)
            {
                // With no date given, the cut-off is the current local time, time of day included.
                onDate = DateTime.Now;
            }

            var shifts = Context.Set<PKNIGA_FARM_SHIFTS>();
            // The group join with DefaultIfEmpty is a left join, so farms without shifts are kept;
            // a farm with three shifts yields three rows until Distinct reduces them to one. For
            // example, a farm of this book with a Cancel shift dated yesterday is excluded, while
            // one with only a Cancel shift dated tomorrow stays.
            return Context.Set<PKNIGA_FARMS>().GroupJoin(shifts, f => f.ID, s => s.FARM_ID, (f, s) => new { Farm = f, Shifts = s })
                .SelectMany(x => x.Shifts.DefaultIfEmpty(), (x, s) => new { x.Farm, Shift = s })
                .Where(x => x.Farm.BOOK_ID == id && !shifts.Any(s => s.FARM_ID == x.Farm.ID && s.SHIFT_DATE < onDate && (s.SHIFT_TYPE_ID == PKnigaConst.FarmShiftTypes.Commutation
                                                 || s.SHIFT_TYPE_ID == PKnigaConst.FarmShiftTypes.CommutationCupable
                                                 || s.SHIFT_TYPE_ID == PKnigaConst.FarmShiftTypes.Cancel
                                                 || s.SHIFT_TYPE_ID == PKnigaConst.FarmShiftTypes.Mortgage)))
                .Select(x => x.Farm).Distinct().AsNoTracking();
        }
    }
}
