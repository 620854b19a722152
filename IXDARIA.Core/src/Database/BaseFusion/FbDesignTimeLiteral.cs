/*
 * Declares a callback that receives one string naming an operation and returns nothing.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security;
using System.Data.SqlTypes;
using IXDARIA.Core;

namespace IXDARIA.Core.Database.BaseFusion
{
    public delegate void DoOperationDelegate(string Operation);
}
