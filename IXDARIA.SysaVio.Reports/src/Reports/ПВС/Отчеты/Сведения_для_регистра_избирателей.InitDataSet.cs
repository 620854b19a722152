/*
 * Builds a report table of people whose current document was issued within the report period,
 * together with their latest name change and new place of residence in that period. Each person's
 * registration, document and name-change history is reduced to one summary, filtered on the
 * document date, and written as one row of text columns. The finished DataSet is then registered
 * with the Stimulsoft report.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.SysaVio.MP.Managers;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Models;
using Stimulsoft.Report;
using IXDARIA.SysaVio.MP.Repositories;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    /// <summary>
    /// отчет Сведения для регистра избирателей
    /// </summary>
    [Report("ПВС.Отчеты.Сведения для регистра избирателей", "Сведения для регистра избирателей")]
    public class Сведения_для_регистра_избирателей : Report
    {
        public override void InitDataSet()
        {
            DateTime dateFrom = (DateTime) DateFrom;
            // This upper bound is used inclusively (<=) in both the name-change and the
            // document-date checks below.
            DateTime dateTo = ((DateTime)DateTo).SetEndTime();

            // Each person is first cut down to the first matching entry of each related
            // collection, where "current" means a document with no ACTUAL_END. Everything after
            // AsEnumerable runs in memory. There the new address is the earliest FarmHistoryDate
            // strictly after dateFrom, with no upper bound. The old name is the latest change
            // dated from dateFrom to dateTo inclusive. Only people whose current document has a
            // DISTRIB_DATE inside that same inclusive range are kept.
            var data = repositoryManager.PersonRepository.GetAllPersons()
                .Select(x => new
                {
                    PERSON = x,
                    RegDateFrom = x.PERSON_PERMANENT_REGISTRATION.FirstOrDefault(y => y.REG_DATE_FROM != null).REG_DATE_FROM,
                    RegDateTo = x.PERSON_PERMANENT_REGISTRATION.FirstOrDefault(y => y.FarmHistoryDate != null).REG_DATE_TO,
                    FarmHistoryDate = x.PERSON_PERMANENT_REGISTRATION.FirstOrDefault(y => y.FarmHistoryDate != null).FarmHistoryDate,
                    FarmHistoryLiving = x.PERSON_PERMANENT_REGISTRATION.FirstOrDefault(y=>y.FarmHistoryDate!=null).FarmHistoryLiving,
                    CurrentDoc = x.PERSON_DOCUMENTS.FirstOrDefault(y => y.ACTUAL_END == null),
                    Fio = x.FIRST_NAME + " " + x.MIDDLE_NAME + " " + x.LAST_NAME,
                    Docs = x.PERSON_DOCUMENTS,
                    OldFioDate = x.PERSON_FIO_CHANGING.FirstOrDefault(y => y.OldFioDate != null).OldFioDate,
                    OldFio = x.PERSON_FIO_CHANGING.FirstOrDefault(y => y.OldFioDate != null),
                })
                .AsEnumerable()
                .GroupBy(x => x.PERSON)
                .Select(g => new
                {
                    PERSON = g.Key,
                    NewAdress = g.Where(y => y.FarmHistoryDate != null && y.FarmHistoryDate > dateFrom).OrderBy(y => y.FarmHistoryDate).FirstOrDefault()?.FarmHistoryLiving,//смена места жительства в периоде
                    CurrentDoc = g.OrderByDescending(y => y.Fio).FirstOrDefault()?.CurrentDoc,
                    Docs = g.FirstOrDefault()?.Docs,
                    OldFio = g.Where(y => y.OldFioDate != null && y.OldFioDate >= dateFrom && y.OldFioDate <= dateTo).OrderByDescending(y => y.OldFioDate).FirstOrDefault()?.OldFio,//смена фио 
                    RegDateFrom = g.OrderByDescending(y => y.RegDateFrom).FirstOrDefault()?.RegDateFrom,
                    RegDateTo = g.OrderByDescending(y => y.RegDateTo).FirstOrDefault()?.RegDateTo,
                })
                .Where(x => x.CurrentDoc != null && x.CurrentDoc.DISTRIB_DATE != null && x.CurrentDoc.DISTRIB_DATE >= dateFrom && x.CurrentDoc.DISTRIB_DATE <= dateTo);//выдан новый документ 

            // Columns.Add with only a name creates string columns, so every value below is stored
            // as text.
            var dataReport = new DataSet();
            var table = dataReport.Tables.Add("Persons");

            table.Columns.Add("NUMADDRESS");
            table.Columns.Add("FIO");
            table.Columns.Add("NUMADDRESSold");
            table.Columns.Add("FIOold");
            table.Columns.Add("NOMERDOC");
            table.Columns.Add("DATEDOC");
            table.Columns.Add("INFORMATIONS");

            // Produces one row for each person that passed the document-date filter; no match
            // leaves the table empty.
            foreach (var item in data)
            {
                var newRow = table.NewRow();
                newRow["NUMADDRESS"] = item.NewAdress;
                newRow["FIO"] = item.PERSON.FIRST_NAME + " " + item.PERSON.MIDDLE_NAME + " " + item.PERSON.LAST_NAME;
                // A missing date turns into an empty string, so a person with neither date shows
                // just "-".
                newRow["NUMADDRESSold"] = item.RegDateFrom + "-" + item.RegDateTo;
                newRow["FIOold"] = item.OldFio?.OldFio;
                // The current document comes first, then, after a line break, all of the person's
                // documents, including the current one again, joined by Separator.
                newRow["NOMERDOC"] = item.CurrentDoc.Series + " " + item.CurrentDoc.Number +"\n"+ item.Docs.Select(x=>x.Series + " " + x.Number).ToList().Separator() ;
                // Value cannot be null here, because the filter already dropped documents without
                // DISTRIB_DATE.
                newRow["DATEDOC"] = item.CurrentDoc.DISTRIB_DATE.Value.ToLongDateString();
                newRow["INFORMATIONS"] = string.Empty;
                table.Rows.Add(newRow);
            }

            // Makes the DataSet available to the report under the name "DataItems" with the alias
            // "Отчет".
            Report.RegData("DataItems", "Отчет", dataReport);
        }
    }
}
