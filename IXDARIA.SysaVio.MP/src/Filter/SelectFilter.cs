/*
 * Callback signature for selecting a filter value, given the filter, an object id and an isJur
 * integer.
 */
using IXDARIA.SysaVio.MP.Filter;

namespace IXDARIA.SysaVio.MP.Filter
{
    public delegate void SelectFilter(AbstractFilter filter, object id, int isJur);
}
