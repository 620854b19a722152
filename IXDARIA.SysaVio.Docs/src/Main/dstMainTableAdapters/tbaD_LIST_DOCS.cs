using System.ComponentModel;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Docs.Main.dstMainTableAdapters
{
    /// <summary>
    /// Reads the documents of one year from D_LIST_DOCS on the connection and transaction set by
    /// the caller.
    /// </summary>
    internal class tbaD_LIST_DOCS : Component
    {
        private readonly FbDataAdapter _adapter = new FbDataAdapter();

        public tbaD_LIST_DOCS()
        {
            _adapter.SelectCommand = new FbCommand("SELECT * FROM D_LIST_DOCS(@YEAR_NUM, 0, @USER_ID)");
            _adapter.SelectCommand.Parameters.Add("@YEAR_NUM", FbDbType.Integer);
            _adapter.SelectCommand.Parameters.Add("@USER_ID", FbDbType.Integer);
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

        /// <summary>
        /// uid 0 reads the documents of every author, any other value only that author's.
        /// </summary>
        public int Fill(dstMain.D_LIST_DOCSDataTable dataTable, int year, int uid)
        {
            _adapter.SelectCommand.Parameters[0].Value = year;
            _adapter.SelectCommand.Parameters[1].Value = uid;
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
