/*
 * Registers an AutoMapper map from PERSON to FamilyMember that copies ID and FULLNAME and fills
 * both HeadRelation and FamilyRelation from the title of BOOK_RELATIONSHIP_TO_FIRST.
 */
using AutoMapper;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    public class PersonProjectionProfile : Profile
    {
        public PersonProjectionProfile()
        {
            CreateMap<PERSON, FamilyMember>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(s => s.ID))
                .ForMember(dest => dest.Fullname, opt => opt.MapFrom(s => s.FULLNAME))
                .ForMember(dest => dest.HeadRelation, opt => opt.MapFrom(s => s.BOOK_RELATIONSHIP_TO_FIRST.TITLE))
                .ForMember(dest => dest.FamilyRelation, opt => opt.MapFrom(s => s.BOOK_RELATIONSHIP_TO_FIRST.TITLE));
        }
    }
}
