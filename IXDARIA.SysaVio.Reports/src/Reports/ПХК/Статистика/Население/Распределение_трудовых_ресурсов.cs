/*
 * Builds a report that counts people's active work records on a chosen date, grouped by the
 * employer's activity code and, separately, by organization. The constructor adds three parameter
 * kinds to the form and creates the two repositories. Run shows the form and reads the date,
 * registration type and in-farm flag, along with the "Okato" and "AddressTitle" entries of
 * Parameters. It then queries persons and fills two row lists and a Summ object. All of these go
 * to RegisterData as one anonymous object before ShowReport. Run reads parameters that only the
 * constructor adds.
 */
namespace IXDARIA.SysaVio.Reports.ПХК.Статистика.Население
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using IXDARIA.Core.Forms;
    using IXDARIA.Core.Reports;
    using IXDARIA.SysaVio.Domain.Abstractions;
    using IXDARIA.SysaVio.Domain.Persons;
    using IXDARIA.SysaVio.Domain.Reports;
    using IXDARIA.SysaVio.Reports.Forms;

    [Report("ПХК.Статистика.Население.Распределение трудовых ресурсов",
        "Распределение трудовых ресурсов")]
    public class Распределение_трудовых_ресурсов : Report
    {
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IPersonsRepository _personsRepository;
        private readonly IReportRepository _reportRepository;

        public Распределение_трудовых_ресурсов(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;

            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
        }

        public override void Run()
        {
            // This call comes before ShowDialog, so the registration parameter is set up before
            // the user sees the form.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, true, true);

            // On cancel, Run returns before the wait form opens, so nothing needs closing.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            var date = _reportParameters.GetParameter<DateParameter>().Date;
            var okato = Parameters["Okato"].ToString();
            var type = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            var typeInString = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;

            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + typeInString);
            header.Date = date;

            var listOkved = new List<Data>();
            var listOrg = new List<Data>();
            var summ = new Summ();

            // A work record counts when it is not archived, started on or before the date, and has
            // no fired date or one on or after it. A record fired exactly on the date still
            // counts. A person with two such records counts twice.
            var personWorks = _personsRepository.GetPersons(okato, date, type, inFarm, false, false)
                .SelectMany(x => x.PERSON_WORK)
                .Where(x => x.ARCHIVED == 0 && x.TAKING_DATE <= date && (!x.FIRED_DATE.HasValue || x.FIRED_DATE >= date));

            // Records whose organization has no OKVED value drop out here. Each distinct triple of
            // code, title and partition title forms one group.
            var query1 = personWorks.Select(x => new { okved = x.ORGS_LIST.OKVED, okvedTitle = x.ORGS_LIST.BOOK_OKVED.TITLE, okvedParent = x.ORGS_LIST.BOOK_OKVED.BOOK_OKVED_PARTITION.TITLE })
                .Where(x => x.okved != null)
                .GroupBy(x => new { okved = x.okved, okvedTitle = x.okvedTitle, okvedParent = x.okvedParent });

            var query2 = query1.Select(x => new { Number = x.Key.okved, Title = x.Key.okvedTitle, Amount = x.Count(), Category = x.Key.okvedParent });

            // Each partition becomes a header row with a null Number and the sum of its codes as
            // its Amount. For example, codes with 3 and 5 records give a header of 8.
            var list = query2
                .GroupBy(x => x.Category)
                .Select(x => new Data { Number = null, Title = x.Key, Amount = x.Sum(g => g.Amount).ToString(), Category = x.Key })
                .ToList();
            list.AddRange(query2.Select(x => new Data { Number = x.Number, Title = x.Title, Amount = x.Amount.ToString(), Category = x.Category }).ToList());

            // The default string comparer puts null first, so within each Category the header row
            // sorts ahead of its code rows.
            var joinOkved = list.OrderBy(x => x.Category).ThenBy(x => x.Number);

            // Only organizations with ORG_ID below -2 are listed, so -3 is kept and -2 is not. No
            // OKVED filter applies here, so a record can appear in both lists and both sums.
            var query4 = personWorks
                .Where(x => x.ORGS_LIST.ORG_ID < -2)
                .Select(x => new { orgId = x.ORGS_LIST.ORG_ID, orgTitle = x.ORGS_LIST.ORG_NAME })
                .GroupBy(x => new { orgId = x.orgId, orgTitle = x.orgTitle });

            var joinOrg = query4
                .Select(x => new Data { Number = x.Key.orgId.ToString(), Title = x.Key.orgTitle, Amount = x.Count().ToString(), Category = x.Key.orgTitle })
                .ToList()
                .OrderBy(x => x.Category);

            foreach (var d in joinOkved)
            {
                // Only header rows add to OkvedSum, so code rows are not counted twice. Header
                // rows get bold tags. Category is not copied into output rows.
                if (d.Number == null)
                {
                    listOkved.Add(new Data { Number = null, Title = "<b>" + d.Title + "</b>", Amount = "<b>" + d.Amount + "</b>" });
                    summ.OkvedSum += Convert.ToInt32(d.Amount);
                }
                else
                {
                    listOkved.Add(new Data { Number = d.Number, Title = d.Title, Amount = d.Amount });
                }
            }

            foreach (var d in joinOrg)
            {
                listOrg.Add(new Data { Number = d.Number, Title = d.Title, Amount = d.Amount });
                // Amount is parsed back from the Count().ToString() value built above.
                summ.OrgSum += Convert.ToInt32(d.Amount);
            }

            summ.TotalSum = summ.OrgSum + summ.OkvedSum;

            RegisterData(new
            {
                Header = header,
                Address = new
                {
                    AddressTitle = Parameters["AddressTitle"].ToString()
                },
                OKVED2 = listOkved,
                Organization = listOrg,
                Summ = summ,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });

            // The wait form closes before the report is shown.
            WaitForm.Close();
            ShowReport();
        }

        /// <summary>
        /// Holds both intermediate and output rows. Every field is a string, so Amount can carry
        /// the bold markup.
        /// </summary>
        public class Data
        {
            public string Number { get; set; }
            public string Title { get; set; }
            public string Amount { get; set; }
            public string Category { get; set; }
        }

        /// <summary>
        /// Holds the report totals. TotalSum is set only after both lists are filled.
        /// </summary>
        public class Summ
        {
            public int OkvedSum { get; set; }
            public int OrgSum { get; set; }
            public int TotalSum { get; set; }
        }
    }
}
