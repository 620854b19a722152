/*
 * Builds the rows of a report about persons. Every person is loaded from the person repository
 * together with the related data that the listed specifications name. Each person is flattened
 * into a ReportRecord of strings, dates and flags. Rows that repeat the same person identifier and
 * farm address are then dropped, and the list is returned as an already completed task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Services.Contracts;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Specs.Person.Attributes;
using IXDARIA.SysaVio.Domain.Specs.Person.Education;
using IXDARIA.SysaVio.Domain.Specs.Person.Main;
using IXDARIA.SysaVio.Domain.Specs.Person.Work;
using IXDARIA.SysaVio.Domain.Specs.War_card;

namespace IXDARIA.SysaVio.Reports.ВУ.Ведомости
{
    [Report("ВУ.Ведомости.Сведения об изменениях учетных данных граждан в запасе",
          "Сведения об изменениях учетных данных граждан в запасе")]
    public class СведенияОбИзмененияхУчетныхДанныхГражданВЗапасе: Core.Reports.Report
    {
        /// <summary>
        /// Nothing is awaited here, so the whole method runs synchronously on the calling thread.
        /// </summary>
        protected override Task<ICollection<ReportRecord>> CreateReportRecordsAsync()
        {
            // ToList runs the query once at this point, so the mapping below works on objects
            // already in memory.
            var persons = Repository.PersonRepository
                .Query(PersonMainSpecifications.WithRegAddress(RegType.Lived), PersonEducationSpecifications.WithEducationLst(),
                               PersonAttrSpecifications.Military, PersonWarCardSpecifications.WithWarCard,
                               PersonMainSpecifications.WithIdentityDocument, PersonMainSpecifications.WithAddress(),
                               PersonWorkSpecifications.WithWorkHistory,
                               PersonAttrSpecifications.WithFarmHistory, PersonAttrSpecifications.WithRankHistory(),
                               PersonEducationSpecifications.Doctor
                    )
                .ToList();

            // Birth text puts the date before the place in DrRus and after it in DrKaz, joined by
            // CRLF; with no date, only the place is kept. The string form of DateSM is cut into
            // four 8-character pieces: characters 0–7, 8–15, 16–23 and 24–31. Each cut needs the
            // string to reach its offset plus 8, and an empty string is used when DateSM is null.
            // The selective flags are false when there is no war card, and a null flag counts as
            // false because of the == true tests.
            var reportRecords = persons.Select(person => new ReportRecord
            {
                PersonIdnId = person.Person.IDSIDN_id,
                RegNo = person.Person.REGNO,
                Fio = person.Person.C_FAM + " " + person.Person.C_NAM + " " + person.Person.C_OTC,
                FioLocative = person.Person.C_FAM_L + " " + person.Person.C_NAM_L + " " + person.Person.C_OTC_L,
                DrRus = person.Person.DB_DATE.HasValue
                    ? person.Person.DB_DATE.Value.ToString("dd.MM.yyyy") + "\r\n"
                      + person.Person.DB_PLACE_RUS
                    : person.Person.DB_PLACE_RUS,
                DrKaz = person.Person.DB_DATE.HasValue
                    ? person.Person.DB_PLACE_KAZ + "\r\n" +
                       person.Person.DB_DATE.Value.ToString("dd.MM.yyyy")
                    : person.Person.DB_PLACE_KAZ,
                Nationality = person.Person.C_NATIONALITY,
                Employment = person.Person.Employment.ToString(),
                FactAddress = person.LiveAddress.LiveAddress == null ? "" : person.LiveAddress.LiveAddress.FullAddress,
                FactAddressDate1 = person.Person.DateSM == null ? "" : person.Person.DateSM.ToString().Substring(0, 8),
                FactAddressDate2 = person.Person.DateSM == null ? "" : person.Person.DateSM.ToString().Substring(8, 8),
                FactAddressDate3 = person.Person.DateSM == null ? "" : person.Person.DateSM.ToString().Substring(16, 8),
                FactAddressDate4 = person.Person.DateSM == null ? "" : person.Person.DateSM.ToString().Substring(24, 8),
                FarmAddress = person.FarmHistory?.FarmHistoryAddress,
                Education = person.Education?.Education,
                Position = person.WorkHistory?.Work,
                WarRegDate = person.WarCard?.WarRegDate,
                WarFallDate = person.WarCard?.WarFallDate,
                IsSelective1 = person.WarCard != null && (person.WarCard.IsSelective1IAndLess == true || person.WarCard.IsSelective1IIAndLess == true),
                IsSelective2 = person.WarCard != null && (person.WarCard.IsSelective2 == true || person.WarCard.IsSelective2IAndLess == true || person.WarCard.IsSelective2IIAndLess == true || person.WarCard.IsSelective2IIIAndLess == true || person.WarCard.IsSelective2IVAndLess == true),
                WarCard = person.WarCard
            }).GroupBy(p => new { p.PersonIdnId, p.FarmAddress })
                .Select(n => n.FirstOrDefault())
                .ToList();

            // The list holds the first record of each pair of person identifier and farm address,
            // so a person with several farm addresses keeps one row for each address.
            return Task.FromResult<ICollection<ReportRecord>>(reportRecords);
        }
    }
}
