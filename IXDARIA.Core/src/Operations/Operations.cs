using System.Data.SqlClient;
using System.Windows.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Forms;

namespace IXDARIA.Core.Operations
{
    /// <summary>
    /// Режим открытия окна
    /// </summary>
    public enum OperationMode
    {
        /// <summary>
        /// Create is 0, Edit is 1 and Delete is 2, the same values as in EditFlag.
        /// </summary>
        Create,
        Edit,
        Delete
    }

    /// <summary>
    /// Процедура вызова окна документа в операции
    /// </summary>
    public delegate void CallDocumentDelegate(int oid, int gid, int did);

    /// <summary>
    /// Процедура вызова окна операции
    /// </summary>
    public delegate void CallOperationDelegate(int oid, int gid);
}
