/*
 * Header fields shared by reports: issuing administration, contacts, tax codes, logo and report
 * dates. ReportRepository.CreateHeader fills the administration fields. ToCertificateHeader
 * converts the header into a CertificateHeader through the static AutoMapper instance, so the
 * ReportsMapProfile map must be registered before it is called.
 */
using System;
using AutoMapper;

namespace IXDARIA.SysaVio.Domain.Reports
{
    public class ReportHeader
    {
        public string Title { get; set; }

        public string SubTitle { get; set; }

        public string Administration { get; set; }

        /// <summary>
        /// Stays null when no organisation ID is configured.
        /// </summary>
        public byte[] Logo { get; set; }

        public DateTime Date { get; set; }

        public DateTime OnDate { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public string Address { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public string Inn { get; set; }

        public string Kpp { get; set; }

        public string Note { get; set; }

        public string AddressTitle { get; set; }

        /// <summary>
        /// Number is not a member of ReportHeader and is left unset.
        /// </summary>
        public CertificateHeader ToCertificateHeader() => Mapper.Map<CertificateHeader>(this);
    }
}
