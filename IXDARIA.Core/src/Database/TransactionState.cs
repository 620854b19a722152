/*
 * Tracks whether a transaction is Active or Closed; Active is the zero default.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security;
using System.Data.SqlTypes;
using IXDARIA.Core;

namespace IXDARIA.Core.Database
{
    public enum TransactionState
    {
        Active,
        Closed
    }
}
