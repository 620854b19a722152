/*
 * Defines an in-memory data set of three tables: vehicle data keyed by GID, the MP_GENERAL row
 * with its balance cost keyed by ID, and the BOOK_CARS list of ID and title pairs. The constructor
 * creates each table, exposes it through a get-only property and adds it to Tables, so the
 * property and a lookup in Tables reach the same instance. taCars and taGeneral select exactly the
 * column names declared for BOOK_CARS and MP_GENERAL.
 */
using System;
using System.Data;
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Transport
{
    /// <summary>
    /// A vehicle, its register record and the makes book, filled by the adapters in
    /// DataSetTableAdapters.
    /// </summary>
    public class DataSet : System.Data.DataSet
    {
        /// <summary>
        /// The properties are get-only, so they can be set only here; each table is assigned before
        /// it is added to Tables.
        /// </summary>
        public DataSet()
        {
            DataSetName = "DataSet";
            MP_TRANSPORT = new MP_TRANSPORTDataTable();
            MP_GENERAL = new MP_GENERALDataTable();
            BOOK_CARS = new BOOK_CARSDataTable();
            Tables.Add(MP_TRANSPORT);
            Tables.Add(MP_GENERAL);
            Tables.Add(BOOK_CARS);
        }

        public MP_TRANSPORTDataTable MP_TRANSPORT { get; }

        public MP_GENERALDataTable MP_GENERAL { get; }

        public BOOK_CARSDataTable BOOK_CARS { get; }

        public class MP_TRANSPORTDataTable : TypedTable<MP_TRANSPORTRow>
        {
            public MP_TRANSPORTDataTable()
                : base("MP_TRANSPORT")
            {
                Columns.Add("GID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                // BOOK_CARS_ID is a string, matching the string ID column of BOOK_CARS.
                Columns.Add("BOOK_CARS_ID", typeof(string));
                Columns.Add("ISSUE_YEAR", typeof(int));
                Columns.Add("MOTOR_NUMBER", typeof(string));
                Columns.Add("BODY_NUMBER", typeof(string));
                Columns.Add("CHASSIS_NUMBER", typeof(string));
                Columns.Add("STATE_NUMBER", typeof(string));
                Columns.Add("LOG_SERIES", typeof(string));
                Columns.Add("LOG_NUMBER", typeof(string));
                Columns.Add("CERTIFICATE", typeof(string));
                Columns.Add("REGISTRY_DATE", typeof(DateTime));
                Columns.Add("CONDITION_ID", typeof(int));
                // NOT_PROPERLY is a short; ObjectProperties.Create inserts 0 for it when a vehicle
                // is created.
                Columns.Add("NOT_PROPERLY", typeof(short));
                Columns.Add("FARM_ID", typeof(int));
            }
        }

        public class MP_TRANSPORTRow : DataRow
        {
            public MP_TRANSPORTRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        public class MP_GENERALDataTable : TypedTable<MP_GENERALRow>
        {
            public MP_GENERALDataTable()
                : base("MP_GENERAL")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("BALANCE_COST", typeof(decimal));
            }
        }

        public class MP_GENERALRow : DataRow
        {
            public MP_GENERALRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        public class BOOK_CARSDataTable : DataTable
        {
            public BOOK_CARSDataTable()
                : base("BOOK_CARS")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
