using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.MP.IncludeBase
{
    /// <summary>
    /// Reads and writes MP_BOOK_INCLUDE_BASE on the connection and transaction set by the caller.
    /// </summary>
    public class tbaMP_BOOK_INCLUDE_BASE
    {
        private readonly FbDataAdapter _adapter = new FbDataAdapter();

        public tbaMP_BOOK_INCLUDE_BASE()
        {
            _adapter.SelectCommand = new FbCommand("SELECT ID, TITLE FROM MP_BOOK_INCLUDE_BASE ORDER BY TITLE");
            _adapter.InsertCommand = new FbCommand("INSERT INTO MP_BOOK_INCLUDE_BASE (ID, TITLE) VALUES (@ID, @TITLE)");
            _adapter.InsertCommand.Parameters.Add("@ID", FbDbType.Integer, 4, "ID");
            _adapter.InsertCommand.Parameters.Add("@TITLE", FbDbType.VarChar, 1000, "TITLE");
            _adapter.UpdateCommand = new FbCommand("UPDATE MP_BOOK_INCLUDE_BASE SET TITLE = @TITLE WHERE ID = @ID");
            _adapter.UpdateCommand.Parameters.Add("@TITLE", FbDbType.VarChar, 1000, "TITLE");
            _adapter.UpdateCommand.Parameters.Add("@ID", FbDbType.Integer, 4, "ID").SourceVersion = DataRowVersion.Original;
            _adapter.DeleteCommand = new FbCommand("DELETE FROM MP_BOOK_INCLUDE_BASE WHERE ID = @ID");
            _adapter.DeleteCommand.Parameters.Add("@ID", FbDbType.Integer, 4, "ID").SourceVersion = DataRowVersion.Original;
        }

        public FbConnection Connection
        {
            get { return _adapter.SelectCommand.Connection; }
            set
            {
                _adapter.SelectCommand.Connection = value;
                _adapter.InsertCommand.Connection = value;
                _adapter.UpdateCommand.Connection = value;
                _adapter.DeleteCommand.Connection = value;
            }
        }

        public FbTransaction Transaction
        {
            get { return _adapter.SelectCommand.Transaction; }
            set
            {
                _adapter.SelectCommand.Transaction = value;
                _adapter.InsertCommand.Transaction = value;
                _adapter.UpdateCommand.Transaction = value;
                _adapter.DeleteCommand.Transaction = value;
            }
        }

        public int Fill(DataTable table)
        {
            table.Clear();
            return _adapter.Fill(table);
        }

        public int Update(DataTable table)
        {
            return _adapter.Update(table);
        }
    }
}
