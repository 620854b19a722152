/*
 * Opens an editor for the MP_BOOK_INCLUDE_BASE table on the caller's Firebird database. Its table
 * adapter is bound to the shared connection and transaction and filled before the form is shown.
 * The transaction is committed once the form closes, whatever result it returns.
 */
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Database;
using System.Windows.Forms;

namespace IXDARIA.Books.MP.IncludeBase
{
    [Module("IXDARIA.References.BaseInclude")]
    public class BaseIncludeModule : Module
    {
        public BaseIncludeModule()
        {
            _Name = "IXDARIA.References.BaseInclude";
        }

        public override void InitModule(params object[] Parameters)
        {
        
        }

        public override void Run(params object[] Parameters)
        {
            Database = (FbDatabase)Parameters[0];
            fmBaseInclude frm = new fmBaseInclude(Database);
            frm.taIncBase.Connection = Database.Connection;
            frm.taIncBase.Transaction = Database.Transaction;
            // Filling must come after the connection and transaction are set, so that the read
            // runs in the shared transaction.
            frm.taIncBase.Fill(frm.dataSet.MP_BOOK_INCLUDE_BASE);

            frm.ShowDialog();
            Database.CommitRetaining();
        }
    }
}
