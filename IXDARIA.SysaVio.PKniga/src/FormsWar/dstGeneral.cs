/*
 * Defines a typed DataSet holding two lookup tables, each with an int ID and a string TITLE
 * column. The constructor creates both tables and registers them in Tables, so the get-only
 * properties and the Tables collection refer to the same instances.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Набор общих справочников воинского учёта
    /// </summary>
    public class dstGeneral : DataSet
    {
        public dstGeneral()
        {
            DataSetName = "dstGeneral";
            VW_BOOK_WAR_VKRS = new VW_BOOK_WAR_VKRSDataTable();
            BOOK_WAR_VALIDITY = new BOOK_WAR_VALIDITYDataTable();
            Tables.Add(VW_BOOK_WAR_VKRS);
            Tables.Add(BOOK_WAR_VALIDITY);
        }

        public VW_BOOK_WAR_VKRSDataTable VW_BOOK_WAR_VKRS { get; }

        public BOOK_WAR_VALIDITYDataTable BOOK_WAR_VALIDITY { get; }

        public class VW_BOOK_WAR_VKRSDataTable : DataTable
        {
            public VW_BOOK_WAR_VKRSDataTable() : base("VW_BOOK_WAR_VKRS")
            {
                // No primary key or constraint is set, so duplicate or null IDs are accepted.
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_WAR_VALIDITYDataTable : DataTable
        {
            public BOOK_WAR_VALIDITYDataTable() : base("BOOK_WAR_VALIDITY")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
