/*
 * Holds one farm's account history in a single table whose columns mirror PKNIGA_ACCOUNT_HISTORY;
 * each row keeps an earlier account number, book and page with its archive date. fmFarmHistory
 * fills this table through its adapter, binds it to a grid and writes edits back.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga
{
    /// <summary>
    /// Набор данных истории лицевых счетов хозяйства
    /// </summary>
    public class dstArchive : DataSet
    {
        public dstArchive()
        {
            DataSetName = "dstArchive";
            PKNIGA_ACCOUNT_HISTORY = new PKNIGA_ACCOUNT_HISTORYDataTable();
            Tables.Add(PKNIGA_ACCOUNT_HISTORY);
        }

        public PKNIGA_ACCOUNT_HISTORYDataTable PKNIGA_ACCOUNT_HISTORY { get; }

        public class PKNIGA_ACCOUNT_HISTORYDataTable : DataTable
        {
            public PKNIGA_ACCOUNT_HISTORYDataTable() : base("PKNIGA_ACCOUNT_HISTORY")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("FARM_ID", typeof(int));
                Columns.Add("ACCOUNT", typeof(string));
                Columns.Add("PAGE", typeof(int));
                Columns.Add("BOOK", typeof(string));
                Columns.Add("ADD_DATE", typeof(DateTime));
            }
        }
    }
}
