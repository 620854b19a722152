/*
 * Builds the rows of a voter-register report and hands them to a Stimulsoft template. People in
 * the logged-on user's region are filtered by specifications and inner-joined to their voter
 * records. Each person's documents are then attached, and the people are split into those with at
 * least one document and those with none. Both groups become flat Data rows, are combined with
 * Union and are registered with the loaded template under a single data source name.
 */
using FirebirdSql.Data.FirebirdClient;
using LinqSpecs;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using IXDARIA.Core.Reports.Forms;
using IXDARIA.SysaVio.Domain.Models;
using System;
using System.Data;
using System.Linq;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Data.MP;
using IXDARIA.SysaVio.Domain.Services;
using IXDARIA.SysaVio.Domain.Specifications;
using IXDARIA.SysaVio.DTO;
using AutoMapper;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.MP;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    [Report("ПВС.Отчеты.Сведения для регистра избирателей", "Сведения для регистра избирателей")]
    public partial class Сведения_для_регистра_избирателей : Core.Reports.Report
    {
        /// <summary>
        /// Builds the rows from the context's read-only entity sets and ignores the filter
        /// argument. It then loads the template into the given report and registers the rows with
        /// it.
        /// </summary>
        protected override void DoExecute(StiReport report, DFilter filter)
        {
            // The document specification is built with the current time and false, so which
            // documents pass can depend on when the report runs. It and the person-document
            // specification are applied together to PERSON_DOCUMENTS in the GroupJoin below.
            var specDoc = new DocsSpecification(DateTime.Now, false);
            var specPersonDoc = new PersonDocSpecification();
            var specAccessRight = new AccessRightSpecification();
            var specNotDied = new PersonNotDiedSpecification();
            var specNotDisqualified = new PersonNotDisqualifiedSpecification();


            // Only PERSON rows whose REGION_CODE equals the logged-on user's region code are read,
            // so each user sees their own region's people.
            var RegionCode = context.GetLoggedOnUserRegionCode();

            // The three conditions are joined with And, so a person stays in the list only if all
            // of them hold.
            var excludeLogicalDeletedLinq = specAccessRight.
                And(specNotDied).
                And(specNotDisqualified).
                IsSatisfiedBy();

            // The Join is an inner join, so a person with no VOTER row is dropped. LivingPlace is
            // one code string: region code, place code, optional subplace and street codes, then
            // house plus liter left-padded with '0' to 5 characters, then the flat left-padded to
            // 3. For example, house "12" with liter "А" becomes "0012А", and flat "7" becomes
            // "007". The GroupJoin gives each row its list of matching documents, compared through
            // ComparerHelper<string>. A person with no matching documents keeps an empty Docs
            // list.
            var peopleList = context.EntitiesReadOnly<PERSON>().Where
                (so => so.REGION_CODE == RegionCode).Where(excludeLogicalDeletedLinq)
                .Join(context.EntitiesReadOnly<VOTER>(),
                c => c.GLOBAL_ID,
                i => i.PERSON_GLOBAL_ID,
                (c, i) => new
                {
                    Person = c,
                    LivingPlace = ((c.RESIDENCE_REGION_CODE + c.RESIDENCE_PLACE_CODE +
                     (String.IsNullOrEmpty(c.RESIDENCE_SUBPLACE_CODE) ? "" : c.RESIDENCE_SUBPLACE_CODE) +
                     (String.IsNullOrEmpty(c.RESIDENCE_STREET_CODE) ? "" : c.RESIDENCE_STREET_CODE) +
                     (c.RESIDENCE_HOUSE + (string.IsNullOrEmpty(c.RESIDENCE_HOUSE_LITER) ? "" : c.RESIDENCE_HOUSE_LITER)).PadLeft(5, '0') +
                     (string.IsNullOrEmpty(c.RESIDENCE_FLAT) ? "" : c.RESIDENCE_FLAT.PadLeft(3, '0'))).ToString()),
                    CameFrom = i.ADDRESS_CAME_FROM,
                    RegDateFrom = i.REGISTRATION_START,
                    RegDateTo = i.REGISTRATION_END
                })
                .GroupJoin(context.EntitiesReadOnly<PERSON_DOCUMENTS>().Where(specPersonDoc).Where(specDoc),
                i => i.Person.GLOBAL_ID,
                j => j.GLOBAL_ID,
                (i, j) => new
                {
                    Person = i.Person,
                    LivingPlace = i.LivingPlace,
                    Docs = j.ToList(),
                    CameFrom = i.CameFrom,
                    RegDateFrom = i.RegDateFrom,
                    RegDateTo = i.RegDateTo
                }, new ComparerHelper<string>());


            // Rows that share the same person, address, origin and registration dates are
            // collapsed into one, which keeps the Docs list of the first row. Only people with at
            // least one document go on from here. Those without documents are handled by the
            // second branch of the Union below.
            var group = peopleList
                .GroupBy(x => new
                {
                    Person = x.Person,
                    LivingPlace = x.LivingPlace,
                    CameFrom = x.CameFrom,
                    RegDateFrom = x.RegDateFrom,
                    RegDateTo = x.RegDateTo
                })
                .Select(x => new
                {
                    Person = x.Key.Person,
                    LivingPlace = x.Key.LivingPlace,
                    Docs = x.FirstOrDefault()?.Docs,
                    CameFrom = x.Key.CameFrom,
                    RegDateFrom = x.Key.RegDateFrom,
                    RegDateTo = x.Key.RegDateTo,
                })
                .Where(y => y.Docs.Count > 0);


            // Each person with documents yields one row built from the first document in their
            // list. Sex is "ж." only when SEX is 0 and "м." otherwise, including when SEX is null.
            // Citizenship is "РФ" only when CITEZENSHIP_ID is 1. DocNum joins series and number
            // with a space, so "1234" and "567890" give "1234 567890". In this branch the
            // registration dates are formatted in the first Select. The Union branch repeats the
            // grouping for people with an empty Docs list, leaves every document field null and
            // formats the dates itself. ToList runs the whole query here.
            var datauion = group
                .Select(x => new DataShell
                {
                    Person = x.Person,
                    LivingPlace = x.LivingPlace,
                    CameFrom = x.CameFrom,
                    RegDateFrom = x.RegDateFrom?.ToShortDateString(),
                    RegDateTo = x.RegDateTo?.ToShortDateString(),
                    Doc = x.Docs.First(),
                    DocDate = x.Docs.First().DISTRIB_DATE
                })
                .GroupBy(x => new
                {
                    Person = x.Person,
                    LivingPlace = x.LivingPlace,
                    CameFrom = x.CameFrom,
                    RegDateFrom = x.RegDateFrom,
                    RegDateTo = x.RegDateTo
                })
                .Select(x => x.First())
                .OrderByDescending(z => z.DocDate)
                .OrderBy(x => x.Person.LASTNAME)
                .Select(i => new Data
                {
                    Fio = i.Person.FULLNAME,
                    BirthDate = i.Person.BIRTHDATE?.ToShortDateString(),
                    BirthPlace = i.Person.BIRTHPLACE_ID,
                    Sex = i.Person.SEX != null && i.Person.SEX == 0 ? "ж." : "м.",
                    Citizenship = i.Person.CITEZENSHIP_ID == null || i.Person.CITEZENSHIP_ID != 1 ? null : "РФ",
                    LivingPlace = i.LivingPlace,
                    DocType = i.Doc == null ? null : (i.Doc.DOC_TYPE != null ? i.Doc.BOOK_DOCUMENT.TITLE : null),
                    DocNum = i.Doc == null ? null : (i.Doc.SERIA + " " + i.Doc.NUMBER),
                    DocDistr = i.Doc == null ? null : (i.Doc.DISTRIB_WHO),
                    DocDate = i.Doc == null ? null : (i.Doc.DISTRIB_DATE?.ToShortDateString()),
                    DocDepCode = i.Doc == null ? null : (i.Doc.DEP_CODE),
                    CameFrom = i.CameFrom,
                    RegDateFrom = i.RegDateFrom,
                    RegDateTo = i.RegDateTo
                }).Union(peopleList
                .GroupBy(x => new
                {
                    Person = x.Person,
                    LivingPlace = x.LivingPlace,
                    CameFrom = x.CameFrom,
                    RegDateFrom = x.RegDateFrom,
                    RegDateTo = x.RegDateTo
                })
                .Select(x => new
                {
                    Person = x.Key.Person,
                    LivingPlace = x.Key.LivingPlace,
                    Docs = x.FirstOrDefault()?.Docs,
                    CameFrom = x.Key.CameFrom,
                    RegDateFrom = x.Key.RegDateFrom,
                    RegDateTo = x.Key.RegDateTo,
                })
                .Where(x => x.Docs.Count == 0)
                .OrderBy(x => x.Person.LASTNAME)
                .Select(i => new Data
                {
                    Fio = i.Person.FULLNAME,
                    BirthDate = i.Person.BIRTHDATE?.ToShortDateString(),
                    BirthPlace = i.Person.BIRTHPLACE_ID,
                    Sex = i.Person.SEX != null && i.Person.SEX == 0 ? "ж." : "м.",
                    Citizenship = i.Person.CITEZENSHIP_ID == null || i.Person.CITEZENSHIP_ID != 1 ? null : "РФ",
                    LivingPlace = i.LivingPlace,
                    DocType = null,
                    DocNum = null,
                    DocDistr = null,
                    DocDate = null,
                    DocDepCode = null,
                    CameFrom = i.CameFrom,
                    RegDateFrom = i.RegDateFrom?.ToShortDateString(),
                    RegDateTo = i.RegDateTo?.ToShortDateString()
                })).ToList();


            // The template path is built from Core.Environment.ReportPath plus a fixed relative
            // path. The template has to be loaded before RegData, so that the registered rows are
            // attached to it.
            report.Load(Core.Environment.ReportPath + "\\ПВС\\Отчеты\\Сведения_для_регистра_избирателей.mrt");
            // The rows are registered as "IXDARIA", the name the template's data bands read from.
            report.RegData("IXDARIA", "IXDARIA", datauion);
        }
    }
}
