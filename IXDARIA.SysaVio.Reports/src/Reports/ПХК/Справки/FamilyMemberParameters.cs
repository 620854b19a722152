/*
 * Carries a person, a farm and a date range as nullable values, set through the constructor or the
 * public setters.
 */
using System;
using IXDARIA.Core;
using IXDARIA.SysaVio.Domain;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    public class FamilyMemberParameters
    {

        /// <summary>
        /// The end date may be left out, and is then null.
        /// </summary>
        public FamilyMemberParameters(int? personId, int? farmId, DateTime?  dateFrom, DateTime? dateTo = null) {
            PersonId = personId;
            FarmId = farmId;
            DateFrom = dateFrom;
            DateTo = dateTo;
        }
        public int? PersonId { get; set; }
        public int? FarmId { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
