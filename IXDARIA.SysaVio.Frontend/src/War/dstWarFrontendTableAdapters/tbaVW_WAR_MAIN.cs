/*
 * Reads the military-registration list into VW_WAR_MAINDataTable with a fixed query. Connection
 * and Transaction are passed straight to the select command and must be set before Fill.
 */
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Frontend.War.dstWarFrontendTableAdapters
{
    /// <summary>
    /// Чтение списка состоящих на воинском учете
    /// </summary>
    internal class tbaVW_WAR_MAIN : System.ComponentModel.Component
    {
        /// <summary>
        /// Columns are selected in the order of VW_WAR_MAINDataTable, and rows are sorted by full
        /// name.
        /// </summary>
        private readonly FbDataAdapter _adapter = new FbDataAdapter(new FbCommand("SELECT PERSON_ID, FULLNAME, BIRTHDATE, SEX, RANK, COMMAND, REG_DATE, REG_DATE_FROM, FALL_DATE, REG_FALL_DATE, TEMP_DATE, DATE_TO, OKATO, AID, SHOW_WHEN_EXCLUDED, MILITARY_ID, MILITARY_ID_CHECKBOX, STUFF_ID, MILITARY_TICKET_CAT FROM VW_WAR_MAIN ORDER BY FULLNAME"));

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

        public virtual int Fill(dstWarFrontend.VW_WAR_MAINDataTable dataTable)
        {
            // Existing rows are dropped first so a reload replaces the list; Fill returns the
            // number of rows read.
            dataTable.Clear();
            return _adapter.Fill(dataTable);
        }

        protected override void Dispose(bool disposing)
        {
            // The owned adapter is disposed only on explicit disposal.
            if (disposing)
                _adapter.Dispose();
            base.Dispose(disposing);
        }
    }
}
