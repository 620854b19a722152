/*
 * Defines the farm-shift list table in code: one DataTable named VW_PKNIGA_FARM_SHIFTS, created
 * and added in the constructor and exposed through a get-only property.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    /// <summary>
    /// Набор данных перемещений хозяйства
    /// </summary>
    public class dstShifts : DataSet
    {
        public dstShifts()
        {
            DataSetName = "dstShifts";
            VW_PKNIGA_FARM_SHIFTS = new VW_PKNIGA_FARM_SHIFTSDataTable();
            Tables.Add(VW_PKNIGA_FARM_SHIFTS);
        }

        public VW_PKNIGA_FARM_SHIFTSDataTable VW_PKNIGA_FARM_SHIFTS { get; }

        /// <summary>
        /// SHIFT_TYPE and CONTRACTOR are string columns, while the shift kind elsewhere is the
        /// numeric FarmShiftType. No key is set, and every column allows DBNull.
        /// </summary>
        public class VW_PKNIGA_FARM_SHIFTSDataTable : DataTable
        {
            public VW_PKNIGA_FARM_SHIFTSDataTable() : base("VW_PKNIGA_FARM_SHIFTS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("FARM_ID", typeof(int));
                Columns.Add("SHIFT_DATE", typeof(DateTime));
                Columns.Add("SHIFT_TYPE", typeof(string));
                Columns.Add("CONTRACTOR", typeof(string));
                Columns.Add("NOTE", typeof(string));
            }
        }
    }
}
