/*
 * Builds reusable filters over PERSON records: sex, privileges and pensions active on a date, and
 * education entries that meet a graduation-year cut-off. Most filters are LinqSpecs
 * specifications, so they carry an expression that a query provider can translate or that can be
 * combined with other specifications. A few have a twin Func that holds the same predicate for
 * filtering objects already in memory. The many education methods only pass fixed ids to
 * HasEducation or HasEducationList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LinqSpecs;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.Domain.Persons.Specifications
{
    public static class PersonSpecifications
    {
        /// <summary>
        /// A PERSON whose SEX is null counts as a man, so Men and Women together cover every person
        /// with SEX null, 1 or 0.
        /// </summary>
        public static Specification<PERSON> Men
        {
            get { return new AdHocSpecification<PERSON>(person => person.SEX == null || person.SEX == 1); }
        }

        /// <summary>
        /// Holds the same predicate as Men, as a plain delegate for in-memory filtering; the two
        /// must be kept in step by hand.
        /// </summary>
        public static Func<PERSON, bool> FuncMen()
        {
            return person => person.SEX == null || person.SEX == 1;
        }

        /// <summary>
        /// Only SEX equal to 0 matches; the null check adds nothing, since a null SEX is never
        /// equal to 0.
        /// </summary>
        public static Specification<PERSON> Women
        {
            get { return new AdHocSpecification<PERSON>(person => person.SEX != null && person.SEX == 0); }
        }

        public static Func<PERSON, bool> FuncWomen()
        {
            return person => person.SEX != null && person.SEX == 0;
        }

        /// <summary>
        /// The validity window includes its start and excludes its end. With onDate 2020-05-01, a
        /// privilege from 2020-01-01 with END_DATE 2020-05-01 does not match, and one with a null
        /// END_DATE does.
        /// </summary>
        public static Specification<PERSON> HasPrivilege(int privilegeId, DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person => person.PERSON_PRIVILEGE.Any(
                priv => priv.PRIVILEGE_DATE <= onDate && (priv.END_DATE == null || priv.END_DATE > onDate) &&
                        (priv.PRIVILEGE_ID == privilegeId)));
        }

        public static Func<PERSON, bool> FuncHasPrivilege(int privilegeId, DateTime onDate)
        {
            return person => person.PERSON_PRIVILEGE.Any(
                priv => priv.PRIVILEGE_DATE <= onDate && (priv.END_DATE == null || priv.END_DATE > onDate) &&
                        (priv.PRIVILEGE_ID == privilegeId));
        }

        /// <summary>
        /// Unlike HasPrivilege, this accepts any privilege id, skips records whose PRIVILEGE_DATE
        /// is null, and requires a non-null PrivilegeType.
        /// </summary>
        public static Specification<PERSON> HasAnyPrivileges(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person => person.PERSON_PRIVILEGE.Any(
                priv => priv.PRIVILEGE_DATE != null && priv.PRIVILEGE_DATE <= onDate && (priv.END_DATE == null || priv.END_DATE > onDate) &&
                        (priv.PrivilegeType != null)));
        }

        /// <summary>
        /// Uses the same inclusive-start, exclusive-end window on PENSION_DATE and END_DATE, and
        /// counts only pensions that have a BOOK_PENSIONS record.
        /// </summary>
        public static Specification<PERSON> HasAnyPensions(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person => person.PERSON_PENSION.Any(
                pens => pens.PENSION_DATE != null && pens.PENSION_DATE <= onDate && (pens.END_DATE == null || pens.END_DATE > onDate) &&
                        (pens.BOOK_PENSIONS != null)));
        }

        /// <summary>
        /// Same predicates as HasAnyPrivileges and HasAnyPensions, reached through
        /// PersonWithDetails.Person, so changes to one pair should be mirrored in the other.
        /// </summary>
        public static Specification<PersonWithDetails> PersonDetailsHaveAnyPrivileges(DateTime date)
        {
            return new AdHocSpecification<PersonWithDetails>(d => d.Person.PERSON_PRIVILEGE.Any(
                priv => priv.PRIVILEGE_DATE != null && priv.PRIVILEGE_DATE <= date && (priv.END_DATE == null || priv.END_DATE > date) && (priv.PrivilegeType != null)));
        }

        public static Specification<PersonWithDetails> PersonDetailsHaveAnyPensions(DateTime onDate)
        {
            return new AdHocSpecification<PersonWithDetails>(d=>
                d.Person.PERSON_PENSION.Any(pens => pens.PENSION_DATE != null && pens.PENSION_DATE <= onDate && (pens.END_DATE == null || pens.END_DATE > onDate) && (pens.BOOK_PENSIONS != null)));
        }

        /// <summary>
        /// A null currentYear turns the year check off. Otherwise a missing GRADUATE_YEAR is
        /// replaced by noYear and compared as a string: GRADUATE_YEAR "2019" against currentYear
        /// "2020" gives a negative result, so the record matches.
        /// </summary>
        public static Specification<PERSON> HasEducation(int? educationId, string currentYear, string noYear)
        {
            return new AdHocSpecification<PERSON>(person => person.PERSON_EDUCATION.Any(edu =>
                    (edu.EDUCATION_ID == educationId) && ((currentYear==null) || ((edu.GRADUATE_YEAR ?? noYear).CompareTo(currentYear) <= 0))));
        }

        public static Specification<PERSON> HasEducationList(IEnumerable<int> educationListId,
            IEnumerable<int> excludedEducationListId, string currentYear, string noYear)
        {
            // The id lists are built once, when the specification is created, so the expression
            // captures fixed lists rather than the caller's sequences.
            var educationListIdLocal = educationListId.Select(x => x.ToNullableInt()).ToList();
            var excludedEducationListIdLocal = excludedEducationListId.Select(x => x.ToNullableInt()).ToList();

            // The exclusion test runs over all of the person's education records, not only the
            // matched one, so any single excluded id rules out the whole person.
            return new AdHocSpecification<PERSON>(person => person.PERSON_EDUCATION.Any(edu =>
                    educationListIdLocal.Contains(edu.EDUCATION_ID) &&
                    !person.PERSON_EDUCATION.Any(
                        ed => excludedEducationListIdLocal.Contains(ed.EDUCATION_ID)) &&
                    ((currentYear == null) || ((edu.GRADUATE_YEAR ?? noYear).CompareTo(currentYear) <= 0))));
        }

        public static Specification<PERSON> HasSecondaryVocationalEducation(string currentYear, string noYear)
        {
            // Passes -1 as the only excluded id, so only a record with EDUCATION_ID -1 would
            // disqualify the person.
            return HasEducationList(new[] { 1, 1645, 1974 },new []{-1},currentYear,noYear);
        }

        public static Specification<PERSON> HasBasicVocationalEducation(string currentYear, string noYear)
        {
            // This and the single-id methods below differ only in the EDUCATION_ID they pass to
            // HasEducation, with the same year rule.
            return HasEducation(2, currentYear, noYear);
        }

        public static Specification<PERSON> HasHigherEducationDegree(string currentYear, string noYear)
        {
            return HasEducationList(new[] { 3, 2267, 2507, 2764, 2927, 3042, 3104, 3203 },new []{-1},currentYear,noYear);
        }

        public static Specification<PERSON> HasBasicGeneralEducation(string currentYear, string noYear)
        {
            return HasEducation(4, currentYear, noYear);
        }

        public static Specification<PERSON> HasGeneralSecondaryEducation(string currentYear, string noYear)
        {
            return HasEducation(5, currentYear, noYear);
        }

        public static Specification<PERSON> HasPrimaryEducation(string currentYear, string noYear)
        {
            return HasEducation(6, currentYear, noYear);
        }

        public static Specification<PERSON> HasNoPrimaryEducation(string currentYear, string noYear)
        {
            return HasEducation(7, currentYear, noYear);
        }

        public static Specification<PERSON> HasSecondarySpecialEducation(string currentYear, string noYear)
        {
            return HasEducation(8, currentYear, noYear);
        }

        public static Specification<PERSON> HasLowerSecondaryEducation(string currentYear, string noYear)
        {
            return HasEducation(9, currentYear, noYear);
        }

        public static Specification<PERSON> Illiterate(string currentYear, string noYear)
        {
            return HasEducation(10, currentYear, noYear);
        }

        public static Specification<PERSON> HasNoEducationData(string currentYear, string noYear)
        {
            return HasEducation(11, currentYear, noYear);
        }

        public static Specification<PERSON> HasNullEducationData(string currentYear, string noYear)
        {
            // Passes a null educationId, so the match depends on how EDUCATION_ID == null is
            // evaluated by whatever runs the expression.
            return HasEducation(null, currentYear, noYear);
        }

        public static Specification<PERSON> HasPartiallyCompletedHigherEducation(string currentYear, string noYear)
        {
            return HasEducation(12, currentYear, noYear);
        }

        public static Specification<PERSON> HasPostQualifyingEducation(string currentYear, string noYear)
        {
            return HasEducation(13, currentYear, noYear);
        }

        public static Specification<PERSON> HasPreSchoolEducation(string currentYear, string noYear)
        {
            return HasEducation(14, currentYear, noYear);
        }
    }
}
