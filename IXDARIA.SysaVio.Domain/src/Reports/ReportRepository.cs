/*
 * Builds report headers and footers and lists officials and property books for reports. The header
 * draws on SetAdministration settings and, when an organisation ID is set, on the organisation
 * logo. Lists are untracked queries projected by the AutoMapper profiles.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using AutoMapper.QueryableExtensions;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Core;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Reports
{
    public class ReportRepository : RepositoryBase, IReportRepository
    {
        private readonly SetAdministration _settings;

        public ReportRepository(SetAdministration settings, IDbSetContext context)
            : base(context)
        {
            _settings = settings;
        }

        public ReportHeader CreateHeader(string title)
        {
            var header = new ReportHeader
            {
                Administration = _settings.Title,
                Address = _settings.TypeAddress == "1" ? _settings.MunicAddress : _settings.Address,
                Email = _settings.EMail,
                Phone = _settings.Phone,
                Title = title,
                Inn = _settings.INN,
                Kpp = _settings.KPP,
            };

            if (!string.IsNullOrWhiteSpace(_settings.OrgID))
            {
                // int.Parse throws FormatException if OrgID holds non-numeric text. The logo
                // repository is created over this same context.
                header.Logo = Context.CreateRepository<IOrganizationRepository>().GetLogo(int.Parse(_settings.OrgID));
            }

            return header;
        }

        public ReportFooter CreateFooter(IEnumerable<AdministrationOfficier> officiers)
            => new ReportFooter
            {
                Officiers = officiers.ToArray()
            };

        public IQueryable<AdministrationOfficier> GetAdministrationOfficiers()
            => Context.Set<REGION_CHIEF>().AsNoTracking().ProjectTo<AdministrationOfficier>();

        public IQueryable<PKnigaBook> GetPKnigaBooks()
            => Context.Set<PKNIGA_BOOKS>().AsNoTracking().ProjectTo<PKnigaBook>();
    }
}
