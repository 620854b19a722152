/*
 * Holds two kinds of table: seven parameter tables, one per filter tab, and eight lookup tables
 * that pair a key with a TITLE or NAME text. The constructor creates all fifteen and registers
 * them in Tables, and the get-only properties keep those same instances. A tab's values go in
 * through its Add...Row method, which writes them by column position. The lookup tables are filled
 * by column name from the SELECT of an FbTableAdapter such as taAppointment. That adapter's
 * ClearBeforeFill is on by default, so it empties a table before each fill.
 */
using System;
using System.Data;
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Filter
{
    /// <summary>
    /// One parameter row per filter tab (the arguments of the MP_LIST_* procedures) and the lookup
    /// lists of the filters, filled by the adapters in FiltersTableAdapters.
    /// </summary>
    public class Filters : System.Data.DataSet
    {
        public Filters()
        {
            DataSetName = "Filters";
            tpShared = new tpSharedDataTable();
            tpBuildings = new tpBuildingsDataTable();
            tpLands = new tpLandsDataTable();
            tpMovables = new tpMovablesDataTable();
            tpTransport = new tpTransportDataTable();
            tpInfrastructure = new tpInfrastructureDataTable();
            tpExcluded = new tpExcludedDataTable();
            MP_BOOK_OPERATION = new MP_BOOK_OPERATIONDataTable();
            MP_BOOK_BUILDINGS = new MP_BOOK_BUILDINGSDataTable();
            MP_BOOK_BUILD_APPOINTMENT = new MP_BOOK_BUILD_APPOINTMENTDataTable();
            BOOK_LANDS_CATEGORIES = new BOOK_LANDS_CATEGORIESDataTable();
            BOOK_LANDS_FUNCTIONS = new BOOK_LANDS_FUNCTIONSDataTable();
            MP_BOOK_CATEGORIES = new MP_BOOK_CATEGORIESDataTable();
            BOOK_CARS = new BOOK_CARSDataTable();
            MP_BOOK_OBJECTS = new MP_BOOK_OBJECTSDataTable();
            // Tables keeps this order, so tpShared is at index 0 and MP_BOOK_OBJECTS at 14.
            // Inserting a table earlier in this list shifts the index of every table after it.
            Tables.Add(tpShared);
            Tables.Add(tpBuildings);
            Tables.Add(tpLands);
            Tables.Add(tpMovables);
            Tables.Add(tpTransport);
            Tables.Add(tpInfrastructure);
            Tables.Add(tpExcluded);
            // No lookup table gets a primary key, so Fill appends rows instead of merging them.
            // Only the adapter's ClearBeforeFill stops a second fill from doubling each list.
            Tables.Add(MP_BOOK_OPERATION);
            Tables.Add(MP_BOOK_BUILDINGS);
            Tables.Add(MP_BOOK_BUILD_APPOINTMENT);
            Tables.Add(BOOK_LANDS_CATEGORIES);
            Tables.Add(BOOK_LANDS_FUNCTIONS);
            Tables.Add(MP_BOOK_CATEGORIES);
            Tables.Add(BOOK_CARS);
            Tables.Add(MP_BOOK_OBJECTS);
        }

        public tpSharedDataTable tpShared { get; }

        public tpBuildingsDataTable tpBuildings { get; }

        public tpLandsDataTable tpLands { get; }

        public tpMovablesDataTable tpMovables { get; }

        public tpTransportDataTable tpTransport { get; }

        public tpInfrastructureDataTable tpInfrastructure { get; }

        public tpExcludedDataTable tpExcluded { get; }

        public MP_BOOK_OPERATIONDataTable MP_BOOK_OPERATION { get; }

        public MP_BOOK_BUILDINGSDataTable MP_BOOK_BUILDINGS { get; }

        public MP_BOOK_BUILD_APPOINTMENTDataTable MP_BOOK_BUILD_APPOINTMENT { get; }

        public BOOK_LANDS_CATEGORIESDataTable BOOK_LANDS_CATEGORIES { get; }

        public BOOK_LANDS_FUNCTIONSDataTable BOOK_LANDS_FUNCTIONS { get; }

        public MP_BOOK_CATEGORIESDataTable MP_BOOK_CATEGORIES { get; }

        public BOOK_CARSDataTable BOOK_CARS { get; }

        public MP_BOOK_OBJECTSDataTable MP_BOOK_OBJECTS { get; }

        public class tpSharedDataTable : DataTable
        {
            public tpSharedDataTable()
                : base("tpShared")
            {
                // REGISTER_NUMBER leads every tp table, and SHOW_ELIMINATED appears in all seven
                // but at different positions. Code shared between tabs must therefore look columns
                // up by name, not by index.
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("OWNER_JUR", typeof(string));
                Columns.Add("OID", typeof(string));
                Columns.Add("VL", typeof(string));
                Columns.Add("VL_JUR", typeof(string));
                // Both are int columns, and AddtpSharedRow takes them as non-nullable int, so a
                // row added through it always holds a number here, never DBNull.
                Columns.Add("LOAD_CHILDS", typeof(int));
                Columns.Add("SHOW_ELIMINATED", typeof(int));
            }

            /// <summary>
            /// Rows.Add assigns the arguments to columns by position, so this parameter list must
            /// follow the constructor's column order. A column added above without a matching
            /// parameter in the same place would shift every later value one column over.
            /// </summary>
            public DataRow AddtpSharedRow(string REGISTER_NUMBER, string OWNER, string OWNER_JUR, string OID, string VL, string VL_JUR, int LOAD_CHILDS, int SHOW_ELIMINATED)
            {
                return Rows.Add(REGISTER_NUMBER, OWNER, OWNER_JUR, OID, VL, VL_JUR, LOAD_CHILDS, SHOW_ELIMINATED);
            }
        }

        public class tpBuildingsDataTable : DataTable
        {
            public tpBuildingsDataTable()
                : base("tpBuildings")
            {
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("OWNER_JUR", typeof(string));
                Columns.Add("OPERATION", typeof(string));
                Columns.Add("BUILDINGS_ID", typeof(string));
                Columns.Add("APPOINTMENT", typeof(string));
                // Both bounds are strings, so the table checks neither that they are numbers nor
                // that FROM is at most TO. For example, "100" and "50" are stored as given.
                Columns.Add("SQUARE_FROM", typeof(string));
                Columns.Add("SQUARE_TO", typeof(string));
                Columns.Add("ADDRESS_ITEM_ID", typeof(string));
                Columns.Add("OKATO", typeof(string));
                // Three of the fifteen columns are int: FIRST_LEVEL, NOTSHOW_HP and
                // SHOW_ELIMINATED. The rest are strings, so values such as BUILDINGS_ID and
                // ADDRESS_ITEM_ID are passed as text.
                Columns.Add("FIRST_LEVEL", typeof(int));
                Columns.Add("VL", typeof(string));
                Columns.Add("VL_JUR", typeof(string));
                Columns.Add("NOTSHOW_HP", typeof(int));
                Columns.Add("SHOW_ELIMINATED", typeof(int));
            }

            /// <summary>
            /// The fifteen parameters fill the fifteen columns in turn. Counting from 1,
            /// APPOINTMENT lands in column 6 and OKATO in column 10.
            /// </summary>
            public DataRow AddtpBuildingsRow(string REGISTER_NUMBER, string OWNER, string OWNER_JUR, string OPERATION, string BUILDINGS_ID, string APPOINTMENT, string SQUARE_FROM, string SQUARE_TO, string ADDRESS_ITEM_ID, string OKATO, int FIRST_LEVEL, string VL, string VL_JUR, int NOTSHOW_HP, int SHOW_ELIMINATED)
            {
                return Rows.Add(REGISTER_NUMBER, OWNER, OWNER_JUR, OPERATION, BUILDINGS_ID, APPOINTMENT, SQUARE_FROM, SQUARE_TO, ADDRESS_ITEM_ID, OKATO, FIRST_LEVEL, VL, VL_JUR, NOTSHOW_HP, SHOW_ELIMINATED);
            }
        }

        public class tpLandsDataTable : DataTable
        {
            public tpLandsDataTable()
                : base("tpLands")
            {
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("OWNER_JUR", typeof(string));
                Columns.Add("OPERATION", typeof(string));
                Columns.Add("CADASTRAL_NUMBER", typeof(string));
                Columns.Add("CATEGORY_ID", typeof(string));
                Columns.Add("FUNCTIONS_ID", typeof(string));
                Columns.Add("SQUARE_FROM", typeof(string));
                Columns.Add("SQUARE_TO", typeof(string));
                Columns.Add("ADDRESS_ITEM_ID", typeof(string));
                Columns.Add("VL", typeof(string));
                Columns.Add("VL_JUR", typeof(string));
                Columns.Add("OKATO", typeof(string));
                Columns.Add("SHOW_ELIMINATED", typeof(int));
                // Here SHOW_ELIMINATED comes before FIRST_LEVEL, the reverse of tpBuildings.
                // Copying arguments by position between the two Add methods would swap those
                // values.
                Columns.Add("FIRST_LEVEL", typeof(int));
                Columns.Add("HOSPOS_HIDE", typeof(int));
            }

            /// <summary>
            /// The method takes sixteen values, and the last three, SHOW_ELIMINATED, FIRST_LEVEL
            /// and HOSPOS_HIDE, are ints going to columns 14, 15 and 16.
            /// </summary>
            public DataRow AddtpLandsRow(string REGISTER_NUMBER, string OWNER, string OWNER_JUR, string OPERATION, string CADASTRAL_NUMBER, string CATEGORY_ID, string FUNCTIONS_ID, string SQUARE_FROM, string SQUARE_TO, string ADDRESS_ITEM_ID, string VL, string VL_JUR, string OKATO, int SHOW_ELIMINATED, int FIRST_LEVEL, int HOSPOS_HIDE)
            {
                return Rows.Add(REGISTER_NUMBER, OWNER, OWNER_JUR, OPERATION, CADASTRAL_NUMBER, CATEGORY_ID, FUNCTIONS_ID, SQUARE_FROM, SQUARE_TO, ADDRESS_ITEM_ID, VL, VL_JUR, OKATO, SHOW_ELIMINATED, FIRST_LEVEL, HOSPOS_HIDE);
            }
        }

        public class tpMovablesDataTable : DataTable
        {
            public tpMovablesDataTable()
                : base("tpMovables")
            {
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("OWNER_JUR", typeof(string));
                Columns.Add("OPERATION", typeof(string));
                Columns.Add("VL", typeof(string));
                Columns.Add("VL_JUR", typeof(string));
                Columns.Add("CATEGORIES_ID", typeof(string));
                Columns.Add("NAME", typeof(string));
                Columns.Add("SHOW_ELIMINATED", typeof(int));
            }

            /// <summary>
            /// The method takes nine values by position, with SHOW_ELIMINATED, the only int, last.
            /// AddtpTransportRow has the same shape, with MARK_ID and STATE_NUMBER in place of
            /// CATEGORIES_ID and NAME.
            /// </summary>
            public DataRow AddtpMovablesRow(string REGISTER_NUMBER, string OWNER, string OWNER_JUR, string OPERATION, string VL, string VL_JUR, string CATEGORIES_ID, string NAME, int SHOW_ELIMINATED)
            {
                return Rows.Add(REGISTER_NUMBER, OWNER, OWNER_JUR, OPERATION, VL, VL_JUR, CATEGORIES_ID, NAME, SHOW_ELIMINATED);
            }
        }

        public class tpTransportDataTable : DataTable
        {
            public tpTransportDataTable()
                : base("tpTransport")
            {
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("OWNER_JUR", typeof(string));
                Columns.Add("OPERATION", typeof(string));
                Columns.Add("VL", typeof(string));
                Columns.Add("VL_JUR", typeof(string));
                Columns.Add("MARK_ID", typeof(string));
                Columns.Add("STATE_NUMBER", typeof(string));
                Columns.Add("SHOW_ELIMINATED", typeof(int));
            }

            /// <summary>
            /// The method returns a plain DataRow because tpTransport is an untyped DataTable.
            /// Unlike tpInfrastructure, it has no row class, so its columns are read by name.
            /// </summary>
            public DataRow AddtpTransportRow(string REGISTER_NUMBER, string OWNER, string OWNER_JUR, string OPERATION, string VL, string VL_JUR, string MARK_ID, string STATE_NUMBER, int SHOW_ELIMINATED)
            {
                return Rows.Add(REGISTER_NUMBER, OWNER, OWNER_JUR, OPERATION, VL, VL_JUR, MARK_ID, STATE_NUMBER, SHOW_ELIMINATED);
            }
        }

        /// <summary>
        /// Deriving from TypedTable makes NewRow and Rows.Add build tpInfrastructureRow instances.
        /// That is what lets AddtpInfrastructureRow cast its result and lets callers use
        /// SetTYPE_IDNull.
        /// </summary>
        public class tpInfrastructureDataTable : TypedTable<tpInfrastructureRow>
        {
            public tpInfrastructureDataTable()
                : base("tpInfrastructure")
            {
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("OWNER_JUR", typeof(string));
                Columns.Add("OPERATION", typeof(string));
                Columns.Add("ADDRESS_ITEM_ID", typeof(string));
                Columns.Add("OKATO", typeof(string));
                Columns.Add("VL", typeof(string));
                Columns.Add("VL_JUR", typeof(string));
                // TYPE_ID is an int here but a string in tpExcluded, so a value moved between the
                // two tables needs converting.
                Columns.Add("TYPE_ID", typeof(int));
                Columns.Add("SHOW_ELIMINATED", typeof(int));
                Columns.Add("FIRST_LEVEL", typeof(int));
            }

            /// <summary>
            /// TYPE_ID is a non-nullable int parameter, so a row added here always has a value in
            /// that column. To leave it empty, a caller clears it afterwards with SetTYPE_IDNull on
            /// the returned row.
            /// </summary>
            public tpInfrastructureRow AddtpInfrastructureRow(string REGISTER_NUMBER, string OWNER, string OWNER_JUR, string OPERATION, string ADDRESS_ITEM_ID, string OKATO, string VL, string VL_JUR, int TYPE_ID, int SHOW_ELIMINATED, int FIRST_LEVEL)
            {
                return (tpInfrastructureRow)Rows.Add(REGISTER_NUMBER, OWNER, OWNER_JUR, OPERATION, ADDRESS_ITEM_ID, OKATO, VL, VL_JUR, TYPE_ID, SHOW_ELIMINATED, FIRST_LEVEL);
            }
        }

        public class tpInfrastructureRow : DataRow
        {
            public tpInfrastructureRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public void SetTYPE_IDNull()
            {
                // The AddtpInfrastructureRow parameter cannot pass null, so this class empties
                // TYPE_ID by writing DBNull.Value. Readers must test for DBNull before casting the
                // column to int.
                this["TYPE_ID"] = DBNull.Value;
            }
        }

        public class tpExcludedDataTable : DataTable
        {
            public tpExcludedDataTable()
                : base("tpExcluded")
            {
                Columns.Add("REGISTER_NUMBER", typeof(string));
                // TYPE_ID, DATE_FROM and DATE_TO are all strings, so the table does no date
                // parsing and no range check.
                Columns.Add("TYPE_ID", typeof(string));
                Columns.Add("DATE_FROM", typeof(string));
                Columns.Add("DATE_TO", typeof(string));
                Columns.Add("SHOW_ELIMINATED", typeof(int));
            }

            /// <summary>
            /// The method takes five values by position. This tab has no owner or OPERATION
            /// columns, only REGISTER_NUMBER, TYPE_ID, the two DATE_ bounds and SHOW_ELIMINATED.
            /// </summary>
            public DataRow AddtpExcludedRow(string REGISTER_NUMBER, string TYPE_ID, string DATE_FROM, string DATE_TO, int SHOW_ELIMINATED)
            {
                return Rows.Add(REGISTER_NUMBER, TYPE_ID, DATE_FROM, DATE_TO, SHOW_ELIMINATED);
            }
        }

        public class MP_BOOK_OPERATIONDataTable : DataTable
        {
            public MP_BOOK_OPERATIONDataTable()
                : base("MP_BOOK_OPERATION")
            {
                // Lookup tables have no Add method. Their rows arrive through an adapter's Fill,
                // which matches the SELECT columns to these by name.
                Columns.Add("ID", typeof(int));
                Columns.Add("NAME", typeof(string));
            }
        }

        public class MP_BOOK_BUILDINGSDataTable : DataTable
        {
            public MP_BOOK_BUILDINGSDataTable()
                : base("MP_BOOK_BUILDINGS")
            {
                // ID is an int here, in MP_BOOK_OPERATION, in MP_BOOK_BUILD_APPOINTMENT and in
                // MP_BOOK_OBJECTS, but a string in the other lookups. Keys from the two groups,
                // such as 5 and "5", are not equal without conversion.
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class MP_BOOK_BUILD_APPOINTMENTDataTable : DataTable
        {
            public MP_BOOK_BUILD_APPOINTMENTDataTable()
                : base("MP_BOOK_BUILD_APPOINTMENT")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_LANDS_CATEGORIESDataTable : DataTable
        {
            public BOOK_LANDS_CATEGORIESDataTable()
                : base("BOOK_LANDS_CATEGORIES")
            {
                // taCategories fills this table ordered by ID. Because ID is a string column here,
                // a DataView sort on it would put "10" before "9", whatever order the query
                // returned.
                Columns.Add("ID", typeof(string));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_LANDS_FUNCTIONSDataTable : DataTable
        {
            public BOOK_LANDS_FUNCTIONSDataTable()
                : base("BOOK_LANDS_FUNCTIONS")
            {
                // The key here is named ID_CODE, not ID. A select must return its key under this
                // name, or Fill adds a separate column and leaves ID_CODE empty.
                Columns.Add("ID_CODE", typeof(string));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class MP_BOOK_CATEGORIESDataTable : DataTable
        {
            public MP_BOOK_CATEGORIESDataTable()
                : base("MP_BOOK_CATEGORIES")
            {
                // taCat fills this table, and its SELECT of ID and NAME matches these names. NAME,
                // not TITLE, is the text column here, as in MP_BOOK_OPERATION and MP_BOOK_OBJECTS.
                Columns.Add("ID", typeof(string));
                Columns.Add("NAME", typeof(string));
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

        public class MP_BOOK_OBJECTSDataTable : DataTable
        {
            public MP_BOOK_OBJECTSDataTable()
                : base("MP_BOOK_OBJECTS")
            {
                // This is the last table added, at Tables index 14, with the same int ID and NAME
                // columns as MP_BOOK_OPERATION.
                Columns.Add("ID", typeof(int));
                Columns.Add("NAME", typeof(string));
            }
        }
    }
}
