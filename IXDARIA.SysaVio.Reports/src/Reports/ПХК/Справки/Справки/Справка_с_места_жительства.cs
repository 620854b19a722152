/*
 * Produces a residence certificate for a person in a household. Run reads the person and household
 * ids and configures the shared fmFamilyList with titles, a fixed date, a note and no preset date,
 * passing CreateReport as the callback. CreateReport asks the database function TEXTFORREFERENCE30
 * for the certificate text on the picked date, stores that single value in the TableTo table,
 * fills the responsible, header and base tables from the family list and shows the report as PDF.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.Core.Database;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [ReportAttribute("ПХК.Справки.Справки.Справка с места жительства","Справка с места жительства")]
    public class Справка_с_места_жительства : Report
    {
        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;
        private readonly IDbContext _context;
        private readonly IPersonsRepository _personsRepository;
        protected readonly FbDatabase _database;

        public Справка_с_места_жительства(fmFamilyList familyList, IDbContext context)
        {
            _familyList = familyList;
            _context = context;
            // The persons repository is created once from the context when the report is
            // constructed.
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            var titleText = @"с места жительства на";
            _familyList
                .EnableHeaderSwitch()
                .UseTitle($"Справка {titleText}", $"Выписка из похозяйственной книги {titleText}", TypeTitle.Reference)
                .DisableOnDate()
                .EnableNote()
                .UseDate(null)
                .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            // The picker value is turned into text and parsed back, so it depends on the current
            // culture's date format.
            var date = DateTime.Parse(_familyList.dtpOnDate.Value.ToString());
            // Only the first row of the function's result is used, passed with the date as a short
            // date string.
            var result = Convert.ToString(Database.Query<string>(
                "select res from TEXTFORREFERENCE30(@pid, @fid, @onDate)",
                new { pid = _personId, fid = _farmId, onDate = date.ToShortDateString() }).FirstOrDefault());

            // TableTo gets exactly one row holding the whole certificate text.
            var dataRow = DataSet.Tables["TableTo"].NewRow();
            dataRow["LOL"] = result;
            DataSet.Tables["TableTo"].Rows.Add(dataRow);

            // Header data comes from the family list configured in Run, so this relies on Run
            // having executed first.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"],null,false);
            _familyList.CreateReportHeader(DataSet.Tables["Header"],this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);


            ShowReport(ReportExportFormat.Pdf, true);
        }
    }
}
