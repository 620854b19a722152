/*
 * Typed dataset holding one table shaped like the result of MP_GET_EXISTINGS_OBJECTS2, where each
 * row is an object that may be attached to a plot or building and its CHECK column marks the
 * choice. The table is created and added in the constructor and exposed through a read-only
 * property, so callers fill and read that one instance.
 */
using System;
using System.Data;
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Objects.Tools.AddExistingsBuildings
{
    /// <summary>
    /// Objects that can be attached to a plot or a building (MP_GET_EXISTINGS_OBJECTS2) with a check
    /// mark (1 = attach).
    /// </summary>
    public class DataSet : System.Data.DataSet
    {
        public DataSet()
        {
            DataSetName = "DataSet";
            MP_GET_EXISTINGS_OBJECTS = new MP_GET_EXISTINGS_OBJECTSDataTable();
            Tables.Add(MP_GET_EXISTINGS_OBJECTS);
        }

        public MP_GET_EXISTINGS_OBJECTSDataTable MP_GET_EXISTINGS_OBJECTS { get; }

        public class MP_GET_EXISTINGS_OBJECTSDataTable : TypedTable<MP_GET_EXISTINGS_OBJECTSRow>
        {
            public MP_GET_EXISTINGS_OBJECTSDataTable()
                : base("MP_GET_EXISTINGS_OBJECTS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("CHECK", typeof(int));
                Columns.Add("NAME", typeof(string));
                Columns.Add("OBJ_TYPE", typeof(string));
                Columns.Add("ADDRESS", typeof(string));
                Columns.Add("NOTE", typeof(string));
                Columns.Add("CATEGORY", typeof(int));
                // New rows start unchecked, with CHECK at 0 until set to 1.
                Columns["CHECK"].DefaultValue = 0;
            }
        }

        public class MP_GET_EXISTINGS_OBJECTSRow : DataRow
        {
            public MP_GET_EXISTINGS_OBJECTSRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public int ID
            {
                // A direct cast, so a DBNull in ID or CHECK throws InvalidCastException; the CHECK
                // default keeps new rows clear of that.
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public int CHECK
            {
                get { return (int)this["CHECK"]; }
                set { this["CHECK"] = value; }
            }
        }
    }
}
