/*
 * Reads the staff lookup into BOOK_WAR_STAFFDataTable with a fixed query. The caller sets
 * Connection, and Transaction if needed, on the select command before calling Fill.
 */
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Frontend.War.dstWarFrontendTableAdapters
{
    /// <summary>
    /// Чтение справочника составов
    /// </summary>
    internal class BOOK_WAR_STAFFTableAdapter : System.ComponentModel.Component
    {
        private readonly FbDataAdapter _adapter = new FbDataAdapter(new FbCommand("SELECT ID, TITLE FROM BOOK_WAR_STAFF ORDER BY ID"));

        internal FbConnection Connection
        {
            get { return _adapter.SelectCommand.Connection; }
            set { _adapter.SelectCommand.Connection = value; }
        }

        internal FbTransaction Transaction
        {
            get { return _adapter.SelectCommand.Transaction; }
            set { _adapter.SelectCommand.Transaction = value; }
        }

        public virtual int Fill(dstWarFrontend.BOOK_WAR_STAFFDataTable dataTable)
        {
            // Clearing first makes Fill replace the rows; the table has no primary key, so it
            // would otherwise collect duplicates on each call. The return value is the number of
            // rows read.
            dataTable.Clear();
            return _adapter.Fill(dataTable);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _adapter.Dispose();
            base.Dispose(disposing);
        }
    }
}
