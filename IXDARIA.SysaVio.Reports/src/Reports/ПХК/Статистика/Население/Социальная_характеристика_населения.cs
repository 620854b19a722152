/*
 * Builds a per-town table of population counts (total, employed, unemployed, pensioners, children)
 * for the address chosen in the report parameters. The constructor registers the date,
 * registration, pension-age and officials parameters on the shared parameters form and creates
 * repositories from the context. Run shows that form, then runs the getsocialdata stored procedure
 * once for each town under the selected code, with the same date, ages, registration type and farm
 * flag each time. The collected rows, a header and a footer are then registered together and the
 * report is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using AutoMapper.QueryableExtensions;
using FirebirdSql.Data.FirebirdClient;
using LinqSpecs;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;
using IXDARIA.SysaVio.Reports.ПХК;

namespace IXDARIA.SysaVio.Reports.ПХК.Статистика.Население
{
    [ReportAttribute("ПХК.Статистика.Население.Социальная характеристика населения", "Социальная характеристика населения")]
    public class Социальная_характеристика_населения : Report
    {
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IReportRepository _reportRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IAddressItemsRepository _addressItemsRepository;

        public Социальная_характеристика_населения(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;

            _reportParameters = reportParameters;
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            // The pension-age parameter is added with SetDisable applied, yet Run still reads
            // MenAge and WomenAge from it and passes them to the procedure.
            _reportParameters.AddParameter<PensionAgesParameter>()
                              .SetDisable();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }

        public override void Run()
        {
            // Called on every run before the dialog opens, so the in-farm option is set up again
            // each time the form is shown.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, true, false);

            // Cancelling returns before the wait form appears, so there is nothing to close on
            // that path.
            if (_reportParameters.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            WaitForm.Show("Вычисление социальной характеристики населения. Это займет некоторое время...");

            var address_okato = Parameters["Okato"].ToString();
            var reportDate = _reportParameters.GetParameter<DateParameter>().Date;
            var menAge = _reportParameters.GetParameter<PensionAgesParameter>().MenAge;
            var womenAge = _reportParameters.GetParameter<PensionAgesParameter>().WomenAge;
            bool inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            int typeInt = _reportParameters.GetParameter<RegistrationParameter>().TypeInInt;

            // The procedure receives the date as a short date string, whose format follows the
            // current culture.
            var date = reportDate.ToShortDateString();
            // The boolean in-farm choice is turned into 1 or 0 because the procedure takes it as
            // an integer parameter.
            int farm = 0;
            if (inFarm == true)
                farm = 1;
            else
                farm = 0;

            List<Data> report_data = new List<Data>();

            FbCommand fbComm;
            FbDataReader fbRead;

            // Towns are sorted by name before projection, so report rows come out in alphabetical
            // town order, one query per town.
            foreach (var towns in _addressItemsRepository.GetTowns(address_okato).OrderBy(x => x.ADDRESS_ITEM_NAME).ProjectTo<AddressItemView>().ToList())
            {
                // The command runs on the report's own connection and transaction; the embedded
                // CRLF and spaces are only whitespace inside the SQL text.
                fbComm = new FbCommand("select gsd.total, gsd.employed, gsd.unemployed, gsd.pensioners, gsd.children" +
                                       "\r\n                                            " +
                                       "from getsocialdata(@okato," +
                                       "\r\n                                                               " +
                                       "@date, @menAge, @womenAge, @typeInt, @farm) gsd",
                                       Database.Connection, Database.Transaction);
                fbComm.Parameters.AddWithValue("@okato", towns.ADDRESS_ITEM_OKATO);
                fbComm.Parameters.AddWithValue("@date", date);
                fbComm.Parameters.AddWithValue("@menAge", menAge);
                fbComm.Parameters.AddWithValue("@womenAge", womenAge);
                fbComm.Parameters.AddWithValue("@typeInt", typeInt);
                fbComm.Parameters.AddWithValue("@farm", farm);
                fbRead = fbComm.ExecuteReader();

                // Every row the procedure returns becomes one entry labelled with the town's full
                // name, so a town yielding no rows has no line and one yielding several appears
                // several times.
                while (fbRead.Read())
                {
                    report_data.Add(new Data
                    {
                        Town = towns.FullName,
                        Total = fbRead.GetInt32(0),
                        Employed = fbRead.GetInt32(1),
                        UnEmployed = fbRead.GetInt32(2),
                        Pensioners = fbRead.GetInt32(3),
                        Children = fbRead.GetInt32(4)
                    });
                }
            }

            var reportHeader = _reportRepository.CreateHeader(ReportTitle);
            reportHeader.Date = reportDate;
            // Only the Registered type gives the "registered population" wording; every other
            // registration type is described as the residing population.
            reportHeader.SubTitle = Parameters["AddressTitle"].ToString() + ", " +
                                    (_reportParameters.GetParameter<RegistrationParameter>().Type == PersonRegistrationType.Registered
                                        ? "все зарегистрированное население"
                                        : "все проживающее население");
            // Header, rows and footer go to RegisterData as one anonymous object, so renaming its
            // properties changes the names the report receives.
            RegisterData(new { reportHeader, report_data, reportFooter = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers) });

            WaitForm.Close();
            ShowReport();
        }

        /// <summary>
        /// The base class is disposed first; the context and parameters form handed to the
        /// constructor are released only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposing)
            {
                return;
            }

            _context?.Dispose();
            _reportParameters?.Dispose();
        }

        /// <summary>
        /// One row per procedure result: the town name plus the five counts read by column position
        /// 0 to 4.
        /// </summary>
        public class Data
        {
            public string Town { get; set; }
            public int Total { get; set; }
            public int Employed { get; set; }
            public int UnEmployed { get; set; }
            public int Pensioners { get; set; }
            public int Children { get; set; }
        }
    }
}
