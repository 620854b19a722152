/*
 * Builds person filters for counting military-registration records, mostly in pairs: a LinqSpecs
 * AdHocSpecification, whose expression tree can be combined with other specifications and handed
 * to a LINQ provider, and a matching Func delegate for objects already loaded in memory.
 * Parameterized filters capture their arguments in the returned lambda, so each call yields an
 * independent predicate and the filters share no state. Period filters treat dateFrom as the
 * inclusive lower bound and date as the inclusive upper bound of the counted window. The Func
 * twins test WarReg, WarCard and similar related records for null before reading them, because
 * in-memory evaluation would otherwise throw NullReferenceException.
 */
using LinqSpecs;
using System;
using System.Linq;
using System.Linq.Expressions;
using static IXDARIA.SysaVio.Domain.Persons.PersonsRepository;

namespace IXDARIA.SysaVio.Domain.Persons.Specifications
{
    /// <summary>
    /// Every member is static, and each property access or method call builds a new predicate
    /// object, so callers may keep, combine or discard results freely.
    /// </summary>
    public static class PersonWarSpecifications
    {
        /// <summary>
        /// женщина
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> Women
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.Person.SEX.HasValue && x.Person.SEX == 0);
        /// <summary>
        /// In-memory twin of Women: only a SEX value of exactly 0 passes, so a person with no SEX
        /// recorded is excluded here.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncWomen()
            => (PersonWithWarInfoExtended x) => (x.Person.SEX.HasValue && x.Person.SEX == 0);

        /// <summary>
        /// мужчина
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> Men
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => !x.Person.SEX.HasValue || x.Person.SEX == 1);
        /// <summary>
        /// A missing SEX counts as a match, so Men and Women together cover SEX null, 0 and 1,
        /// while a SEX value other than 0 or 1 matches neither; the same sex test recurs in most
        /// filters below.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncMen()
            => (PersonWithWarInfoExtended x) => (!x.Person.SEX.HasValue || x.Person.SEX == 1);

        /// <summary>
        /// мужчина, военно обязанный, но без ВУС
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> MenNoMilitaryId
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => (!x.Person.SEX.HasValue || x.Person.SEX == 1) && !(x.Person.MILITARY_ID.HasValue));
        /// <summary>
        /// Same sex rule as FuncMen, plus MILITARY_ID must be null; any stored MILITARY_ID value at
        /// all excludes the person.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncMenNoMilitaryId()
            => (PersonWithWarInfoExtended x) => (!x.Person.SEX.HasValue || x.Person.SEX == 1) && !(x.Person.MILITARY_ID.HasValue);

        /// <summary>
        /// военнообязанный
        /// </summary>
        public static Specification<PersonWithWarInfo> IsMilitaryReserved()
            => new AdHocSpecification<PersonWithWarInfo>(x => x.Person.MILITARY_ID.HasValue && (x.Person.MILITARY_ID == 2 || x.Person.MILITARY_ID >= 21));

        /// <summary>
        /// рядовой состав
        /// </summary>
        public static Specification<PersonWithWarInfo> IsRankAndFile()
            => new AdHocSpecification<PersonWithWarInfo>(x => x.WarCard != null && x.WarCard.STUFF_ID.HasValue && x.WarCard.STUFF_ID < 4);
        /// <summary>
        /// Same test as IsRankAndFile but typed for PersonWithWarInfoExtended; a person passes only
        /// with a WarCard whose STUFF_ID is set and below 4, so 3 passes and 4 fails.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> IsRankAndFileExt()
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarCard != null && x.WarCard.STUFF_ID.HasValue && x.WarCard.STUFF_ID < 4);

        /// <summary>
        /// имеет звание
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> IsRankedExt()
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarCard != null && x.WarCard.STUFF_ID.HasValue);
        /// <summary>
        /// Unlike IsRankAndFileExt there is no upper bound on STUFF_ID, so every person matched by
        /// IsRankAndFileExt also matches here.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncIsRankedExt()
            => (PersonWithWarInfoExtended x) => x.WarCard != null && x.WarCard.STUFF_ID.HasValue;

        /// <summary>
        /// состоит на учетЕ
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> MilitaryRegistered()
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarCard.VALIDITY_ID.HasValue && (x.WarCard.VALIDITY_ID == 2 || x.WarCard.VALIDITY_ID == 3) && x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID.ToString().StartsWith("2"));

        /// <summary>
        /// Matches any person who has a WarReg record, whatever its dates; people without one are
        /// excluded.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> Gpvz()
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarReg != null);
        public static Func<PersonWithWarInfoExtended, bool> FuncGpvz()
            => (PersonWithWarInfoExtended x) => x.WarReg != null;

        /// <summary>
        /// Point-in-time test rather than a window: REG_DATE must be strictly before date, and
        /// FALL_DATE must be absent or strictly after it, so a registration or a fall dated exactly
        /// on date makes the person fail.
        /// </summary>
        public static Specification<PersonWithWarInfo> MilitaryRegisteredAndNotFalled(DateTime date)
            => new AdHocSpecification<PersonWithWarInfo>(x => x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE < date
                 && (!x.WarReg.FALL_DATE.HasValue || x.WarReg.FALL_DATE > date));

        /// <summary>
        /// Same point-in-time test for the extended type; WarReg is checked for null first, so
        /// people without a WarReg fail instead of throwing.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> MilitaryRegisteredAndNotFalledExt(DateTime date)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE < date
                && (!x.WarReg.FALL_DATE.HasValue || x.WarReg.FALL_DATE > date));
        /// <summary>
        /// In-memory twin keeping the same strict &lt; and &gt; comparisons against date.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncMilitaryRegisteredAndNotFalledExt(DateTime date)
            => (PersonWithWarInfoExtended x) => x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE < date && (!x.WarReg.FALL_DATE.HasValue || x.WarReg.FALL_DATE > date);

        /// <summary>
        /// Computes full years of age at onDate and keeps people whose age lies in the inclusive
        /// range from..to; anyone without BIRTHDATE fails, and from greater than to leaves nobody.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> AgeInMilitaryRange(int from, int to, DateTime onDate)
        {
            // onDate is split once here so the lambda compares birthdate parts against three
            // captured integers.
            var day = onDate.Day;
            var month = onDate.Month;
            var year = onDate.Year;

            // Age is the year difference minus one when the birthday has not yet come that year,
            // meaning the current month is earlier than the birth month, or the same month with an
            // earlier day. Example: onDate on 10 March and a birth on 15 March 24 years earlier
            // gives 24 - 1 = 23, while a birth on 10 March gives 24, because reaching the birth
            // day counts. The same age expression is written twice, once per bound.
            return new AdHocSpecification<PersonWithWarInfoExtended>
                (y => y.Person.BIRTHDATE.HasValue
                      && ((month < y.Person.BIRTHDATE.Value.Month || (month == y.Person.BIRTHDATE.Value.Month && day < y.Person.BIRTHDATE.Value.Day)
                            ? year - y.Person.BIRTHDATE.Value.Year - 1 : year - y.Person.BIRTHDATE.Value.Year) >= from)
                      && ((y.Person.BIRTHDATE.HasValue && (month < y.Person.BIRTHDATE.Value.Month || (month == y.Person.BIRTHDATE.Value.Month && day < y.Person.BIRTHDATE.Value.Day)
                            ? year - y.Person.BIRTHDATE.Value.Year - 1 : year - y.Person.BIRTHDATE.Value.Year)
                          <= to)));
        }

        /// <summary>
        /// Same age rule evaluated in memory, with the same inclusive bounds and the same exclusion
        /// of a missing BIRTHDATE.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncAgeInMilitaryRange(int from, int to, DateTime onDate)
        {
            var day = onDate.Day;
            var month = onDate.Month;
            var year = onDate.Year;

            // Someone born on 29 February reaches the new age on 1 March in non-leap years: on 28
            // February the day test 28 < 29 still subtracts a year, and on 1 March the month test
            // 3 < 2 no longer does.
            return (PersonWithWarInfoExtended person) => person.Person.BIRTHDATE.HasValue
                      && ((month < person.Person.BIRTHDATE.Value.Month || (month == person.Person.BIRTHDATE.Value.Month && day < person.Person.BIRTHDATE.Value.Day)
                            ? year - person.Person.BIRTHDATE.Value.Year - 1 : year - person.Person.BIRTHDATE.Value.Year) >= from)
                      && (person.Person.BIRTHDATE.HasValue && (month < person.Person.BIRTHDATE.Value.Month || (month == person.Person.BIRTHDATE.Value.Month && day < person.Person.BIRTHDATE.Value.Day)
                            ? year - person.Person.BIRTHDATE.Value.Year - 1 : year - person.Person.BIRTHDATE.Value.Year)
                          <= to);
        }

        #region раздел 1
        /// <summary>
        /// РАЗДЕЛ 1. ПРИБЫВШИЕ ИЗ ВООРУЖЕННЫХ СИЛ
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> CameFromArmy(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x =>
            (!x.Person.SEX.HasValue || x.Person.SEX == 1)
            && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 21)
            && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (string.IsNullOrEmpty(x.WarReg.REG_PLACE)))
            && (x.WarCard.GROUP_ID.HasValue && x.WarCard.GROUP_ID == 2 && !x.WarCard.JUDGEMENT_DATE1.HasValue && !x.WarCard.JUDGEMENT_DATE2.HasValue));

        /// <summary>
        /// Requires male or unspecified sex, MILITARY_ID exactly 21, a registration inside the
        /// window with a null or empty REG_PLACE, and a WarCard with GROUP_ID 2 and neither
        /// judgement date set. An empty REG_PLACE is what separates these arrivals from
        /// CameFromAbroad and AddressChanged, which need a place text.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncCameFromArmy(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) =>
            (!x.Person.SEX.HasValue || x.Person.SEX == 1)
            && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 21)
            && (x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (string.IsNullOrEmpty(x.WarReg.REG_PLACE)))
            && (x.WarCard != null && x.WarCard.GROUP_ID.HasValue && x.WarCard.GROUP_ID == 2 && !x.WarCard.JUDGEMENT_DATE1.HasValue && !x.WarCard.JUDGEMENT_DATE2.HasValue);

        /// <summary>
        /// Identical to CameFromArmy except that GROUP_ID must be 3, so one person can match at
        /// most one of the two.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> CameFromNavy(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x =>
            (!x.Person.SEX.HasValue || x.Person.SEX == 1)
            && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 21)
            && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (string.IsNullOrEmpty(x.WarReg.REG_PLACE)))
            && (x.WarCard.GROUP_ID.HasValue && x.WarCard.GROUP_ID == 3 && !x.WarCard.JUDGEMENT_DATE1.HasValue && !x.WarCard.JUDGEMENT_DATE2.HasValue));

        /// <summary>
        /// The null guards on WarReg and WarCard make people lacking either record fail the test
        /// instead of throwing.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncCameFromNavy(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) =>
            (!x.Person.SEX.HasValue || x.Person.SEX == 1)
            && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 21)
            && (x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (string.IsNullOrEmpty(x.WarReg.REG_PLACE)))
            && (x.WarCard != null && x.WarCard.GROUP_ID.HasValue && x.WarCard.GROUP_ID == 3 && !x.WarCard.JUDGEMENT_DATE1.HasValue && !x.WarCard.JUDGEMENT_DATE2.HasValue);

        /// <summary>
        /// Takes the same MILITARY_ID 21 arrivals whose WarCard has no GROUP_ID, so with Army (2)
        /// and Navy (3) it covers GROUP_ID null, 2 and 3; any other GROUP_ID value falls in none of
        /// the three.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> CameFromEtcetera(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x =>
            (!x.Person.SEX.HasValue || x.Person.SEX == 1)
            && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 21)
            && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (string.IsNullOrEmpty(x.WarReg.REG_PLACE)))
            && (!x.WarCard.GROUP_ID.HasValue && !x.WarCard.JUDGEMENT_DATE1.HasValue && !x.WarCard.JUDGEMENT_DATE2.HasValue));

        /// <summary>
        /// Here a missing WarCard counts as a match: with no card there is no GROUP_ID and no
        /// judgement date to rule the person out.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncCameFromEtcetera(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) =>
            (!x.Person.SEX.HasValue || x.Person.SEX == 1)
            && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 21)
            && (x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (string.IsNullOrEmpty(x.WarReg.REG_PLACE)))
            && (x.WarCard == null || (!x.WarCard.GROUP_ID.HasValue && !x.WarCard.JUDGEMENT_DATE1.HasValue && !x.WarCard.JUDGEMENT_DATE2.HasValue));

        /// <summary>
        /// Two alternatives joined by ||: MILITARY_ID 24 with an in-window registration that has no
        /// REG_PLACE, or MILITARY_ID 4 with the same registration plus a WarMedCert of VALIDITY_ID
        /// 5 certified inside the window. Because &amp;&amp; binds tighter than ||, the second
        /// alternative needs no enclosing parentheses.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> LiableforServiceMovedToReserve(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => ((!x.Person.SEX.HasValue || x.Person.SEX == 1) && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 24)
                    && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.REG_PLACE)))
                || (!x.Person.SEX.HasValue || x.Person.SEX == 1) && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 4)
                    && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.REG_PLACE))
                    && (x.WarMedCert != null && x.WarMedCert.VALIDITY_ID.HasValue && x.WarMedCert.VALIDITY_ID == 5
                        && x.WarMedCert.CERT_DATE.HasValue && x.WarMedCert.CERT_DATE <= date && x.WarMedCert.CERT_DATE >= dateFrom));

        /// <summary>
        /// Same two branches; the WarReg null check sits inside each branch, so a person with
        /// MILITARY_ID 24 but no WarReg fails the first branch and then the second on its own
        /// checks.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncLiableforServiceMovedToReserve(DateTime date, DateTime dateFrom)
            // ВУС - 24
            // ИЛИ
            // ВУС - 4 и ВЭК Признано не годным к военной службе
            => (PersonWithWarInfoExtended x) => ((!x.Person.SEX.HasValue || x.Person.SEX == 1) && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 24) && x.WarReg != null
                    && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.REG_PLACE)) || (!x.Person.SEX.HasValue
                || x.Person.SEX == 1) && (x.Person.MILITARY_ID.HasValue
                    && x.Person.MILITARY_ID == 4) && x.WarReg != null && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.REG_PLACE))
                        && (x.WarMedCert != null && x.WarMedCert.VALIDITY_ID.HasValue && x.WarMedCert.VALIDITY_ID == 5
                            && x.WarMedCert.CERT_DATE.HasValue && x.WarMedCert.CERT_DATE <= date && x.WarMedCert.CERT_DATE >= dateFrom));

        /// <summary>
        /// Only SEX exactly 0 counts, and unlike the male filters there is no MILITARY_ID or
        /// REG_PLACE condition: any registration inside the window qualifies.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> WomenMovedToReserve(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.Person.SEX.HasValue && x.Person.SEX == 0
                && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom));

        /// <summary>
        /// In-memory twin; a woman without a WarReg fails rather than throwing.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncWomenMovedToReserve(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => x.Person.SEX.HasValue && x.Person.SEX == 0
                && (x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom);

        /// <summary>
        /// REG_PLACE must be non-blank and, after lower-casing, must contain neither
        /// Russian-language form of the country name, so the test ignores case: a place written in
        /// capitals lowercases to the same text and is excluded. Trimming before the emptiness test
        /// makes a whitespace-only place count as empty here. MILITARY_ID is not checked.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> CameFromAbroad(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => (!x.Person.SEX.HasValue || x.Person.SEX == 1) && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (!string.IsNullOrEmpty(x.WarReg.REG_PLACE.Trim()) && !x.WarReg.REG_PLACE.Trim().ToLower().Contains("россия") && !x.WarReg.REG_PLACE.Trim().ToLower().Contains("российская федерация"))));

        /// <summary>
        /// Contains is a substring match, so a place that mentions the country name anywhere, not
        /// only at the start, is treated as domestic and excluded.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncCameFromAbroad(DateTime date, DateTime dateFrom)
             => (PersonWithWarInfoExtended x) => (!x.Person.SEX.HasValue || x.Person.SEX == 1) && (x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (!string.IsNullOrEmpty(x.WarReg.REG_PLACE) && !x.WarReg.REG_PLACE.Trim().ToLower().Contains("россия") && !x.WarReg.REG_PLACE.Trim().ToLower().Contains("российская федерация")));

        /// <summary>
        /// Uses the IsMilitaryReserved MILITARY_ID rule (2, or 21 and above) instead of a single
        /// value, and requires both judgement dates, with JUDGEMENT_DATE2 inside the window and on
        /// or before REG_DATE. Example: a JUDGEMENT_DATE2 one day after REG_DATE fails, while one
        /// on the same day passes.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> CameFromPrison(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x =>
        (!x.Person.SEX.HasValue || x.Person.SEX == 1)
        && (x.Person.MILITARY_ID.HasValue && (x.Person.MILITARY_ID == 2 || x.Person.MILITARY_ID >= 21))
            && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (string.IsNullOrEmpty(x.WarReg.REG_PLACE)))
            && (x.WarCard.JUDGEMENT_DATE1.HasValue && x.WarCard.JUDGEMENT_DATE2.HasValue && x.WarCard.JUDGEMENT_DATE2 <= date && x.WarCard.JUDGEMENT_DATE2 >= dateFrom
                          && x.WarCard.JUDGEMENT_DATE2 <= x.WarReg.REG_DATE));

        /// <summary>
        /// WarReg and WarCard are null-checked before the last clause compares JUDGEMENT_DATE2 with
        /// WarReg.REG_DATE across the two records.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncCameFromPrison(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => (!x.Person.SEX.HasValue || x.Person.SEX == 1)
                && (x.Person.MILITARY_ID.HasValue && (x.Person.MILITARY_ID == 2 || x.Person.MILITARY_ID >= 21))
                    && (x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                        && (string.IsNullOrEmpty(x.WarReg.REG_PLACE)))
                    && (x.WarCard != null && x.WarCard.JUDGEMENT_DATE1.HasValue && x.WarCard.JUDGEMENT_DATE2.HasValue && x.WarCard.JUDGEMENT_DATE2 <= date && x.WarCard.JUDGEMENT_DATE2 >= dateFrom
                          && x.WarCard.JUDGEMENT_DATE2 <= x.WarReg.REG_DATE);

        /// <summary>
        /// Counterpart of CameFromAbroad: the place must be non-empty and contain one of the two
        /// Russian-language names, so a REG_PLACE with visible text puts an otherwise matching
        /// person in exactly one of the two filters.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> AddressChanged(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => (!x.Person.SEX.HasValue || x.Person.SEX == 1) && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (!string.IsNullOrEmpty(x.WarReg.REG_PLACE) && (x.WarReg.REG_PLACE.ToLower().Contains("россия") || x.WarReg.REG_PLACE.ToLower().Contains("российская федерация")))));

        /// <summary>
        /// ToLower is applied without Trim; surrounding spaces cannot change a substring match, so
        /// the result is the same as for the trimmed text.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncAddressChanged(DateTime date, DateTime dateFrom)
             => (PersonWithWarInfoExtended x) => (!x.Person.SEX.HasValue || x.Person.SEX == 1) && (x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom
                && (!string.IsNullOrEmpty(x.WarReg.REG_PLACE) && (x.WarReg.REG_PLACE.ToLower().Contains("россия") || x.WarReg.REG_PLACE.ToLower().Contains("российская федерация"))));

        /// <summary>
        /// MILITARY_ID must be 26, and the last clause excludes only people with both judgement
        /// dates set, so a single judgement date does not disqualify.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> AlterService(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x
                =>
            (!x.Person.SEX.HasValue || x.Person.SEX == 1)
            && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 26)
            && (x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.REG_PLACE))
            && !(
                x.WarCard.JUDGEMENT_DATE1.HasValue && x.WarCard.JUDGEMENT_DATE2.HasValue
                ));

        /// <summary>
        /// A missing WarCard is treated as having no judgement dates, so the person passes that
        /// clause.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncAlterService(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) =>
            (!x.Person.SEX.HasValue || x.Person.SEX == 1)
                    && (x.Person.MILITARY_ID.HasValue && x.Person.MILITARY_ID == 26)
                    && (x.WarReg != null && x.WarReg.REG_DATE.HasValue && x.WarReg.REG_DATE <= date && x.WarReg.REG_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.REG_PLACE))
                    && (x.WarCard == null || !(
                        x.WarCard.JUDGEMENT_DATE1.HasValue && x.WarCard.JUDGEMENT_DATE2.HasValue
                        ));

        /// <summary>
        /// The whole gathering span must lie inside the window: DATE_FROM on or after dateFrom,
        /// DATE_TO on or before date, and DATE_FROM not after DATE_TO. A gathering that began
        /// before dateFrom but ended inside the window is not counted.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> HasWarGathering(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarGather != null
                && ((x.WarGather.DATE_FROM.HasValue && x.WarGather.DATE_TO.HasValue && (x.WarGather.DATE_FROM >= dateFrom && x.WarGather.DATE_FROM <= x.WarGather.DATE_TO) && x.WarGather.DATE_TO <= date)));

        /// <summary>
        /// Same containment test in memory; a gathering with either date missing fails.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncHasWarGathering(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => x.WarGather != null &&
                x.WarGather.DATE_FROM.HasValue && x.WarGather.DATE_TO.HasValue &&
                (x.WarGather.DATE_FROM >= dateFrom && x.WarGather.DATE_FROM <= x.WarGather.DATE_TO)
                && x.WarGather.DATE_TO <= date;

        #endregion

        #region раздел 3
        /// <summary>
        /// РАЗДЕЛ 3. УБЫЛИ. ВСЕГО (1 + 2)
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> FalledByAgeLimit(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarCard != null && x.WarCard.FREE_ON_AGE_DATE.HasValue
                && x.WarCard.FREE_ON_AGE_DATE >= dateFrom && x.WarCard.FREE_ON_AGE_DATE <= date);

        /// <summary>
        /// Counts people whose WarCard FREE_ON_AGE_DATE lies inside the window; WarReg is not
        /// consulted, so no fall record is needed.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncFalledByAgeLimit(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => x.WarCard != null && x.WarCard.FREE_ON_AGE_DATE.HasValue
                            && x.WarCard.FREE_ON_AGE_DATE >= dateFrom && x.WarCard.FREE_ON_AGE_DATE <= date;

        /// <summary>
        /// по причине смерти
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> FalledByDeath(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.Person.DEATH_DATE.HasValue && (x.Person.DEATH_DATE <= date && x.Person.DEATH_DATE >= dateFrom)
                            && (x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.FALL_PLACE)));

        /// <summary>
        /// Both DEATH_DATE and WarReg.FALL_DATE must lie inside the window, and FALL_PLACE must be
        /// null or empty; a death without a matching in-window fall record is not counted.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncFalledByDeath(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => x.Person.DEATH_DATE.HasValue && (x.Person.DEATH_DATE <= date && x.Person.DEATH_DATE >= dateFrom)
                            && (x.WarReg != null && x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.FALL_PLACE));

        /// <summary>
        /// Needs an in-window fall with an empty FALL_PLACE plus a WarMedCert of VALIDITY_ID 6
        /// certified inside the window, whereas the MILITARY_ID 4 branch of
        /// LiableforServiceMovedToReserve looks for VALIDITY_ID 5.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> FalledByHealth(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.FALL_PLACE) &&
                            (x.WarMedCert != null && x.WarMedCert.VALIDITY_ID.HasValue && x.WarMedCert.VALIDITY_ID == 6
                             && x.WarMedCert.CERT_DATE.HasValue && x.WarMedCert.CERT_DATE <= date && x.WarMedCert.CERT_DATE >= dateFrom));

        /// <summary>
        /// In-memory twin that adds the WarReg null guard; WarMedCert is null-checked in both
        /// forms.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncFalledByHealth(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => (x.WarReg != null && x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.FALL_PLACE) &&
                            (x.WarMedCert != null && x.WarMedCert.VALIDITY_ID.HasValue && x.WarMedCert.VALIDITY_ID == 6
                             && x.WarMedCert.CERT_DATE.HasValue && x.WarMedCert.CERT_DATE <= date && x.WarMedCert.CERT_DATE >= dateFrom));

        /// <summary>
        /// при выбытии за пределы территории
        /// права проживающих
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> FalledAbroad(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom &&
               (!string.IsNullOrEmpty(x.WarReg.FALL_PLACE) && !x.WarReg.FALL_PLACE.ToLower().Contains("россия") && !x.WarReg.FALL_PLACE.ToLower().Contains("российская федерация")));

        /// <summary>
        /// Fall-side counterpart of CameFromAbroad: FALL_PLACE must be non-empty and mention
        /// neither Russian-language name, while FalledByAddressChanged takes the places that do
        /// mention one.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncFalledAbroad(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => x.WarReg != null && (x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom &&
                            (!string.IsNullOrEmpty(x.WarReg.FALL_PLACE) && !x.WarReg.FALL_PLACE.Trim().ToLower().Contains("россия") && !x.WarReg.FALL_PLACE.Trim().ToLower().Contains("российская федерация")));

        /// <summary>
        /// Needs an in-window fall with an empty FALL_PLACE, and a JUDGEMENT_DATE1 inside the
        /// window and on or before REG_DATE. JUDGEMENT_DATE2 must be absent or on or after
        /// FALL_DATE: with a fall on day 10, a JUDGEMENT_DATE2 on day 8 fails and one on day 12
        /// passes. A null REG_DATE makes the lifted &lt;= comparison false, so the person fails.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> Sentenced(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom
                && (string.IsNullOrEmpty(x.WarReg.FALL_PLACE))
                && (x.WarCard.JUDGEMENT_DATE1.HasValue && x.WarCard.JUDGEMENT_DATE1 <= date && x.WarCard.JUDGEMENT_DATE1 >= dateFrom
                          && x.WarCard.JUDGEMENT_DATE1 <= x.WarReg.REG_DATE && (x.WarCard.JUDGEMENT_DATE2 >= x.WarReg.FALL_DATE || !x.WarCard.JUDGEMENT_DATE2.HasValue)));

        /// <summary>
        /// WarReg and WarCard are both null-checked up front because the later clauses compare
        /// dates taken from the two records against each other.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncSentenced(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => x.WarReg != null && x.WarCard != null && x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom
                && (string.IsNullOrEmpty(x.WarReg.FALL_PLACE))
                && (x.WarCard.JUDGEMENT_DATE1.HasValue && x.WarCard.JUDGEMENT_DATE1 <= date && x.WarCard.JUDGEMENT_DATE1 >= dateFrom
                          && x.WarCard.JUDGEMENT_DATE1 <= x.WarReg.REG_DATE && (x.WarCard.JUDGEMENT_DATE2 >= x.WarReg.FALL_DATE || !x.WarCard.JUDGEMENT_DATE2.HasValue));

        /// <summary>
        /// Fall-side counterpart of AddressChanged: a non-empty FALL_PLACE containing either
        /// Russian-language name, so together with FalledAbroad it splits in-window falls by their
        /// place text.
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> FalledByAddressChanged(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x
                => x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom &&
                (!string.IsNullOrEmpty(x.WarReg.FALL_PLACE) && (x.WarReg.FALL_PLACE.ToLower().Contains("россия") || x.WarReg.FALL_PLACE.ToLower().Contains("российская федерация"))));

        public static Func<PersonWithWarInfoExtended, bool> FuncFalledByAddressChanged(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => x.WarReg != null && (x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom &&
                            (!string.IsNullOrEmpty(x.WarReg.FALL_PLACE) && (x.WarReg.FALL_PLACE.Trim().ToLower().Contains("россия") || x.WarReg.FALL_PLACE.Trim().ToLower().Contains("российская федерация"))));

        /// <summary>
        /// без записей о выбытии
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> FalledWitoutRecording(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => !x.WarReg.FALL_DATE.HasValue && x.WarReg.REG_DATE.HasValue &&
                 (((x.Reg.FALL_DATE.HasValue && x.Reg.FALL_DATE <= date && x.Reg.FALL_DATE >= dateFrom && x.Reg.FALL_DATE >= x.WarReg.REG_DATE && x.TempReg == null)
                 || (x.TempReg.FACT_DEPT_DATE.HasValue && x.TempReg.FACT_DEPT_DATE <= date && x.TempReg.FACT_DEPT_DATE >= dateFrom
                         && x.TempReg.FACT_DEPT_DATE >= x.WarReg.REG_DATE && x.Reg == null)
                 || (x.Reg.FALL_DATE.HasValue && x.Reg.FALL_DATE <= date && x.Reg.FALL_DATE >= dateFrom && x.Reg.FALL_DATE >= x.WarReg.REG_DATE
                         && (x.TempReg.FACT_DEPT_DATE.HasValue && x.TempReg.FACT_DEPT_DATE <= date && x.TempReg.FACT_DEPT_DATE >= dateFrom
                                 && x.TempReg.FACT_DEPT_DATE >= x.WarReg.REG_DATE)))));

        /// <summary>
        /// Targets people still on military registration (REG_DATE set, no FALL_DATE) whose
        /// residence records show a departure inside the window, on or after REG_DATE. Three cases
        /// count: Reg.FALL_DATE qualifies and there is no TempReg; TempReg.FACT_DEPT_DATE qualifies
        /// and there is no Reg; or both qualify. With both records present and only one qualifying,
        /// the person is not counted. The ?. with == true turns a missing record into false instead
        /// of an exception.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncFalledWitoutRecording(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => x.WarReg != null &&
                (!x.WarReg.FALL_DATE.HasValue && x.WarReg.REG_DATE.HasValue &&
                 (((x.Reg?.FALL_DATE.HasValue == true && x.Reg.FALL_DATE <= date && x.Reg.FALL_DATE >= dateFrom && x.Reg.FALL_DATE >= x.WarReg.REG_DATE && x.TempReg == null)
                 || (x.TempReg?.FACT_DEPT_DATE.HasValue == true && x.TempReg.FACT_DEPT_DATE <= date && x.TempReg.FACT_DEPT_DATE >= dateFrom
                         && x.TempReg.FACT_DEPT_DATE >= x.WarReg.REG_DATE && x.Reg == null)
                 || (x.Reg?.FALL_DATE.HasValue == true && x.Reg.FALL_DATE <= date && x.Reg.FALL_DATE >= dateFrom && x.Reg.FALL_DATE >= x.WarReg.REG_DATE
                         && (x.TempReg?.FACT_DEPT_DATE.HasValue == true && x.TempReg.FACT_DEPT_DATE <= date && x.TempReg.FACT_DEPT_DATE >= dateFrom
                                 && x.TempReg.FACT_DEPT_DATE >= x.WarReg.REG_DATE)))));

        #endregion

        #region раздел 4
        /// <summary>
        /// РАЗДЕЛ 4. ПРИЗВАНО ВО ВРЕМЯ ВОЕННОГО ПОЛОЖЕНИЯ И В ВОЕННОЕ ВРЕМЯ
        /// </summary>
        public static Specification<PersonWithWarInfoExtended> Recruted(DateTime date, DateTime dateFrom)
            => new AdHocSpecification<PersonWithWarInfoExtended>(x => x.WarCard != null
                      && (!x.WarCard.FREE_ON_AGE_DATE.HasValue || x.WarCard.FREE_ON_AGE_DATE > date)
                      && (!x.Person.DEATH_DATE.HasValue || x.Person.DEATH_DATE > date) && (x.WarReg.FALL_DATE.HasValue && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.FALL_PLACE))
                      && (!x.WarCard.JUDGEMENT_DATE1.HasValue && !x.WarCard.JUDGEMENT_DATE2.HasValue || (x.WarCard.JUDGEMENT_DATE1.HasValue && x.WarCard.JUDGEMENT_DATE2.HasValue
                      && x.WarCard.JUDGEMENT_DATE2 <= x.WarReg.REG_DATE && x.WarReg.REG_DATE.HasValue)));

        /// <summary>
        /// People with a WarCard and an in-window fall with an empty FALL_PLACE who on date were
        /// neither released by age nor dead, meaning FREE_ON_AGE_DATE and DEATH_DATE are absent or
        /// later than date. Judgement dates must be both absent, or both present with
        /// JUDGEMENT_DATE2 on or before REG_DATE, so exactly one judgement date set excludes the
        /// person.
        /// </summary>
        public static Func<PersonWithWarInfoExtended, bool> FuncRecruted(DateTime date, DateTime dateFrom)
            => (PersonWithWarInfoExtended x) => x.WarCard != null && x.WarReg != null
                      && (!x.WarCard.FREE_ON_AGE_DATE.HasValue || x.WarCard.FREE_ON_AGE_DATE > date)
                      && (!x.Person.DEATH_DATE.HasValue || x.Person.DEATH_DATE > date) && (x.WarReg.FALL_DATE.HasValue 
                      && x.WarReg.FALL_DATE <= date && x.WarReg.FALL_DATE >= dateFrom && string.IsNullOrEmpty(x.WarReg.FALL_PLACE))
                      && ((!x.WarCard.JUDGEMENT_DATE1.HasValue && !x.WarCard.JUDGEMENT_DATE2.HasValue) || (x.WarCard.JUDGEMENT_DATE1.HasValue && x.WarCard.JUDGEMENT_DATE2.HasValue
                      && x.WarCard.JUDGEMENT_DATE2 <= x.WarReg.REG_DATE && x.WarReg.REG_DATE.HasValue));
        #endregion
    }
}
