/*
 * Declares an empty public class whose parameterless constructor does nothing and holds no state.
 */
namespace IXDARIA.SysaVio.Frontend
{
    public class FrontendAssembly
    {
        public FrontendAssembly()
        {
        }
    }
}
