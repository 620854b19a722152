/*
 * Builds a report of people who changed identity documents, for a chosen period and for the area
 * given by the Okato parameter, and shows it as a PDF. The constructor registers the period and
 * officer inputs on the shared parameters form and creates repositories from the context. Run
 * shows that form, loads each person with their farm history, documents and surname changes, and
 * reduces them in memory to one row per person. Each row pairs the newest document with the latest
 * of the other documents, plus any surname change in the period. The rows are then registered with
 * a header and footer for the report template.
 */
using Stimulsoft.Report;
using System;
using System.Data.Entity;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Reports.Forms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Addresses;
using System.Collections.Generic;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using System.Linq;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Farms.Specifications;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    [Report("ПВС.Отчеты.Сведения об избирателях, сменивших паспорт", "Сведения об избирателях, сменивших паспорт")]
    public class Сведения_об_избирателях__сменивших_паспорт
        : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// The context is used only in the constructor to create the repositories below.
        /// </summary>
        private readonly IDbContext _context;
        /// <summary>
        /// Shared by the constructor, which adds the parameters, and Run, which shows the form and
        /// reads the parameters back.
        /// </summary>
        private readonly ReportParametersForm _reportParameters;

        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        private readonly IXDARIA.SysaVio.Domain.Reports.IReportRepository _reportRepository;

        public Сведения_об_избирателях__сменивших_паспорт(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            // Run calls GetParameter for both of these types, so they must be added before Run is
            // called.
            _reportParameters.AddParameter<PeriodParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<IReportRepository>();

            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }

        public override void Run()
        {
            // On cancel, Run returns before the wait form is shown, so there is nothing to close.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            var dateFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
            var dateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;

            // Okato comes from the report's Parameters, not from the dialog, so the caller must
            // set it before Run.
            var okato = Parameters["Okato"].ToString();

            var mediaData = new List<Data>();

            // Narrows the loaded rows using the age specification with 16 and dateTo, then to
            // people who have more than one document, since only they can have a previous
            // document. PERSON_DOCUMENTS is included because it is read after the query runs.
            var persons = _personsRepository.GetPersonsWithDetailsAndFarmHistoryAndDoc(okato, dateFrom, dateTo, PersonRegistrationType.All)
                .Where(PersonAgeSpecifications.PersonWithDetailsDocAgeGreaterThan(16, dateTo))
                .Where(x => x.Person.PERSON_DOCUMENTS.Count > 1)
                .Include(x => x.Person.PERSON_DOCUMENTS);


            // ToList runs the query, so the grouping by person and everything after it runs in
            // memory. LivingPlace takes the farm address from the earliest farm history row whose
            // fall date is after dateFrom. Rows with no fall date drop out because a null date
            // fails the comparison. CurrentDoc is the document with the latest issue date, and
            // descending order puts null dates last. OldFio is the earliest surname change dated
            // within the period, inclusive at both ends.
            var persondata = from x in (from p in persons
                                        select new
                                        {
                                            Person = p.Person,
                                            FarmId = p.Person.FARM_ID,
                                            FarmHistoryDate = p.FarmHistory.FARM_FALL_DATE,
                                            FarmHistoryLiving = (p.FarmHistory.FARM_FALL_DATE != null ? p.FarmHistory.Farm.ADDRESS.AddressTextView.Text : null),
                                            CurrentDoc = p.Doc,
                                            DocDate = p.Doc.DISTRIB_DATE,
                                            Docs = p.Person.PERSON_DOCUMENTS,
                                            OldFioDate = p.FioChange.CHANGE_DATE,
                                            OldFio = p.FioChange
                                        }).ToList()
                             group x by x.Person into g
                             select new
                             {
                                 Person = g.Key,
                                 LivingPlace = g.Where(x => x.FarmHistoryDate > dateFrom).OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryLiving,
                                 CurrentDoc = g.OrderByDescending(x => x.DocDate).FirstOrDefault()?.CurrentDoc,
                                 Docs = g.FirstOrDefault()?.Docs,
                                 OldFio = g.Where(x => x.OldFioDate >= dateFrom && x.OldFioDate <= dateTo).OrderBy(x => x.OldFioDate).FirstOrDefault()?.OldFio,
                             };


            // Falls back to the person's current farm address when no farm history row matched.
            // Otherwise it is null if the person has no farm. A missing surname change becomes an
            // empty string, which the CameFrom text checks for later.
            var persondata2 = from x in persondata
                              select new
                              {
                                  Person = x.Person,
                                  LivingPlace = x.LivingPlace ?? (x.Person.FARM_ID != null ? x.Person.Farm.ADDRESS.AddressTextView.Text : null),
                                  Docs = x.Docs,
                                  CurrentDoc = x.CurrentDoc,
                                  OldFio = (x.OldFio != null ? x.OldFio.OLD_SURNAME : "")
                              };

            // Groups on person, living place, current document and old surname together. Docs is
            // taken from the first row of each group.
            var persondata4 = from x in persondata2
                              group x by new { x.Person, x.LivingPlace, x.CurrentDoc, x.OldFio } into g
                              select new
                              {
                                  Person = g.Key.Person,
                                  LivingPlace = g.Key.LivingPlace,
                                  Docs = g.FirstOrDefault()?.Docs,
                                  CurrentDoc = g.Key.CurrentDoc,
                                  OldFio = g.Key.OldFio
                              };

            // Makes one entry for each document other than the current one, matched by ID. A
            // person whose document list holds only the current document adds nothing here and
            // does not appear in the report.
            var persondata5 = new List<DataShell>();
            foreach (var i in persondata4)
            {
                persondata5.AddRange((from y in i.Docs where (!(y.ID == i.CurrentDoc.ID)) select new DataShell { Person = i.Person, LivingPlace = i.LivingPlace, Doc = y, DocDate = y.DISTRIB_DATE, CurrentDoc = i.CurrentDoc, OldFio = i.OldFio }));
            }

            // Picks the previous document as the non-current one with the latest issue date. For
            // example, with documents issued in 2005, 2015 and 2020, the 2020 one is current and
            // the 2015 one becomes Doc.
            var persondata6 = from i in persondata5
                              group i by new { i.Person, i.LivingPlace, i.CurrentDoc, i.OldFio } into g
                              select new DataShell
                              {
                                  Person = g.Key.Person,
                                  LivingPlace = g.Key.LivingPlace,
                                  Doc = g.OrderByDescending(z => z.DocDate).FirstOrDefault()?.Doc,
                                  CurrentDoc = g.Key.CurrentDoc,
                                  OldFio = g.Key.OldFio
                              };

            var persondata7 = from i in persondata6
                              select new Data
                              {
                                  // Sex 0 prints "ж." and any other value prints "м.", while
                                  // citizenship 1 prints "РФ" and anything else leaves the field
                                  // null. CameFrom is built from the change reason title and ", ",
                                  // then the type title, series and number of the previous
                                  // document, then "; " and the old surname if there is one. For
                                  // example, reason R, type T, series 12, number 34 and surname S
                                  // give "R, T,  серия 12, № 34; S". With no type, only " серия
                                  // 12, № 34" is written for the document part.
                                  Fio = i.Person.FULLNAME,
                                  BirthDate = i.Person.BIRTHDATE?.ToShortDateString(),
                                  BirthPlace = i.Person.BIRTHPLACE_ID,
                                  Sex = (i.Person.SEX == 0 ? "ж." : "м."),
                                  Citizenship = (i.Person.CITEZENSHIP_ID != null && i.Person.CITEZENSHIP_ID == 1) ? "РФ" : null,

                                  LivingPlace = i.LivingPlace,
                                  DocType = i.CurrentDoc.DOC_TYPE != null ? i.CurrentDoc.BOOK_DOCUMENT.TITLE : null,
                                  DocNum = i.CurrentDoc.SERIA + " " + i.CurrentDoc.NUMBER,
                                  DocDistr = i.CurrentDoc.DISTRIB_WHO,
                                  DocDate = i.CurrentDoc.DISTRIB_DATE?.ToShortDateString(),
                                  CameFrom = ((i.Doc != null ? (i.Doc.CHANGE_REASON_ID != null ? i.Doc.BOOK_DOCUMENT_CHANGE.TITLE + ", " : "")  : "") +
                                              (i.Doc != null ? (i.Doc.DOC_TYPE != null ? i.Doc.BOOK_DOCUMENT.TITLE + ",  серия " + i.Doc.SERIA + ", № " + i.Doc.NUMBER : " серия " + i.Doc.SERIA + ", № " + i.Doc.NUMBER)  : "")
                                            ) + (i.OldFio != "" ? "; " + i.OldFio : "")
                              };

            mediaData.AddRange(persondata7);

            // The header repeats the dates that the dialog returned.
            var header = _reportRepository.CreateHeader(ReportTitle);
            header.DateFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
            header.DateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;

            // Passes the header, the address title from Parameters, the rows and a footer for the
            // selected officers as one anonymous object. The member names, including MedialData,
            // are what RegisterData receives.
            RegisterData(new
            {
                Header = header,
                AddressTitle = new { AddressTitle = Parameters["AddressTitle"].ToString() },
                MedialData = mediaData,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });

            // The wait form is closed before the report is shown.
            WaitForm.Close();

            ShowReport(ReportExportFormat.Pdf, true);
        }

        /// <summary>
        /// One printed row, with every value already formatted as text.
        /// </summary>
        public class Data
        {
            public string Fio { get; set; }
            public string BirthDate { get; set; }
            public string BirthPlace { get; set; }
            public string Sex { get; set; }
            public string Citizenship { get; set; }
            public string LivingPlace { get; set; }
            public string DocType { get; set; }
            public string DocNum { get; set; }
            public string DocDistr { get; set; }
            public string DocDate { get; set; }
            public string CameFrom { get; set; }
        }

        /// <summary>
        /// An in-memory row between grouping steps. DocDate copies the issue date of Doc so that a
        /// person's other documents can be sorted by it.
        /// </summary>
        public class DataShell
        {
            public PERSON Person { get; set; }
            public string LivingPlace { get; set; }
            public PERSON_DOCUMENTS CurrentDoc { get; set; }
            public PERSON_DOCUMENTS Doc { get; set; }
            public DateTime? DocDate { get; set; }
            public string CameFrom { get; set; }
            public string OldFio { get; set; }
        }
    }
}
