using System.Data.SqlClient;
using System.Security;
using System.Windows.Forms;

namespace IXDARIA.Core
{
    /// <summary>
    /// Tells PlainBook.EditData whether to add, change or remove a row.
    /// </summary>
    public enum EditFlag
    {
        Create=0,
        Edit=1,
        Delete=2    
    }

    public delegate void EmptyEventHandler();

    public delegate bool BoolEventHandler();

    public delegate void SendMessageHandler(string message);

    public delegate string MessageHandler(string message);
}
