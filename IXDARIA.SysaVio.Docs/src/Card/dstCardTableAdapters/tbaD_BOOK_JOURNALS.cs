/*
 * Fills the card's journals table with a fixed select. The caller must set Connection and
 * Transaction, which go straight to the select command, before Fill.
 */
using System.ComponentModel;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Docs.Card.dstCardTableAdapters
{
    /// <summary>
    /// Reads the categories and journals book for the card's lists on the connection and
    /// transaction set by the caller.
    /// </summary>
    internal class tbaD_BOOK_JOURNALS : Component
    {
        private readonly FbDataAdapter _adapter = new FbDataAdapter();

        public tbaD_BOOK_JOURNALS()
        {
            _adapter.SelectCommand = new FbCommand("SELECT ID, PARENT_ID, TITLE, NUM_PREFIX, NUM_POSTFIX FROM D_BOOK_JOURNALS");
        }

        public FbConnection Connection
        {
            get { return _adapter.SelectCommand.Connection; }
            set { _adapter.SelectCommand.Connection = value; }
        }

        public FbTransaction Transaction
        {
            get { return _adapter.SelectCommand.Transaction; }
            set { _adapter.SelectCommand.Transaction = value; }
        }

        public int Fill(dstCard.D_BOOK_JOURNALSDataTable dataTable)
        {
            // Clearing first makes a second Fill replace the rows instead of merging them. Fill
            // returns the number of rows read.
            dataTable.Clear();
            return _adapter.Fill(dataTable);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the component also disposes its data adapter.
            if (disposing)
                _adapter.Dispose();
            base.Dispose(disposing);
        }
    }
}
