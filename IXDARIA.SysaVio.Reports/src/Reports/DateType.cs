/*
 * RegDate shares value 0 with Default, so the two compare equal.
 */
namespace IXDARIA.SysaVio.Reports
{
    public enum DateType
    {
        Default = 0,
        PrivatisationDate = 1,
        OwnerDeathDate = 2,
        RegDate = Default
    }
}
