/*
 * Builds specifications that match a PERSON who has a teaching record dated on or before a given
 * day at one of a fixed set of EDUCORG_ID values. The four methods differ only in the id set they
 * check.
 */
using System;
using LinqSpecs;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons.Specifications
{
    public static class PersonTeachingSpecification
    {
        public static Specification<PERSON> HigherCollegeStudent(DateTime onDate)
        {
            // No end date is checked, so an old record dated before onDate still matches. The list
            // holds int? values so it can be compared with EDUCORG_ID directly, and since it
            // contains no null, a record with a null EDUCORG_ID never matches.
            return new AdHocSpecification<PERSON>(person =>
                person.PERSON_TEACHING.Any(
                    teach =>
                        teach.TECH_DATE <= onDate &&
                        (new List<int?> {50, 51, 52, 53, 54, 55, 56, 101, 70}).Contains(teach.EDUCORG_ID)));
        }

        public static Specification<PERSON> SpecializedSecondarySchoolStudent(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person =>
                person.PERSON_TEACHING.Any(
                    teach =>
                        teach.TECH_DATE <= onDate &&
                        (new List<int?> { 40, 41, 42, 43 }).Contains(teach.EDUCORG_ID)));
        }

        public static Specification<PERSON> TradeSchoolStudent(DateTime onDate)
        {
            // The id list is built inside the lambda, so it becomes part of the expression rather
            // than a captured variable.
            return new AdHocSpecification<PERSON>(person =>
                person.PERSON_TEACHING.Any(
                    teach =>
                        teach.TECH_DATE <= onDate &&
                        (new List<int?> { 30, 31 }).Contains(teach.EDUCORG_ID)));
        }

        public static Specification<PERSON> ComprehensiveSchoolStudent(DateTime onDate)
        {
            return new AdHocSpecification<PERSON>(person =>
                person.PERSON_TEACHING.Any(
                    teach =>
                        teach.TECH_DATE <= onDate &&
                        (new List<int?> { 10, 12, 13, 14, 15, 17, 18, 19, 20, 21, 71 }).Contains(teach.EDUCORG_ID)));
        }
    }
}
