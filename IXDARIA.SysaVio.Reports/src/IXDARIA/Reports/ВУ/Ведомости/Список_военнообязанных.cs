/*
 * Builds a summary report of people on military registration. The constructor adds date,
 * registration and officers parameters to the parameter form and creates four repositories from
 * the database context. Run shows that form, then loads people with war-card data for the OKATO
 * code and date and filters them. It counts men and women, split by whether STUFF_ID is 4, and
 * adds a separate SQL count. It then looks up the commissariat name from settings, registers
 * everything as report data and shows the report interactively. Dispose releases the context and
 * the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.Data.Settings;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.Reports.ВУ.Ведомости
{
    [Report("ВУ.Ведомости.Список военнообязанных", "Список военнообязанных")]
    public class Список_военнообязанных : Report
    {
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        private readonly IReportRepository _reportRepository;


        public Список_военнообязанных(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            // Run reads all three parameters back through GetParameter, so each must be registered
            // here.
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();

        }

        public override void Run()
        {
            // This runs before ShowDialog, so the registration parameter is configured when the
            // dialog opens.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);
            // If the dialog is cancelled, Run returns before the wait form appears and before any
            // query runs.
            if (_reportParameters.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            WaitForm.Show("Вычисление статистики. Это займет некоторое время...");
            var date = _reportParameters.GetParameter<DateParameter>().Date;
            // The OKATO code comes from the report's own Parameters collection, not from the
            // dialog.
            var okato = Parameters["Okato"].ToString();
            var militaryType = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            var typeInString = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;
            // Only people with a MILITARY_ID are kept, and its decimal text must start with "2"
            // (for example 2, 21 or 205) or it must equal 5. ToList runs the query once, and the
            // four counts below reuse the list.
            var citizens = _personsRepository.GetPersonsWithWarInfoExtended(okato, date, militaryType, inFarm)
                .Where(PersonWarSpecifications.IsRankedExt())
                .Where(x => x.Person.MILITARY_ID.HasValue && (x.Person.MILITARY_ID.ToString().StartsWith("2") || x.Person.MILITARY_ID == 5))
                .ToList();
            // The left join combined with "wr.id is not null" keeps only persons with military_id
            // 4 who have at least one war_card row. This count ignores the OKATO code and the date
            // chosen in the dialog.
            var dataReg = "select count(distinct p.id) from persons p left join war_card wr on wr.person_id = p.id where p.military_id = 4 and wr.id is not null";
            var recordCount = Database.ExecuteSQLScalar(dataReg).ToNullableInt();
            // Each count groups by the Person object, so several rows for the same person count
            // once. A STUFF_ID of 4 goes to the Off counts and any other value goes to the Prap
            // counts. For example, a man whose card has STUFF_ID 4 adds one to OffCount only.
            var data = new Data
            {
                OffCount = citizens.Where(PersonWarSpecifications.FuncMen())
                                   .Where(x => x.Person.MILITARY_ID.ToString().StartsWith("2") || x.Person.MILITARY_ID == 5)
                                   .Where(x => x.WarCard.STUFF_ID == 4)
                                   .Select(x => x.Person)
                                   .GroupBy(x => x)
                                   .Count(),

                OffWomenCount = citizens.Where(PersonWarSpecifications.FuncWomen())
                                   .Where(x => x.Person.MILITARY_ID.ToString().StartsWith("2") || x.Person.MILITARY_ID == 5)
                                   .Where(x => x.WarCard.STUFF_ID == 4)
                                   .Select(x => x.Person)
                                   .GroupBy(x => x)
                                   .Count(),

                PrapCount = citizens.Where(PersonWarSpecifications.FuncMen())
                    .Where(x => x.Person.MILITARY_ID.ToString().StartsWith("2") || x.Person.MILITARY_ID == 5)
                    .Where(x => x.WarCard.STUFF_ID != 4)
                    .Select(x => x.Person)
                    .GroupBy(x => x)
                    .Count(),

                PrapWomenCount = citizens.Where(PersonWarSpecifications.FuncWomen())
                    .Where(x => x.Person.MILITARY_ID.ToString().StartsWith("2") || x.Person.MILITARY_ID == 5)
                    .Where(x => x.WarCard.STUFF_ID != 4)
                    .Select(x => x.Person)
                    .GroupBy(x => x)
                    .Count(),

                RecCount = recordCount
            };

            // When the Owner setting is not empty, int.Parse converts it, so it must be numeric
            // text. When it is empty, AdminInfo gets null.
            var admin = new AdminInfo(AdminInfo.NullOrEmpty(AppData.Settings.War.Owner) ? null : (object)int.Parse(AppData.Settings.War.Owner));

            FbCommand command = new FbCommand("", Database.Connection, Database.Transaction);
            command.CommandText = @"
                SELECT FIRST 1 ORG_NAME
                FROM ORGS_LIST
                WHERE ORG_ID = @ORG_ID";
            // When the admin ID is null or empty, 0 is sent as the organisation id.
            command.Parameters.AddWithValue("@ORG_ID", AdminInfo.NullOrEmpty(admin.ID) ? (object)0 : admin.ID);
            // If no ORGS_LIST row matches, the report is abandoned and the wait form is closed
            // before returning.
            if (command.ExecuteScalar() == null)
            {
                MessageBox.Show("Невозможно сформировать отчет! Укажите военный комисcариат в настройках.");
                WaitForm.Close();
                return;
            }
            // The scalar query runs a second time here to read the organisation name.
            var miInfo = new
            {
                Name = command.ExecuteScalar().ToString(),
                User = AppData.Settings.War.FIO
            };

            // The registration type text from the dialog goes on a second title line.
            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + typeInString);
            header.Date = date;

            RegisterData(new
            {
                Header = header,
                Address = new
                {
                    AddressTitle = Parameters["AddressTitle"].ToString()
                },
                Data = (object)data,
                MIInfo = (object)miInfo,
                Officiers = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });

            WaitForm.Close();
            ShowReport(ReportExportFormat.Interactive, true);
        }
        /// <summary>
        /// The base class is disposed first. The context and the form are released only when
        /// disposing is true.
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

        private class Data
        {
            public int OffCount { get; set; }
            public int OffWomenCount { get; set; }
            public int PrapCount { get; set; }
            public int PrapWomenCount { get; set; }
            /// <summary>
            /// RecCount is nullable because the SQL scalar count is converted with ToNullableInt.
            /// </summary>
            public int? RecCount { get; set; }
        }
    }
 
}
