namespace IXDARIA.SysaVio.Domain.Addresses
{
    using AutoMapper;

    using Models;

    public class AddressesMapProfile : Profile
    {
        public AddressesMapProfile()
        {
            // FullName comes from the V_ADDRESS_ITEM_TEXTS view; the other members match by name.
            CreateMap<ADDRESS_ITEM, AddressItemView>()
                .ForMember(dest => dest.FullName, opt => opt.MapFrom(s => s.TextView.Fullname));
        }
    }
}
