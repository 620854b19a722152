/*
 * Counts working-age people outside the economy by category for the selected address and date, and
 * shows the result as a numbered table with a total. Run loads persons through the persons
 * repository with the chosen registration type and farm flag, counts the four student categories
 * only among persons matching the working-age specification, and counts soldiers, homemakers and
 * registered and unregistered unemployed across all loaded persons. Each count is a separate Count
 * call with a specification for the report date. Rows are built with
 * Население_муниципального_образования.Data and registered with a header, subtitle and footer.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Reports.Forms;
using System.Collections.Generic;
using System.Linq;
using LinqSpecs;

namespace IXDARIA.SysaVio.Reports.ПХК.Статистика.Население
{
    [ReportAttribute("ПХК.Статистика.Население.Трудоспособное население не занятое в экономике", "Трудоспособное население не занятое в экономике")]
    public class Трудоспособное_население_не_занятое_в_экономике : Report
    {
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IPersonsRepository _personsRepository;
        private readonly IReportRepository _reportRepository;

        public Трудоспособное_население_не_занятое_в_экономике(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;

            _reportParameters = reportParameters;
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<PensionAgesParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
        }

        public override void Run()
        {
            // All three in-farm options are enabled here, where the other population reports pass
            // false as the third argument.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, true, true);

            if (_reportParameters.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            var reportDate = _reportParameters.GetParameter<DateParameter>().Date;
            string address_okato = Parameters["Okato"].ToString();
            var registrationType = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var menAge = _reportParameters.GetParameter<PensionAgesParameter>().MenAge;
            var womenAge = _reportParameters.GetParameter<PensionAgesParameter>().WomenAge;
            var inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            var registrationTitle = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;

            // The two trailing false arguments are passed as they stand to GetPersons.
            var persons = _personsRepository.GetPersons(address_okato, reportDate, registrationType, inFarm, false, false);
            // The working-age filter applies only to the student counts; the military and
            // unemployment counts below use the full persons set.
            var workingAgePersons = persons.Where(PersonAgeSpecifications.WorkingAge(menAge, womenAge, reportDate));

            List<Население_муниципального_образования.Data> ReportData = new List<Население_муниципального_образования.Data>();

            int StudentHighSchool = workingAgePersons.Count(PersonTeachingSpecification.HigherCollegeStudent(reportDate));
            int StudentSchool = workingAgePersons.Count(PersonTeachingSpecification.SpecializedSecondarySchoolStudent(reportDate));
            int StudentVocSchool = workingAgePersons.Count(PersonTeachingSpecification.TradeSchoolStudent(reportDate));
            int StudentInterSchool = workingAgePersons.Count(PersonTeachingSpecification.ComprehensiveSchoolStudent(reportDate));
            // Total adds the four student counts and the four job counts, so a person matching
            // several specifications counts once per match. Example: students 10+5+3+2=20,
            // soldiers 4, homemakers 6, registered 7, unregistered 1 give 20+18=38.
            int total = StudentHighSchool + StudentSchool + StudentVocSchool + StudentInterSchool +
                        persons.Count(PersonJobSpecifications.EmployedAsSoldier(reportDate)) + 
                        persons.Count(PersonJobSpecifications.UnengagedInEconomics(reportDate)) + 
                        persons.Count(PersonJobSpecifications.UnEmployedRegistered(reportDate)) + 
                        persons.Count(PersonJobSpecifications.UnEmployedUnregistered(reportDate));

            // Row 1 is the sum of rows 1.1 to 1.4, which hold the four student counts in the same
            // order as they were computed.
            ReportData.Add(new Население_муниципального_образования.Data { Number = "1", Title = "Учащиеся в трудоспособном возрасте, обучающиеся с отрывом от производства", Amount = (StudentHighSchool + StudentSchool + StudentVocSchool + StudentInterSchool).ToString() });
            ReportData.Add(new Население_муниципального_образования.Data { Number = "1.1", Title = "в том числе: студенты ВУЗов", Amount = StudentHighSchool.ToString() });
            ReportData.Add(new Население_муниципального_образования.Data { Number = "1.2", Title = "студенты ССУЗ", Amount = StudentSchool.ToString() });
            ReportData.Add(new Население_муниципального_образования.Data { Number = "1.3", Title = "учащиеся профтехучилищ", Amount = StudentVocSchool.ToString() });
            ReportData.Add(new Население_муниципального_образования.Data { Number = "1.4", Title = "учащиеся общеобразовательных школ", Amount = StudentInterSchool.ToString() });
            // These job counts are evaluated again here instead of reusing the values inside
            // total; the same specifications and date keep them equal.
            ReportData.Add(new Население_муниципального_образования.Data { Number = "2", Title = "Военнослужащие", Amount = persons.Count(PersonJobSpecifications.EmployedAsSoldier(reportDate)).ToString() });
            ReportData.Add(new Население_муниципального_образования.Data { Number = "3", Title = "домохозяйки и другое население не занятое в экономике", Amount = persons.Count(PersonJobSpecifications.UnengagedInEconomics(reportDate)).ToString() });
            ReportData.Add(new Население_муниципального_образования.Data { Number = "4", Title = "численность зарегистрированных безработных", Amount = persons.Count(PersonJobSpecifications.UnEmployedRegistered(reportDate)).ToString() });
            ReportData.Add(new Население_муниципального_образования.Data { Number = "5", Title = "численность незарегистрированных безработных", Amount = persons.Count(PersonJobSpecifications.UnEmployedUnregistered(reportDate)).ToString() });
            // An empty Number marks the total line.
            ReportData.Add(new Население_муниципального_образования.Data { Number = "", Title =  "Всего", Amount = total.ToString() });

            // The registration text is appended after a CRLF, so the title carries it on a second
            // line.
            var reportHeader = _reportRepository.CreateHeader(ReportTitle + "\r\n" + registrationTitle);
            reportHeader.Date = reportDate;
            // The address title is passed as a separate SubTitle object with a Value property
            // instead of being set on the header.
            RegisterData(new { reportHeader, SubTitle = new { Value = Parameters["AddressTitle"].ToString() }, ReportData, reportFooter = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers) });

            WaitForm.Close();
            ShowReport();
        }

        /// <summary>
        /// Same three string properties as the rows built in Run: number, caption and amount
        /// already converted to text.
        /// </summary>
        public class Data
        {
            public string Number { get; set; }
            public string Title { get; set; }
            public string Amount { get; set; }
        }
    }
}
