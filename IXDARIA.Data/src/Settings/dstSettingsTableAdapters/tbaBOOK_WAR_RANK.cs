/*
 * Loads the war-rank list into dstSettings.BOOK_WAR_RANK with one fixed Firebird SELECT sorted by
 * TITLE. The caller sets Connection, and Transaction if needed, on the select command before
 * calling Fill.
 */
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Data.Settings.dstSettingsTableAdapters
{
    /// <summary>
    /// Чтение справочника воинских званий
    /// </summary>
    internal class tbaBOOK_WAR_RANK : System.ComponentModel.Component
    {
        /// <summary>
        /// The command starts with no connection, so Fill cannot run until Connection is assigned.
        /// </summary>
        private readonly FbDataAdapter _adapter = new FbDataAdapter(new FbCommand("SELECT ID, TITLE FROM BOOK_WAR_RANK ORDER BY TITLE"));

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

        public virtual int Fill(dstSettings.BOOK_WAR_RANKDataTable dataTable)
        {
            // Clearing first makes Fill replace the rows rather than append to them; the return
            // value is the number of rows loaded.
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
