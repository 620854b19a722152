/*
 * Holds what the farm card works with: the farm row, the list of books, the farm's residents and
 * the account history. The constructor creates the four tables and registers them in Tables, and
 * each property returns the same instance. Columns are added by name in the order the matching
 * adapters select them; PERSONS, for example, follows tbaPERSONS column by column. Only PERSONS is
 * strongly typed, with its own row class, so code can read row.ID instead of row["ID"].
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga
{
    /// <summary>
    /// Набор данных карточки хозяйства: хозяйство, книги, жители и история лицевых счетов
    /// </summary>
    public class dstMain : DataSet
    {
        public dstMain()
        {
            DataSetName = "dstMain";
            PKNIGA_FARMS = new PKNIGA_FARMSDataTable();
            PKNIGA_BOOKS = new PKNIGA_BOOKSDataTable();
            PERSONS = new PERSONSDataTable();
            PKNIGA_ACCOUNT_HISTORY = new PKNIGA_ACCOUNT_HISTORYDataTable();
            Tables.Add(PKNIGA_FARMS);
            Tables.Add(PKNIGA_BOOKS);
            Tables.Add(PERSONS);
            Tables.Add(PKNIGA_ACCOUNT_HISTORY);
        }

        public PKNIGA_FARMSDataTable PKNIGA_FARMS { get; }

        public PKNIGA_BOOKSDataTable PKNIGA_BOOKS { get; }

        public PERSONSDataTable PERSONS { get; }

        public PKNIGA_ACCOUNT_HISTORYDataTable PKNIGA_ACCOUNT_HISTORY { get; }

        /// <summary>
        /// One farm as read by dstMainTableAdapters.tbaPKNIGA_FARMS. Its ten columns match that
        /// adapter's select and its column list one for one.
        /// </summary>
        public class PKNIGA_FARMSDataTable : DataTable
        {
            public PKNIGA_FARMSDataTable() : base("PKNIGA_FARMS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("ACCOUNT_NUMBER", typeof(string));
                Columns.Add("BOOK_ID", typeof(string));
                Columns.Add("BOOK_PAGE", typeof(int));
                Columns.Add("BOOK_TYPE", typeof(int));
                Columns.Add("ADDRESS_ID", typeof(int));
                Columns.Add("CREATE_DATE", typeof(DateTime));
                Columns.Add("ELECTION_DISTRICT", typeof(string));
                Columns.Add("HOUSE_BOOK_DATE", typeof(DateTime));
                Columns.Add("HOUSE_BOOK_NUMBER", typeof(string));
            }
        }

        public class PKNIGA_BOOKSDataTable : DataTable
        {
            public PKNIGA_BOOKSDataTable() : base("PKNIGA_BOOKS")
            {
                Columns.Add("ID", typeof(string));
            }
        }

        /// <summary>
        /// TypedTableBase makes the table enumerable as PERSONSRow. Its parameterless constructor
        /// takes no name, so TableName is set here instead of being passed to the base.
        /// </summary>
        public class PERSONSDataTable : TypedTableBase<PERSONSRow>
        {
            public PERSONSDataTable()
            {
                TableName = "PERSONS";
                Columns.Add("ID", typeof(int));
                Columns.Add("SURNAME", typeof(string));
                Columns.Add("NAME", typeof(string));
                Columns.Add("PATRONYMIC", typeof(string));
                Columns.Add("RELATION_ID", typeof(int));
                // IS_DARK and OVER_FARM are not columns of persons: the adapter takes IS_DARK from
                // the IS_DARK procedure and returns OVER_FARM as an integer null.
                Columns.Add("IS_DARK", typeof(int));
                Columns.Add("OVER_FARM", typeof(int));
                Columns.Add("BIRTHDATE", typeof(DateTime));
                Columns.Add("BIRTHPLACE_ID", typeof(string));
                Columns.Add("SEX", typeof(int));
            }

            /// <summary>
            /// Both overrides are needed. Without them, new rows and rows loaded by Fill would be
            /// plain DataRow objects, and casting them to PERSONSRow would fail.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(PERSONSRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PERSONSRow(builder);
            }
        }

        public class PERSONSRow : DataRow
        {
            internal PERSONSRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Unboxing throws InvalidCastException when ID is DBNull, for example on a new row
            /// that has no id yet.
            /// </summary>
            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }
        }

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
