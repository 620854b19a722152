using System;
using System.Data;

namespace IXDARIA.Books.DataSets
{
    /// <summary>
    /// Typed data set of the registration journal and the organisations list, filled by the
    /// adapters in dstPKnigaBooksTableAdapters.
    /// </summary>
    public class dstPKnigaBooks : DataSet
    {
        /// <summary>
        /// Both tables are created and added here, so a new instance never lacks either of them.
        /// </summary>
        public dstPKnigaBooks()
        {
            DataSetName = "dstPKnigaBooks";
            REGISTRATION_JOURNAL = new REGISTRATION_JOURNALDataTable();
            ORGS_LIST = new ORGS_LISTDataTable();
            // The adapters find a table by the name passed to its base constructor. ORGS_LIST must
            // keep the name "ORGS_LIST" for tbaORGS_LIST to fill and update it.
            Tables.Add(REGISTRATION_JOURNAL);
            Tables.Add(ORGS_LIST);
        }

        public REGISTRATION_JOURNALDataTable REGISTRATION_JOURNAL { get; }

        public ORGS_LISTDataTable ORGS_LIST { get; }

        public class REGISTRATION_JOURNALDataTable : DataTable
        {
            public REGISTRATION_JOURNALDataTable()
                : base("REGISTRATION_JOURNAL")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("ENQUIRY_NUMBER", typeof(string));
                Columns.Add("DELIVERY_DATE", typeof(DateTime));
                Columns.Add("ACCOUNT_NUMBER", typeof(string));
                Columns.Add("BOOK_NUMBER", typeof(string));
                Columns.Add("PAGE_NUMBER", typeof(int));
                Columns.Add("DELIVERY_TO", typeof(string));
                Columns.Add("ADDRESS", typeof(string));
                Columns.Add("NAME", typeof(string));
                Columns.Add("HEADER", typeof(string));
                Columns.Add("REF_COUNT", typeof(int));
                Columns.Add("DELIVERY_YEAR", typeof(int));
                Columns.Add("SORT_ENQUIRY_NUMBER", typeof(int));
                Columns.Add("CONTENT", typeof(byte[]));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("ICON", typeof(object));
                Columns.Add("FARM_ID", typeof(int));
                // Setting the key makes ID unique and non-null, so adding a second row with an ID
                // already present throws.
                PrimaryKey = new DataColumn[] { Columns["ID"] };
            }
        }

        public class ORGS_LISTDataTable : DataTable
        {
            public ORGS_LISTDataTable()
                : base("ORGS_LIST")
            {
                Columns.Add("ORG_ID", typeof(int));
                Columns.Add("OKPO", typeof(int));
                Columns.Add("ORG_NAME", typeof(string));
                Columns.Add("ORG_FULL_NAME", typeof(string));
                Columns.Add("OKATO_F", typeof(string));
                Columns.Add("OKVED", typeof(string));
                Columns.Add("OKFS", typeof(int));
                Columns.Add("INN", typeof(string));
                Columns.Add("KPP", typeof(string));
                Columns.Add("FACT_ADDR", typeof(int));
                Columns.Add("JUR_ADDR", typeof(int));
                Columns.Add("PHONE", typeof(string));
                Columns.Add("CREATE_DATE", typeof(DateTime));
                Columns.Add("CLOSE_DATE", typeof(DateTime));
                Columns.Add("OGRN", typeof(string));
                // With this key, a Fill run with ClearBeforeFill off refreshes a row whose ORG_ID
                // is already present rather than adding a second copy.
                PrimaryKey = new DataColumn[] { Columns["ORG_ID"] };
            }
        }
    }
}
