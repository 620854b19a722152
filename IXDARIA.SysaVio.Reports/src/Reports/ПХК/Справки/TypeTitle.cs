/*
 * Chooses between two title kinds: Reference, value 0, and Statement, value 1.
 */
using System.Windows.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports.Controls;
using IXDARIA.SysaVio.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    public enum TypeTitle
    {
        Reference,
        Statement
    }
}
