/*
 * Picks how a transaction ends; Commit is 0, so it is the default value.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security;
using System.Data.SqlTypes;
using IXDARIA.Core;

namespace IXDARIA.Core.Database
{
    public enum TransactionClosing
    {
        Commit,
        Rollback
    }
}
