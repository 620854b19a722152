/*
 * Callback signature for clearing a filter, given the AbstractFilter concerned.
 */
using IXDARIA.SysaVio.MP.Filter;

namespace IXDARIA.SysaVio.MP.Filter
{
    public delegate void ClearFilter(AbstractFilter filter);
}
