/*
 * AutoMapper profile whose empty constructor registers no type maps.
 */
namespace IXDARIA.SysaVio.Domain.Farms
{
    using AutoMapper;

    public class FarmsMapProfile : Profile
    {
        public FarmsMapProfile()
        {
        }
    }
}
