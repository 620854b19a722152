/*
 * Produces a per-person list with name, birth date, sex, employment, pension and child values and
 * address, taken from the social_demo stored procedure in one query. The constructor registers the
 * date, registration and officials parameters and shows a note on the form. Run derives an integer
 * kind from the address code and the registration type, reads every row in name order into a list,
 * and registers it with a header and footer before showing the report. RemoveDuplicateRows is a
 * separate helper that works on any DataTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Статистика.Население
{
    [ReportAttribute("ПХК.Ведомости.Список по социально-демографическому составу населения", "Список по социально-демографическому составу населения")]
    public class Социально_демографический_состав_населения : Report
    {
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IReportRepository _reportRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IAddressItemsRepository _addressItemsRepository;

        public Социально_демографический_состав_населения(IDbContext context,
            ReportParametersForm reportParameters)
        {
            _context = context;

            _reportParameters = reportParameters;
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();
            // Note text shown on the parameters form states that residents without a birth date
            // are left out of the report.
            _reportParameters.ShowLabel("Примечание: в отчет не включны жители без даты рождения");

            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }

        public override void Run()
        {
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, true, false);

            if (_reportParameters.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            WaitForm.Show("Вычисление социально-демографического состава населения. Это займет некоторое время...");

            int kind = 0;
            string address_okato = Parameters["Okato"].ToString();

            // Characters 8 to 10 of the code are checked, so the code must have at least 11
            // characters or Substring throws; when those three are "000", kind becomes 1.
            if (address_okato.Substring(8, 3) == "000")
            {
                kind = 1;
            }

            var reportDate = _reportParameters.GetParameter<DateParameter>().Date;

            bool inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            int farm = 0;
            if (inFarm == true)
                farm = 1;
            else
                farm = 0;

            int typeInt = _reportParameters.GetParameter<RegistrationParameter>().TypeInInt;

            // Registration type 4 also sets kind to 1, whatever the address code holds.
            if (typeInt == 4)
                kind = 1;

            // The date part is taken as the first ten characters of the culture-formatted value,
            // e.g. "dd.MM.yyyy HH:mm:ss" yields "dd.MM.yyyy"; a culture with a shorter date part
            // would let part of the time into the string.
            string birthdate = reportDate.ToString();

            birthdate = birthdate.Substring(0, 10);

            List<Data> reportTable = new List<Data>();
            // i always equals the index of the row just added, so the assignments below fill that
            // new entry.
            int i = 0;
            var reportHeader = _reportRepository.CreateHeader("Социально-демографический состав населения");

            // Sorting by fio in SQL gives the final list order; nothing is re-sorted in code.
            FbCommand fbComm = new FbCommand("select sd.fio, sd.birthdate, sd.sex, sd.employee, sd.pension, sd.child, sd.addr_text from social_demo(@birthdate, " 
                                                                        + "@typeInt, @farm, @address_okato, @kind) sd order by sd.fio", 
                                                                        Database.Connection, Database.Transaction);
            fbComm.Parameters.AddWithValue("@birthdate", birthdate);
            fbComm.Parameters.AddWithValue("@typeInt", typeInt);
            fbComm.Parameters.AddWithValue("@farm", farm);
            fbComm.Parameters.AddWithValue("@address_okato", address_okato);
            fbComm.Parameters.AddWithValue("@kind", kind);

            FbDataReader fbRead = fbComm.ExecuteReader();

            while (fbRead.Read())
            {
                reportTable.Add(new Data());
                reportTable[i].Fio = fbRead.GetString(0);
                // The birth date is stored as a short date string, so the report prints it without
                // a time.
                reportTable[i].Birthdate = fbRead.GetDateTime(1).ToShortDateString();
                reportTable[i].Sex = fbRead.GetString(2);
                reportTable[i].Employee = fbRead.GetInt32(3);
                reportTable[i].Pension = fbRead.GetInt32(4);
                reportTable[i].Child = fbRead.GetInt32(5);
                reportTable[i].Addr = fbRead.GetString(6);
                i++;
            }

            // The reader is closed once every row has been copied into reportTable.
            fbRead.Close();

            reportHeader.Date = reportDate;
            // Unlike the per-town report, the subtitle uses the registration parameter's own text
            // instead of a fixed wording.
            reportHeader.SubTitle = Parameters["AddressTitle"].ToString() + ", " + _reportParameters.GetParameter<RegistrationParameter>().TypeInString;
            RegisterData(new { reportHeader, reportTable, reportFooter = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers) });

            WaitForm.Close();
            ShowReport();
        }

        /// <summary>
        /// Keeps the first row for each value of colName and removes later ones, changing the given
        /// table in place and returning the same instance. Duplicates are collected first and
        /// removed afterwards, because removing rows while enumerating Rows would break the
        /// enumeration. DBNull counts as a value, so only the first empty-valued row survives.
        /// </summary>
        public DataTable RemoveDuplicateRows(DataTable dTable, string colName)
        {
            Hashtable hTable = new Hashtable();
            System.Collections.ArrayList duplicateList = new System.Collections.ArrayList();

            foreach (DataRow drow in dTable.Rows)
            {
                if (hTable.Contains(drow[colName]))
                    duplicateList.Add(drow);
                else
                    hTable.Add(drow[colName], string.Empty);
            }
            foreach (DataRow dRow in duplicateList)
                dTable.Rows.Remove(dRow);
            return dTable;
        }

        /// <summary>
        /// Releases the context and parameters form only on explicit disposal, after the base
        /// class.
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
        /// One row per person; employment, pension and child are kept as the integers the procedure
        /// returns.
        /// </summary>
        public class Data
        {
            public string Fio { get; set; }
            public string Birthdate { get; set; }
            public string Sex { get; set; }
            public int Employee { get; set; }
            public int Pension { get; set; }
            public int Child { get; set; }
            public string Addr { get; set; }
        }
    }
}
