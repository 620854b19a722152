/*
 * Declares a callback taking Current and Total as doubles; for example, 25 and 200 give 12.5
 * percent.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security;
using System.Data.SqlTypes;
using IXDARIA.Core;

namespace IXDARIA.Core.Database.BaseFusion
{
    public delegate void DoPercentDelegate(double Current, double Total);
}
