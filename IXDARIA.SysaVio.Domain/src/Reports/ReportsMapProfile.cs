/*
 * Registers the report maps: officials from REGION_CHIEF, book list rows from PKNIGA_BOOKS, and
 * the header and footer conversions to their certificate forms. ReportRepository projection
 * queries and the ToCertificate methods depend on these maps being loaded into the static Mapper.
 * The REGION_CHIEF map uses the same member rules as PersonsMapProfile.
 */
using AutoMapper;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Reports
{
    public class ReportsMapProfile : Profile
    {
        public ReportsMapProfile()
        {
            CreateMap<REGION_CHIEF, AdministrationOfficier>()
                .ForMember(dest => dest.Post, opt => opt.MapFrom(s => s.BOOK_OFICIAL_SPECIALITY.TITLE))
                .ForMember(dest => dest.PostId, opt => opt.MapFrom(s => s.OFFICIAL_SPECIALITY_ID))
                .ForMember(dest => dest.BasedOn, opt => opt.MapFrom(s => s.BASED_ON));

            // Maps the upper-case columns explicitly, and Checked stays false.
            CreateMap<PKNIGA_BOOKS, PKnigaBook>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(s => s.ID))
                .ForMember(dest => dest.CreateDate, opt => opt.MapFrom(s => s.CREATE_DATE))
                .ForMember(dest => dest.ToDate, opt => opt.MapFrom(s => s.TO_DATE))
                .ForMember(dest => dest.Comment, opt => opt.MapFrom(s => s.COMMENT));

            // Only members with matching names are copied, so the extra certificate fields stay at
            // their defaults.
            CreateMap<ReportHeader, CertificateHeader>();
            CreateMap<ReportFooter, CertificateFooter>();
        }
    }
}
