/*
 * Holds the in-memory tables used to renumber farm account numbers: the books, the farms being
 * renumbered and the address items. The constructor creates each table and adds it to Tables. Each
 * property returns that same instance, so Tables["PKNIGA_FARMS"] and the typed property refer to
 * one object. Each farm row holds its current ACCOUNT_NUMBER, BOOK_ID and BOOK_PAGE next to the
 * proposed NEW_* values. The farm adapter fills the current values and writes the NEW_* values
 * back.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.Service
{
    /// <summary>
    /// Набор данных перенумерации лицевых счетов
    /// </summary>
    public class dstPKnigaService : DataSet
    {
        public dstPKnigaService()
        {
            DataSetName = "dstPKnigaService";
            PKNIGA_BOOKS = new PKNIGA_BOOKSDataTable();
            PKNIGA_FARMS = new PKNIGA_FARMSDataTable();
            ADDRESS_ITEM = new ADDRESS_ITEMDataTable();
            Tables.Add(PKNIGA_BOOKS);
            Tables.Add(PKNIGA_FARMS);
            Tables.Add(ADDRESS_ITEM);
        }

        public PKNIGA_BOOKSDataTable PKNIGA_BOOKS { get; }

        public PKNIGA_FARMSDataTable PKNIGA_FARMS { get; }

        public ADDRESS_ITEMDataTable ADDRESS_ITEM { get; }

        public class PKNIGA_BOOKSDataTable : DataTable
        {
            public PKNIGA_BOOKSDataTable() : base("PKNIGA_BOOKS")
            {
                Columns.Add("ID", typeof(string));
            }
        }

        /// <summary>
        /// Column names must match the aliases in tbaPKNIGA_FARMS' select. The NEW_* columns arrive
        /// null and receive the proposed numbers. AC_NUM is the NUM that STRNUM_TO_INT returns for
        /// the current account number.
        /// </summary>
        public class PKNIGA_FARMSDataTable : DataTable
        {
            public PKNIGA_FARMSDataTable() : base("PKNIGA_FARMS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("ACCOUNT_NUMBER", typeof(string));
                Columns.Add("BOOK_ID", typeof(string));
                Columns.Add("BOOK_PAGE", typeof(int));
                Columns.Add("NEW_ACCOUNT_NUMBER", typeof(string));
                Columns.Add("NEW_BOOK_ID", typeof(string));
                Columns.Add("NEW_BOOK_PAGE", typeof(int));
                Columns.Add("ADDR_TEXT", typeof(string));
                Columns.Add("F_TEXT", typeof(string));
                Columns.Add("AC_NUM", typeof(int));
            }
        }

        public class ADDRESS_ITEMDataTable : DataTable
        {
            public ADDRESS_ITEMDataTable() : base("ADDRESS_ITEM")
            {
                Columns.Add("ADDRESS_ITEM_ID", typeof(int));
                Columns.Add("ADDRESS_ITEM_PARENT_ID", typeof(int));
                Columns.Add("ADDRESS_ITEM_NAME", typeof(string));
                Columns.Add("ADDRESS_ITEM_STREET_FLAG", typeof(int));
            }
        }
    }
}
