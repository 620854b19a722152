/*
 * Declares an empty public class with no fields, methods or explicit constructors.
 */
namespace IXDARIA.SysaVio.MP
{
    public class MPAssembly
    {
    }
}
