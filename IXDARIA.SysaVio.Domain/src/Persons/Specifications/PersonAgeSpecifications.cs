/*
 * Builds age-based filters over person records, measuring age in whole years on a given date from
 * the nullable BIRTHDATE. Each method splits onDate into year, month and day, subtracts the birth
 * year from the target year, and takes one off when the birthday has not yet come that year.
 * Methods returning Specification wrap an expression tree in a LinqSpecs AdHocSpecification, so
 * they can be combined with & and | and passed to a query provider. The Func methods build
 * compiled delegates that filter objects already in memory. Records without a birth date never
 * match any filter here.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using LinqSpecs;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons.Specifications
{
    /// <summary>
    /// Holds only static factory methods, so no state is shared between calls; each returned filter
    /// captures its own date parts.
    /// </summary>
    public static class PersonAgeSpecifications
    {
        /// <summary>
        /// Matches persons whose completed age on onDate is exactly age. Example: born 2000-06-15,
        /// onDate 2024-06-14: the month equals 6 and 14 &lt; 15, so the birthday is still ahead and
        /// the age is 2024 - 2000 - 1 = 23; on 2024-06-15 it becomes 24.
        /// </summary>
        public static Specification<PERSON> AgeEquals(int age, DateTime onDate)
        {
            // Only the calendar parts of onDate are used, so its time of day has no effect; the
            // lambda captures these three integers.
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;
            // The conditional yields the age, and only that result is compared. HasValue &&
            // short-circuits, so BIRTHDATE.Value is never read for a null birth date. Someone born
            // on 29 February counts a year older only from 1 March in non-leap years, because on
            // 28 February day 28 < 29.
            Expression<Func<PERSON, bool>> ext =
                person =>
                    person.BIRTHDATE.HasValue && (month < person.BIRTHDATE.Value.Month || (month == person.BIRTHDATE.Value.Month && day < person.BIRTHDATE.Value.Day)
                    ? year - person.BIRTHDATE.Value.Year - 1 : year - person.BIRTHDATE.Value.Year) == age;
            return new AdHocSpecification<PERSON>(ext);
        }

        /// <summary>
        /// The comparison is strict: a person whose completed age equals age does not match, so age
        /// 60 excludes a 60-year-old and starts at 61.
        /// </summary>
        public static Specification<PERSON> AgeGreaterThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;
            Expression<Func<PERSON, bool>> ext =
                person =>
                    person.BIRTHDATE.HasValue && (month < person.BIRTHDATE.Value.Month || (month == person.BIRTHDATE.Value.Month && day < person.BIRTHDATE.Value.Day)
                    ? year - person.BIRTHDATE.Value.Year - 1 : year - person.BIRTHDATE.Value.Year) > age;
            return new AdHocSpecification<PERSON>(ext);
        }

        /// <summary>
        /// Same test as AgeGreaterThan, but as a compiled delegate, so a LINQ provider cannot
        /// translate it and it runs against objects already loaded.
        /// </summary>
        public static Func<PERSON, bool> FuncAgeGreaterThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;

            // The condition is the inverse of the expression form: when the birthday has been
            // reached this year (a later month, or the same month on or after the birth day) the
            // age is year minus birth year, otherwise one less. Both forms give the same age.
            Func<PERSON, bool> func = person =>
                person.BIRTHDATE.HasValue &&
                           (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day))
                           ? year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) > age;

            return func;
        }

        /// <summary>
        /// Same greater-than rule, reading BIRTHDATE through the Person property of a
        /// PersonWithDetails.
        /// </summary>
        public static Specification<PersonWithDetails> PersonWithDetailsAgeGreaterThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;
            Expression<Func<PersonWithDetails, bool>> ext =
                person =>
                    person.Person.BIRTHDATE.HasValue && (month < person.Person.BIRTHDATE.Value.Month || (month == person.Person.BIRTHDATE.Value.Month && day < person.Person.BIRTHDATE.Value.Day)
                    ? year - person.Person.BIRTHDATE.Value.Year - 1 : year - person.Person.BIRTHDATE.Value.Year) > age;
            return new AdHocSpecification<PersonWithDetails>(ext);
        }

        /// <summary>
        /// Same greater-than rule, typed for PersonsRepository.PersonWithDetailsExtended and
        /// reading the birth date through its Person property.
        /// </summary>
        public static Specification<PersonsRepository.PersonWithDetailsExtended> PersonWithDetailsDocAgeGreaterThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;
            Expression<Func<PersonsRepository.PersonWithDetailsExtended, bool>> ext =
                person =>
                    person.Person.BIRTHDATE.HasValue && (month < person.Person.BIRTHDATE.Value.Month || (month == person.Person.BIRTHDATE.Value.Month && day < person.Person.BIRTHDATE.Value.Day)
                    ? year - person.Person.BIRTHDATE.Value.Year - 1 : year - person.Person.BIRTHDATE.Value.Year) > age;
            return new AdHocSpecification<PersonsRepository.PersonWithDetailsExtended>(ext);
        }

        /// <summary>
        /// Greater-than rule for PersonsRepository.PersonWithWarRegFarmTechWorkDocInfo rows;
        /// PersonWarInfoAgeLessThan below is its counterpart using &lt;.
        /// </summary>
        public static Specification<PersonsRepository.PersonWithWarRegFarmTechWorkDocInfo> PersonWarInfoAgeGreaterThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;
            Expression<Func<PersonsRepository.PersonWithWarRegFarmTechWorkDocInfo, bool>> ext =
                person =>
                    person.Person.BIRTHDATE.HasValue && (month < person.Person.BIRTHDATE.Value.Month || (month == person.Person.BIRTHDATE.Value.Month && day < person.Person.BIRTHDATE.Value.Day)
                    ? year - person.Person.BIRTHDATE.Value.Year - 1 : year - person.Person.BIRTHDATE.Value.Year) > age;
            return new AdHocSpecification<PersonsRepository.PersonWithWarRegFarmTechWorkDocInfo>(ext);
        }

        /// <summary>
        /// Matches only ages strictly below age: with age 18, someone who has turned 18 on onDate
        /// no longer matches.
        /// </summary>
        public static Specification<PersonsRepository.PersonWithWarRegFarmTechWorkDocInfo> PersonWarInfoAgeLessThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;
            Expression<Func<PersonsRepository.PersonWithWarRegFarmTechWorkDocInfo, bool>> ext =
                person =>
                    person.Person.BIRTHDATE.HasValue && (month < person.Person.BIRTHDATE.Value.Month || (month == person.Person.BIRTHDATE.Value.Month && day < person.Person.BIRTHDATE.Value.Day)
                    ? year - person.Person.BIRTHDATE.Value.Year - 1 : year - person.Person.BIRTHDATE.Value.Year) < age;
            return new AdHocSpecification<PersonsRepository.PersonWithWarRegFarmTechWorkDocInfo>(ext);
        }

        /// <summary>
        /// Strict upper bound on completed age for PERSON. LessWorkingAge calls this with 16, which
        /// matches ages 0 to 15.
        /// </summary>
        public static Specification<PERSON> AgeLessThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;

            Expression<Func<PERSON, bool>> ext =
                person =>
                    person.BIRTHDATE.HasValue && (month < person.BIRTHDATE.Value.Month || (month == person.BIRTHDATE.Value.Month && day < person.BIRTHDATE.Value.Day)
                    ? year - person.BIRTHDATE.Value.Year - 1 : year - person.BIRTHDATE.Value.Year) < age;

            return new AdHocSpecification<PERSON>(ext);
        }

        /// <summary>
        /// Delegate form of AgeLessThan, using the same inverted birthday test as
        /// FuncAgeGreaterThan.
        /// </summary>
        public static Func<PERSON, bool> FuncAgeLessThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;

            Func<PERSON, bool> func = person =>
                person.BIRTHDATE.HasValue &&
                           (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day))
                           ? year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) < age;

            return func;
        }

        /// <summary>
        /// Pension age is a strict lower bound here: with menPensionAge 60, a man matches from age
        /// 61.
        /// </summary>
        public static Specification<PERSON> Pensioners(int menPensionAge, int womenPensionAge, DateTime onDate)
        {
            // Because & binds tighter than |, this reads (Men and over the men's age) or (Women
            // and over the women's age); the combined specification is then rewrapped as an
            // AdHocSpecification.
            return new AdHocSpecification<PERSON>(PersonSpecifications.Men & AgeGreaterThan(menPensionAge, onDate) | PersonSpecifications.Women & AgeGreaterThan(womenPensionAge, onDate));
        }

        /// <summary>
        /// In-memory counterpart of Pensioners that decides sex from SEX directly rather than
        /// through PersonSpecifications.Men and Women.
        /// </summary>
        public static Func<PERSON, bool> FuncPensioners(int menPensionAge, int womenPensionAge, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;

            Func<PERSON, bool> func = person =>
            {
                // A null SEX is treated like SEX 1 and tested against menPensionAge. If this test
                // fails, the next check cannot match such a person, because null or 1 compared
                // with 0 is false, so the method returns false.
                if ((!person.SEX.HasValue || person.SEX == 1) && person.BIRTHDATE.HasValue && ((((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day))) ?
                             year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) > menPensionAge)
                    return true;
                // Reached only when the first test failed; SEX 0 is checked against
                // womenPensionAge. A SEX value other than null, 0 or 1 never matches.
                if (person.SEX == 0 && person.BIRTHDATE.HasValue)
                    return (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                             year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) > womenPensionAge;

                return false;
            };
            return func;
        }

        /// <summary>
        /// The lower bound is strictly over 16, so ages from 17 match; the upper bound is strictly
        /// under the pension age for each sex.
        /// </summary>
        public static Specification<PERSON> WorkingAge(int menPensionAge, int womenPensionAge, DateTime onDate)
        {
            // The age-16 check applies to both sexes, and & before | inside the parentheses pairs
            // each sex with its own pension limit.
            return new AdHocSpecification<PERSON>(AgeGreaterThan(16, onDate) & (PersonSpecifications.Men & AgeLessThan(menPensionAge, onDate) | PersonSpecifications.Women & AgeLessThan(womenPensionAge, onDate)));
        }

        /// <summary>
        /// The delegate has its own bounds. Its lower test is also age &gt; 16, but its upper test
        /// is age &lt; pensionAge + 1, so with menPensionAge 60 a man aged 60 matches here while
        /// WorkingAge excludes him.
        /// </summary>
        public static Func<PERSON, bool> FuncWorkingAge(int menPensionAge, int womenPensionAge, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;

            Func<PERSON, bool> func =
                person =>
                {
                    // Age gate common to both sexes; a person who fails it goes straight to return
                    // false.
                    if (person.BIRTHDATE.HasValue && (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                        year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) > 16)
                    {
                        // A null SEX again counts as SEX 1. A person with SEX null or 1 who is
                        // over menPensionAge moves on to the SEX 0 test, which fails, so the
                        // result is false.
                        if ((!person.SEX.HasValue || person.SEX == 1) && person.BIRTHDATE.HasValue
                            && (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                            year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) < menPensionAge + 1)
                            return true;
                        // SEX 0 uses the women's limit, which is inclusive in the same way: with
                        // womenPensionAge 55, a woman aged 55 matches.
                        if (person.SEX == 0 && person.BIRTHDATE.HasValue)
                            return (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                            year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) < womenPensionAge + 1;
                    }
                    return false;
                };
            return func;
        }

        /// <summary>
        /// Selects persons aged 16 up to and including the pension age for their sex who, on
        /// onDate, hold an active privilege with PRIVILEGE_ID 9 and no active one with PRIVILEGE_ID
        /// 10.
        /// </summary>
        public static Func<PERSON, bool> FuncAbleNoInvals(int menPensionAge, int womenPensionAge, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;

            Func<PERSON, bool> func =
                person =>
                {
                    // The lower gate is age > 15, one year lower than in FuncWorkingAge, so a
                    // 16-year-old passes.
                    if (person.BIRTHDATE.HasValue && (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                        year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) > 15)
                    {
                        // The two sex branches are joined with ||, so one age test decides. A
                        // privilege is active when PRIVILEGE_DATE is on or before onDate and
                        // END_DATE is null or after it. Unlike the age test, these comparisons use
                        // the full DateTime including time of day, and an END_DATE equal to onDate
                        // already counts as ended.
                        if (((!person.SEX.HasValue || person.SEX == 1) && person.BIRTHDATE.HasValue
                            && (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                            year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) < menPensionAge + 1)
                            || (person.SEX == 0 && person.BIRTHDATE.HasValue
                            && (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                            year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) < womenPensionAge + 1))
                            return person.PERSON_PRIVILEGE.Any(priv => priv.PRIVILEGE_DATE <= onDate && (priv.END_DATE == null || priv.END_DATE > onDate) && priv.PRIVILEGE_ID == 9)
                                && !(person.PERSON_PRIVILEGE.Any(priv => priv.PRIVILEGE_DATE <= onDate && (priv.END_DATE == null || priv.END_DATE > onDate) && priv.PRIVILEGE_ID == 10));
                    }
                    return false;
                };
            return func;
        }

        /// <summary>
        /// Same age window as FuncAbleNoInvals, but a person matches with an active privilege of ID
        /// 9 or of ID 10; either one alone is enough.
        /// </summary>
        public static Func<PERSON, bool> FuncAbleInvals(int menPensionAge, int womenPensionAge, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;

            Func<PERSON, bool> func =
                person =>
                {
                    // Same age > 15 gate as FuncAbleNoInvals.
                    if (person.BIRTHDATE.HasValue && (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                        year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) > 15)
                    {
                        // When the age window holds, the privilege check alone decides the result.
                        // The || between the two Any calls short-circuits, so the ID 10 scan runs
                        // only when no active ID 9 privilege is found.
                        if (((!person.SEX.HasValue || person.SEX == 1) && person.BIRTHDATE.HasValue
                            && (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                            year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) < menPensionAge + 1)
                            || (person.SEX == 0 && person.BIRTHDATE.HasValue
                            && (((month >= person.BIRTHDATE.Value.Month) && ((month != person.BIRTHDATE.Value.Month) || day >= person.BIRTHDATE.Value.Day)) ?
                            year - person.BIRTHDATE.Value.Year : year - person.BIRTHDATE.Value.Year - 1) < womenPensionAge + 1))
                            return person.PERSON_PRIVILEGE.Any(priv => priv.PRIVILEGE_DATE <= onDate && (priv.END_DATE == null || priv.END_DATE > onDate) && priv.PRIVILEGE_ID == 9)
                                || person.PERSON_PRIVILEGE.Any(priv => priv.PRIVILEGE_DATE <= onDate && (priv.END_DATE == null || priv.END_DATE > onDate) && priv.PRIVILEGE_ID == 10);
                    }
                    return false;
                };
            return func;
        }

        /// <summary>
        /// Fixed threshold of 16 with a strict comparison: matches ages 0 through 15, so someone
        /// who is exactly 16 is not counted.
        /// </summary>
        public static Specification<PERSON> LessWorkingAge(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(AgeLessThan(16, onDate));
        }

        /// <summary>
        /// Delegates to FuncAgeLessThan with the same fixed threshold of 16.
        /// </summary>
        public static Func<PERSON, bool> FuncLessWorkingAge(DateTime onDate)
        {
            return FuncAgeLessThan(16, onDate);
        }

        /// <summary>
        /// The limit comes from the Age argument rather than a fixed 16; it is passed unchanged to
        /// PersonWithDetailsAgeLessThan and the result is rewrapped.
        /// </summary>
        public static Specification<PersonWithDetails> PersonWithDetailsLessWorkingAge(int Age, DateTime onDate)
        {
            return new AdHocSpecification<PersonWithDetails>(PersonWithDetailsAgeLessThan(Age, onDate));
        }

        /// <summary>
        /// Strict less-than age filter on a PersonWithDetails, reading BIRTHDATE through its Person
        /// property.
        /// </summary>
        public static Specification<PersonWithDetails> PersonWithDetailsAgeLessThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;

            Expression<Func<PersonWithDetails, bool>> ext =
                person =>
                    person.Person.BIRTHDATE.HasValue && (month < person.Person.BIRTHDATE.Value.Month || (month == person.Person.BIRTHDATE.Value.Month && day < person.Person.BIRTHDATE.Value.Day)
                    ? year - person.Person.BIRTHDATE.Value.Year - 1 : year - person.Person.BIRTHDATE.Value.Year) < age;

            return new AdHocSpecification<PersonWithDetails>(ext);
        }

        /// <summary>
        /// Strict less-than counterpart of PersonWithDetailsDocAgeGreaterThan for
        /// PersonsRepository.PersonWithDetailsExtended.
        /// </summary>
        public static Specification<PersonsRepository.PersonWithDetailsExtended> PersonWithDetailsDocAgeLessThan(int age, DateTime onDate)
        {
            var year = onDate.Year;
            var month = onDate.Month;
            var day = onDate.Day;

            Expression<Func<PersonsRepository.PersonWithDetailsExtended, bool>> ext =
                person =>
                    person.Person.BIRTHDATE.HasValue && (month < person.Person.BIRTHDATE.Value.Month || (month == person.Person.BIRTHDATE.Value.Month && day < person.Person.BIRTHDATE.Value.Day)
                    ? year - person.Person.BIRTHDATE.Value.Year - 1 : year - person.Person.BIRTHDATE.Value.Year) < age;

            return new AdHocSpecification<PersonsRepository.PersonWithDetailsExtended>(ext);
        }

    }
}
