/*
 * Selects between two card sizes; SizeA4 has value 0 and Size160x230 value 1.
 */
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.MP;
using IXDARIA.SysaVio.Domain;

namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    public enum WarCardSize
    {
        SizeA4,     //А4
        Size160x230
    }
}
