/*
 * Defines a building card's DataSet in code with three tables: the building, its
 * improvement-category rows, and the housing-category book. The category and book tables get typed
 * row classes with property accessors, while the building table is a plain DataTable read by
 * column name. No keys or relations are declared. Category rows are tied to the building only
 * through the GID value that the filling code supplies.
 */
using System;
using System.Data;
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    /// <summary>
    /// A building, its improvement category and the categories book, filled by the adapters in
    /// DataSetTableAdapters.
    /// </summary>
    public class DataSet : System.Data.DataSet
    {
        public DataSet()
        {
            DataSetName = "DataSet";
            MP_BUILDINGS = new MP_BUILDINGSDataTable();
            MP_BUILD_CATEGORY = new MP_BUILD_CATEGORYDataTable();
            BOOK_HOUSING_CATEGORY = new BOOK_HOUSING_CATEGORYDataTable();
            Tables.Add(MP_BUILDINGS);
            Tables.Add(MP_BUILD_CATEGORY);
            Tables.Add(BOOK_HOUSING_CATEGORY);
        }

        public MP_BUILDINGSDataTable MP_BUILDINGS { get; }

        public MP_BUILD_CATEGORYDataTable MP_BUILD_CATEGORY { get; }

        public BOOK_HOUSING_CATEGORYDataTable BOOK_HOUSING_CATEGORY { get; }

        /// <summary>
        /// Plain table with no typed rows: values are read as this["NAME"] with casts to each
        /// column's exact type.
        /// </summary>
        public class MP_BUILDINGSDataTable : DataTable
        {
            public MP_BUILDINGSDataTable()
                : base("MP_BUILDINGS")
            {
                Columns.Add("GID", typeof(int));
                Columns.Add("BUILDINGS_ID", typeof(int));
                Columns.Add("NAME", typeof(string));
                Columns.Add("ADDRESS_ID", typeof(int));
                Columns.Add("SQUARE", typeof(decimal));
                Columns.Add("LIVING_SQUARE", typeof(decimal));
                Columns.Add("EXPLOITATION_YEAR", typeof(int));
                Columns.Add("FLOOR_COUNT", typeof(int));
                Columns.Add("ROOM_COUNT", typeof(int));
                // NONLIVING and BLOCKED_BUILDING are Int16, so reading them needs a (short) cast;
                // an (int) or (bool) unboxing cast throws.
                Columns.Add("NONLIVING", typeof(short));
                Columns.Add("APPOINTMENT", typeof(int));
                Columns.Add("BTI_DATE", typeof(DateTime));
                Columns.Add("BTI_NUMBER", typeof(string));
                Columns.Add("FARM_ID", typeof(int));
                Columns.Add("CADASTRE_NUM", typeof(string));
                Columns.Add("PHK_TAX", typeof(decimal));
                Columns.Add("PHK_SUMTAX", typeof(decimal));
                Columns.Add("PHK_CHAR_ADD_DATE", typeof(DateTime));
                Columns.Add("PHK_HOUSING_TYPE", typeof(int));
                Columns.Add("PHK_OWN", typeof(int));
                Columns.Add("PHK_CAUSECROSSING", typeof(int));
                Columns.Add("PHK_WHAT_BUILD", typeof(int));
                Columns.Add("PHK_RATE_WEAR", typeof(decimal));
                Columns.Add("PHK_FLOODED", typeof(int));
                Columns.Add("PHK_NONLIVE_DATE", typeof(DateTime));
                Columns.Add("UNDER_SQUARE", typeof(decimal));
                Columns.Add("USE_OF", typeof(int));
                Columns.Add("BLOCKED_BUILDING", typeof(short));
            }
        }

        /// <summary>
        /// The cast in NewMP_BUILD_CATEGORYRow holds only if NewRow yields MP_BUILD_CATEGORYRow.
        /// This class does not override NewRowFromBuilder, so that depends on TypedTable.
        /// </summary>
        public class MP_BUILD_CATEGORYDataTable : TypedTable<MP_BUILD_CATEGORYRow>
        {
            public MP_BUILD_CATEGORYDataTable()
                : base("MP_BUILD_CATEGORY")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("GID", typeof(int));
                // ADD_DATE has no typed property on the row class; it is reached by column name.
                Columns.Add("ADD_DATE", typeof(DateTime));
                Columns.Add("CATEGORYIMPROVEMENT", typeof(int));
                Columns.Add("ARCHIVED", typeof(int));
            }

            /// <summary>
            /// The new row is detached, with every column DBNull. It joins the table only when
            /// passed to AddMP_BUILD_CATEGORYRow.
            /// </summary>
            public MP_BUILD_CATEGORYRow NewMP_BUILD_CATEGORYRow()
            {
                return (MP_BUILD_CATEGORYRow)NewRow();
            }

            public void AddMP_BUILD_CATEGORYRow(MP_BUILD_CATEGORYRow row)
            {
                // Rows.Add throws if the row already belongs to this or another table.
                Rows.Add(row);
            }
        }

        public class MP_BUILD_CATEGORYRow : DataRow
        {
            public MP_BUILD_CATEGORYRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            /// <summary>
            /// These getters unbox directly, so a DBNull value throws InvalidCastException. Only
            /// CATEGORYIMPROVEMENT has a null check.
            /// </summary>
            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public int GID
            {
                get { return (int)this["GID"]; }
                set { this["GID"] = value; }
            }

            public int CATEGORYIMPROVEMENT
            {
                get { return (int)this["CATEGORYIMPROVEMENT"]; }
                set { this["CATEGORYIMPROVEMENT"] = value; }
            }

            /// <summary>
            /// taCat's filter also loads rows whose ARCHIVED is NULL. For those rows this getter
            /// throws, so check IsNull("ARCHIVED") first.
            /// </summary>
            public int ARCHIVED
            {
                get { return (int)this["ARCHIVED"]; }
                set { this["ARCHIVED"] = value; }
            }

            /// <summary>
            /// Call this before the CATEGORYIMPROVEMENT getter, which throws on DBNull.
            /// </summary>
            public bool IsCATEGORYIMPROVEMENTNull()
            {
                return IsNull("CATEGORYIMPROVEMENT");
            }
        }

        /// <summary>
        /// Unlike the category table, this one has no New or Add helpers, and TITLE has no typed
        /// property.
        /// </summary>
        public class BOOK_HOUSING_CATEGORYDataTable : TypedTable<BOOK_HOUSING_CATEGORYRow>
        {
            public BOOK_HOUSING_CATEGORYDataTable()
                : base("BOOK_HOUSING_CATEGORY")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("EQUIP", typeof(string));
            }
        }

        public class BOOK_HOUSING_CATEGORYRow : DataRow
        {
            public BOOK_HOUSING_CATEGORYRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            /// <summary>
            /// A DBNull EQUIP makes the string cast throw, and there is no IsEQUIPNull helper;
            /// check IsNull("EQUIP") first.
            /// </summary>
            public string EQUIP
            {
                get { return (string)this["EQUIP"]; }
                set { this["EQUIP"] = value; }
            }
        }
    }
}
