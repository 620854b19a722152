/*
 * Declares the report data contract: builds a header from a title and a footer from administration
 * officers, and queries officers and PKnigaBook records.
 */
using LinqSpecs;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Reports
{
    public interface IReportRepository : IRepository
    {
        ReportHeader CreateHeader(string title);
        ReportFooter CreateFooter(IEnumerable<AdministrationOfficier> officiers);
        IQueryable<AdministrationOfficier> GetAdministrationOfficiers();
        IQueryable<PKnigaBook> GetPKnigaBooks();
    }
}
