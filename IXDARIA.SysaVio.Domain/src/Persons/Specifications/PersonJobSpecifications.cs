/*
 * Builds date-based employment filters over a person's PERSON_WORK records. Each filter asks
 * whether any job is in force on onDate, meaning it was taken on or before that date and is either
 * not fired or fired on or after it, and then checks WORK_PLACE_ID against a fixed set of codes.
 * The Specification versions wrap expressions in LinqSpecs AdHocSpecification, so they can be
 * combined and passed to a LINQ provider. The Func versions repeat the same tests as plain
 * delegates, so any change to a condition has to be made in both forms.
 */
using System;
using System.Linq;
using LinqSpecs;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons.Specifications
{
    #region Занятость
    public static class PersonJobSpecifications
    {
        /// <summary>
        /// Matches code -1 or -2, so it equals UnEmployedRegistered || UnEmployedUnregistered.
        /// These filters are not mutually exclusive: a person with one in-force job coded -1 and
        /// another coded 12 matches both this filter and Employed.
        /// </summary>
        public static Specification<PERSON> UnEmployed(DateTime onDate)
        {
            // Both bounds are inclusive, so a job whose FIRED_DATE equals onDate still counts. A
            // null FIRED_DATE means the job has no end, and the explicit null test is needed
            // because a lifted >= comparison against null is false.
            return new AdHocSpecification<PERSON>(person =>
                                                  (person.PERSON_WORK.Any(
                                                   job => 
                                                   (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && (job.WORK_PLACE_ID == -1 || job.WORK_PLACE_ID == -2))));
        }

        public static Specification<PERSON> UnEmployedRegistered(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person =>
                                                  (person.PERSON_WORK.Any(
                                                   job =>
                                                   (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -1)));
        }

        public static Specification<PERSON> UnEmployedUnregistered(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person =>
                                                  (person.PERSON_WORK.Any(
                                                   job =>
                                                   (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -2)));
        }

        /// <summary>
        /// The Any() guard excludes people with no job records, because All over an empty
        /// collection is true. A person whose only job ended before onDate matches whatever its
        /// WORK_PLACE_ID is.
        /// </summary>
        public static Specification<PERSON> UnengagedInEconomics(DateTime onDate)
        {
            // Matches anyone with job records, none of which is in force on the date.
            return new AdHocSpecification<PERSON>(person =>
                                                  (person.PERSON_WORK.Any() && person.PERSON_WORK.All(
                                                   job =>
                                                   !(
                                                    (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate)))));
        }

        /// <summary>
        /// Accepts any non-negative WORK_PLACE_ID plus the codes -6, -5 and -3. For example, 12 and
        /// -5 match, while -1, -2, -4 and -7 do not; EmployedAsSoldier (-6) is a subset of this
        /// filter.
        /// </summary>
        public static Specification<PERSON> Employed(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person =>
                                                  (person.PERSON_WORK.Any(
                                                   job =>
                                                   (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && (job.WORK_PLACE_ID >= 0 || job.WORK_PLACE_ID == -6 || job.WORK_PLACE_ID == -5 || job.WORK_PLACE_ID == -3))));
        }

        /// <summary>
        /// Delegate twin of Employed with the same code set; it runs by being invoked on a PERSON
        /// object rather than by translating an expression.
        /// </summary>
        public static Func<PERSON, bool> FuncEmployed(DateTime onDate)
        {
            return person => (person.PERSON_WORK.Any(
                job =>
                    (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) &&
                    (job.WORK_PLACE_ID >= 0 || job.WORK_PLACE_ID == -6 || job.WORK_PLACE_ID == -5 ||
                     job.WORK_PLACE_ID == -3)));
        }

        public static Specification<PERSON> EmployedAsSoldier(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person =>
                                                  (person.PERSON_WORK.Any(
                                                   job =>
                                                   (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -6)));
        }

        /// <summary>
        /// Joins the two specifications with the LinqSpecs || operator, so a person matches with an
        /// in-force job coded -7 or -4.
        /// </summary>
        public static Specification<PERSON> SelfEmployed(DateTime onDate)
        {
            return SelfEmployedBusiness(onDate) || SelfEmployedFarmer(onDate);
        }

        /// <summary>
        /// Uses the same codes as SelfEmployed, written as two separate Any calls joined with ||.
        /// </summary>
        public static Func<PERSON, bool> FuncSelfEmployed(DateTime onDate)
        {
            return person => (person.PERSON_WORK.Any(job =>
                                                  (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -7)) ||
                   (person.PERSON_WORK.Any(job =>
                                                  (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -4));
        }

        /// <summary>
        /// Inline union of FuncEmployed and FuncSelfEmployed: codes &gt;= 0 and -6, -5, -3, -7 and
        /// -4 all match, so of the negative codes in this class only -1 and -2 are left out.
        /// </summary>
        public static Func<PERSON, bool> FuncEmployedOrSelfEmployed(DateTime onDate)
        {
            return person => (person.PERSON_WORK.Any(
                job =>
                    (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) &&
                    (job.WORK_PLACE_ID >= 0 || job.WORK_PLACE_ID == -6 || job.WORK_PLACE_ID == -5 ||
                     job.WORK_PLACE_ID == -3)) || (person.PERSON_WORK.Any(job =>
                                                  (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -7)) ||
                   (person.PERSON_WORK.Any(job =>
                                                  (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -4)));
        }

        public static Specification<PERSON> SelfEmployedBusiness(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person =>
                                                  (person.PERSON_WORK.Any(
                                                   job =>
                                                   (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -7)));
        }

        public static Func<PERSON, bool> FuncSelfEmployedBusiness(DateTime onDate)
        {
            return person => (person.PERSON_WORK.Any(job =>
                                                  (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -7));
        }

        public static Specification<PERSON> SelfEmployedFarmer(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person =>
                                                  (person.PERSON_WORK.Any(
                                                   job =>
                                                   (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -4)));
        }

        /// <summary>
        /// Delegate twin of SelfEmployedFarmer; keep its -4 test in step with that method and with
        /// the two combined functions above.
        /// </summary>
        public static Func<PERSON, bool> FuncSelfEmployedFarmer(DateTime onDate)
        {
            return person => (person.PERSON_WORK.Any(job =>
                                                  (job.TAKING_DATE <= onDate) && (job.FIRED_DATE == null || job.FIRED_DATE >= onDate) && job.WORK_PLACE_ID == -4));
        }

    }

    #endregion Занятость
}
