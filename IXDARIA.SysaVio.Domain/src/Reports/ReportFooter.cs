/*
 * Footer listing the officials whose names appear on a report.
 */
using System.Collections.Generic;
using AutoMapper;

namespace IXDARIA.SysaVio.Domain.Reports
{
    public class ReportFooter
    {
        public IReadOnlyCollection<AdministrationOfficier> Officiers { get; set; }

        /// <summary>
        /// Needs the ReportFooter to CertificateFooter map registered in the static Mapper.
        /// </summary>
        public CertificateFooter ToCertificateFooter() => Mapper.Map<CertificateFooter>(this);
    }
}
