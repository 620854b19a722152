/*
 * Configures AutoMapper to turn REGION_CHIEF rows into AdministrationOfficier. The post title
 * comes through the BOOK_OFICIAL_SPECIALITY navigation. Unlisted members rely on AutoMapper's
 * default name matching.
 */
using AutoMapper;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Reports;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public class PersonsMapProfile : Profile
    {
        public PersonsMapProfile()
        {
            CreateMap<REGION_CHIEF, AdministrationOfficier>()
                .ForMember(dest => dest.Post, opt => opt.MapFrom(s => s.BOOK_OFICIAL_SPECIALITY.TITLE))
                .ForMember(dest => dest.PostId, opt => opt.MapFrom(s => s.OFFICIAL_SPECIALITY_ID))
                .ForMember(dest => dest.BasedOn, opt => opt.MapFrom(s => s.BASED_ON));
        }
    }
}
