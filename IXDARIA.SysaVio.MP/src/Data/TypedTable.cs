using System;
using System.Data;

namespace IXDARIA.SysaVio.MP.Data
{
    /// <summary>
    /// Table of a typed data set whose rows are of type TRow (TRow needs a public constructor
    /// taking a DataRowBuilder).
    /// </summary>
    public class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        public TypedTable()
        {
        }

        protected TypedTable(string tableName)
        {
            TableName = tableName;
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (TRow)Activator.CreateInstance(typeof(TRow), builder);
        }
    }
}
