/*
 * Declares a callback that maps a string argument to an int result.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security;
using System.Data.SqlTypes;
using IXDARIA.Core;

namespace IXDARIA.Core.Database
{
    public delegate int GeneratorEvent(string s);
}
