/*
 * Declares EditFlag, whose many alias names share the values of a few base members, and four
 * delegate types for handlers with no arguments or one string argument.
 */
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
        /// <summary>
        /// An alias has the same value as its base member, so EditFlag.Add == EditFlag.Create, and
        /// EditData treats the two the same way.
        /// </summary>
        Create=0,
        Edit=1,
        Delete=2,
        Add = Create, AddNew = Create, Append = Create, Insert = Create, New = Create, NEW = Create,
        NewRecord = Create, efAdd = Create, efNew = Create, emAdd = Create,
        EDIT = Edit, Editing = Edit, Modify = Edit, Update = Edit, efEdit = Edit,
        DELETE = Delete, Remove = Delete, efDelete = Delete,
        /// <summary>
        /// EditData tests only Create and Delete, so Read, Empty and DeleteBranch are handled there
        /// like Edit.
        /// </summary>
        Read = 3, Open = Read, View = Read, emRead = Read,
        Empty = 4,
        DeleteBranch = 5
    }

    public delegate void EmptyEventHandler();

    public delegate bool BoolEventHandler();

    public delegate void SendMessageHandler(string message);

    public delegate string MessageHandler(string message);
}
