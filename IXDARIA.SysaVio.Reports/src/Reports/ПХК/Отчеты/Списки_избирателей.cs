/*
 * Builds a voter list for one polling district of a settlement and shows it as a spreadsheet
 * report. Run shows the parameter dialog, checks the settlement code and district number, and asks
 * for a sort order. It then loads people older than 17 with their registration, farm, farm history
 * and document rows. For each person it works out the district number in force at the report date
 * and keeps only those in the entered district. The rows are sorted and registered with a header
 * and footer. The constructor's context and parameter form belong to the report and are disposed
 * with it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты
{
    [Report("ПХК.Отчеты.Списки избирателей", "Списки избирателей")]
    public class Списки_избирателей : Report
    {
        /// <summary>
        /// Adds the four parameter editors to the shared form and creates every repository from the
        /// one context, so they all share the context that Dispose releases.
        /// </summary>
        public Списки_избирателей(Domain.Abstractions.IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<ElectionDistrictParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<Domain.Reports.IReportRepository>();
            _personsRepository = _context.CreateRepository<Domain.Persons.IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<Domain.Farms.IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<Domain.Addresses.IAddressItemsRepository>();
        }

        public override void Run()
        {
            // Equal to DateTime.MinValue; it is passed with the report date as the two date
            // arguments of the person query.
            var dates = new DateTime(01, 01, 01);

            // Set before ShowDialog so the dialog opens with this setting; a result other than OK
            // leaves without building anything.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            var date = _reportParameters.GetParameter<DateParameter>().Date;
            var okato = Parameters["Okato"].ToString();
            var num = _reportParameters.GetParameter<ElectionDistrictParameter>().Number;

            // Needs a code of at least 11 characters, or Substring throws. The warning asks for a
            // settlement, so a code whose three characters from index 8 are "000" is rejected.
            if (okato.Substring(8, 3) == "000")
            {
                System.Windows.Forms.MessageBox.Show("Отчет может быть сформирован только по населенному пункту!",
                    "Предупреждение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                WaitForm.Close();
                return;
            }

            // Only null or blank input is rejected here; the number is trimmed later, so " 12 "
            // and "12" match the same district.
            if (String.IsNullOrWhiteSpace(num))
            {
                System.Windows.Forms.MessageBox.Show("Введите номер участка!",
                    "Предупреждение", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                WaitForm.Close();
                return;
            }

            var select = true;
            // The first choice sorts by name and the second by address. The third leaves Run after
            // InitReportInstance has already been called. Any other result keeps the default name
            // sort.
            var operation = TwoActionSelect.Run("Сортировать по ФИО", "Сортировка данных отчета выполняется по полю \"ФИО\"",
                null, "Сортировать по адресу", "Сортировка данных отчета выполняется по полю \"Адрес\"", null, "Параметры вывода");
            InitReportInstance();
            switch (operation)
            {
                case ActionOperation.Operation1:
                    select = true;
                    break;
                case ActionOperation.Operation2:
                    select = false;
                    break;
                case ActionOperation.Operation3:
                    return;
            }
            WaitForm.Show("Вычисление статистики. Это займет некоторое время...");
            var regType = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var isFarmReg = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            var text_reg = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;
            List<Data> _result_list = new List<Data>();

            // Every type except temporary stay takes the address from the registration rows.
            // Temporary stay takes it from the farm that was current at the date.
            if (regType != PersonRegistrationType.TEMPORAR_STAY)
            {
                var isNoElectionDistrNum = false;

                // The query returns one row per combination of registration, farm history and
                // document, so a person can appear many times. Rows with neither a current nor a
                // still-valid history district are dropped. ToList runs the query before GroupBy,
                // so grouping and the per-person picks happen in memory.
                var persons = _personsRepository
                    .GetPersonsWithRegDetailsAndFarmHistoryAndDoc(okato, dates, date, regType, isNoElectionDistrNum, false)
                    .Where(Domain.Persons.Specifications.PersonAgeSpecifications.PersonWithDetailsDocAgeGreaterThan(17, date))
                    .Select(x => new
                    {
                        Person = x.Person,
                        RegDate = x.Reg.DATE_FROM != null && x.Reg.ADDRESS_ID != null ? x.Reg.DATE_FROM : x.TempReg.DATE_FROM,
                        RegAddress = x.Reg.DATE_FROM != null && x.Reg.ADDRESS_ID != null
                            ? x.Reg.ADDRESS.AddressTextView.Text
                            : x.TempReg.ADDRESS.AddressTextView.Text,
                        Document = x.Doc,
                        DocDate = x.Doc.DISTRIB_DATE,
                        ElectionDistrNum = x.Farm != null ? x.Farm.ELECTION_DISTRICT : null,
                        HistElectionDistrNum = x.FarmHistory != null && x.FarmHistory.FARM_FALL_DATE != null && x.FarmHistory.FARM_FALL_DATE >= date
                            ? x.FarmHistory.Farm.ELECTION_DISTRICT : null,
                        HistDate = x.FarmHistory.FARM_FALL_DATE
                    })
                    .Where(x => x.ElectionDistrNum != null || x.HistElectionDistrNum != null)
                    .ToList()
                    .GroupBy(x => x.Person)
                    .Select(g =>
                    {
                        // Each row has already chosen permanent registration when its DATE_FROM
                        // and ADDRESS_ID are both set, and temporary registration otherwise. The
                        // address comes from the row with the latest of those dates. A group is
                        // never empty, so FirstOrDefault is not null here.
                        var regAddress = g.OrderByDescending(x => x.RegDate).FirstOrDefault().RegAddress;
                        // Only documents issued strictly before the report date count, and the
                        // latest of them wins. If there is none, doc is null and all four document
                        // parts become empty strings.
                        var doc = g.Where(x => x.DocDate < date).OrderByDescending(x => x.DocDate).FirstOrDefault()?.Document;
                        // Takes the district of the farm the person left earliest after the report
                        // date. Example: fall dates 10 March and 20 May with report date 1 March
                        // give the 10 March farm's district. A fall date equal to the report date
                        // passes the earlier filter but is skipped here.
                        var histNum = (from p in g
                                       where p.HistDate != null && p.HistDate > date
                                       orderby p.HistDate
                                       select p.HistElectionDistrNum).FirstOrDefault();
                        if (histNum == null)
                        {
                            // Falls back to the current farm of the group's first row, which may
                            // be null; such people are removed by the next Where.
                            histNum = g.FirstOrDefault().ElectionDistrNum;
                        }
                        return new
                        {
                            Person = g.Key,
                            RegAddress = regAddress,
                            Document = doc,
                            ElectionDistrNum = histNum
                        };
                    })
                    .Where(x => x.ElectionDistrNum != null && x.ElectionDistrNum.Trim() == num.Trim())
                    .Select(x => new
                    {
                        Person = x.Person,
                        RegAddress = x.RegAddress,
                        DocSeria = x.Document != null && x.Document.SERIA != null ? " серия: " + x.Document.SERIA + "; " : "",
                        DocNumber = x.Document != null && x.Document.NUMBER != null ? " номер: " + x.Document.NUMBER + "; " : "",
                        DocDate = x.Document != null && x.Document.DISTRIB_DATE != null
                            ? "дата выдачи: " + x.Document.DISTRIB_DATE?.ToShortDateString() + "; " : "",
                        DocDistrWho = x.Document != null && x.Document.DISTRIB_WHO != null ? "выдан: " + x.Document.DISTRIB_WHO + "; " : ""
                    })
                    .Select(x => new Data
                    {
                        Fio = x.Person.FULLNAME,
                        BirthDate = x.Person.BIRTHDATE.HasValue
                            ? x.Person.BIRTHDATE.Value.ToShortDateString() : null,
                        RegAddress = x.RegAddress,
                        Document = x.DocSeria + x.DocNumber + x.DocDate + x.DocDistrWho,
                        BirthPlace = x.Person.BIRTHPLACE_ID
                    });

                // The document text joins only the parts that are set. Example: SERIA "AB" and
                // NUMBER "123" with no date or issuer give " серия: AB;  номер: 123; ". BirthPlace
                // holds the raw BIRTHPLACE_ID value.
                _result_list.AddRange(persons);
            }
            else
            {
                var isNoElectionDistrNum = false;

                var persons = _personsRepository
                    .GetPersonsWithRegDetailsAndFarmHistoryAndDoc(okato, dates, date, regType, isNoElectionDistrNum, false)
                    .Where(Domain.Persons.Specifications.PersonAgeSpecifications.PersonWithDetailsDocAgeGreaterThan(17, date))
                    .Select(x => new
                    {
                        Person = x.Person,
                        Document = x.Doc,
                        DocDate = x.Doc.DISTRIB_DATE,
                        FarmAddressText = x.Farm.ADDRESS.AddressTextView.Text,
                        HistFarmAddressText = x.FarmHistory.Farm.ADDRESS.AddressTextView.Text,
                        ElectionDistrNum = x.Farm != null ? x.Farm.ELECTION_DISTRICT : null,
                        HistElectionDistrNum = x.FarmHistory != null && x.FarmHistory.FARM_FALL_DATE != null && x.FarmHistory.FARM_FALL_DATE >= date
                            ? x.FarmHistory.Farm.ELECTION_DISTRICT : null,
                        HistDate = x.FarmHistory.FARM_FALL_DATE
                    })
                    .Where(x => x.ElectionDistrNum != null || x.HistElectionDistrNum != null)
                    .ToList()
                    .GroupBy(x => x.Person)
                    .Select(g =>
                    {
                        // The address follows the same farm as the district below. It is the farm
                        // left earliest after the report date, or else the first row's current
                        // farm.
                        var regAddress = g.Where(x => x.HistDate != null && x.HistDate > date).OrderBy(x => x.HistDate).FirstOrDefault()?.HistFarmAddressText ?? g.FirstOrDefault()?.FarmAddressText;
                        var doc = g.Where(x => x.DocDate < date).OrderByDescending(x => x.DocDate).FirstOrDefault()?.Document;
                        // The ?? also falls back when the chosen history row has no district. This
                        // matches the null check used in the other branch.
                        var histNum = g.Where(x => x.HistDate != null && x.HistDate > date).OrderBy(x => x.HistDate).FirstOrDefault()?.HistElectionDistrNum ?? g.FirstOrDefault().ElectionDistrNum;
                        return new
                        {
                            Person = g.Key,
                            RegAddress = regAddress,
                            Document = doc,
                            ElectionDistrNum = histNum
                        };
                    })
                    .Where(x => x.ElectionDistrNum != null && x.ElectionDistrNum.Trim() == num.Trim())
                    .Select(x => new
                    {
                        Person = x.Person,
                        RegAddress = x.RegAddress,
                        DocSeria = x.Document != null && x.Document.SERIA != null ? " серия: " + x.Document.SERIA + "; " : "",
                        DocNumber = x.Document != null && x.Document.NUMBER != null ? " номер: " + x.Document.NUMBER + "; " : "",
                        DocDate = x.Document != null && x.Document.DISTRIB_DATE != null
                            ? "дата выдачи: " + x.Document.DISTRIB_DATE?.ToShortDateString() + "; " : "",
                        DocDistrWho = x.Document != null && x.Document.DISTRIB_WHO != null ? "выдан: " + x.Document.DISTRIB_WHO + "; " : ""
                    })
                    .Select(x => new Data
                    {
                        Fio = x.Person.FULLNAME,
                        BirthDate = x.Person.BIRTHDATE.HasValue
                            ? x.Person.BIRTHDATE.Value.ToShortDateString()
                            : null,
                        RegAddress = x.RegAddress,
                        Document = x.DocSeria + x.DocNumber + x.DocDate + x.DocDistrWho,
                        BirthPlace = x.Person.BIRTHPLACE_ID
                    });

                _result_list.AddRange(persons);
            }

            // OrderBy is stable, so people with equal names or addresses keep the order they had
            // after grouping.
            if (select)
            {
                _result_list = _result_list.OrderBy(x => x.Fio).ToList();
            }
            else
            {
                _result_list = _result_list.OrderBy(x => x.RegAddress).ToList();
            }

            // The title carries the untrimmed district number as entered and the registration type
            // text from the parameter.
            Domain.Reports.ReportHeader _header1 = _reportRepository.CreateHeader(String.Format("Список избирателей по участку №{0}\r\n{1}", num, text_reg));
            _header1.Date = date;
            // The subtitle is the full name of the first town that GetTowns returns for the
            // settlement code.
            _header1.SubTitle = _addressItemsRepository.GetTowns(okato).FirstOrDefault().TextView.Fullname;

            // TextReg gives "регистрации" for registration types and "проживания" for temporary
            // stay, matching the address rule chosen at the branch above.
            RegisterData(new
            {
                Title = _header1,
                TextReg = new { text_reg = regType != PersonRegistrationType.TEMPORAR_STAY ? "регистрации" : "проживания" },
                ListSelectInformation = _result_list,
                ReportFooter = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });
            // The wait form is closed before the report window opens, so it does not stay over the
            // result.
            WaitForm.Close();
            ShowReport(ReportExportFormat.RxLsx, true);
        }

        /// <summary>
        /// Base cleanup runs first. The context and parameter form are disposed only on an explicit
        /// Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                _context?.Dispose();
                _reportParameters?.Dispose();
            }
        }

        /// <summary>
        /// One output row. Every field is a preformatted string. BirthDate uses ToShortDateString
        /// in the current culture and is null when the birth date is unknown.
        /// </summary>
        private class Data
        {
            public string Fio { get; set; }
            public string BirthDate { get; set; }
            public string RegAddress { get; set; }
            public string Document { get; set; }
            public string BirthPlace { get; set; }
        }

        /// <summary>
        /// Received from the constructor and disposed by this report in Dispose.
        /// </summary>
        private readonly Domain.Abstractions.IDbContext _context;
        private readonly ReportParametersForm _reportParameters;

        /// <summary>
        /// Created from _context in the constructor, so they are valid only until Dispose releases
        /// it.
        /// </summary>
        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly Domain.Persons.IPersonsRepository _personsRepository;
        private readonly Domain.Farms.IFarmsRepository _farmsRepository;
        private readonly Domain.Reports.IReportRepository _reportRepository;
    }
}
