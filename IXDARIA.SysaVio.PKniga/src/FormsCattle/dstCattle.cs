/*
 * Builds in code a data set with two tables. PKNIGA_CATTLE holds a farm's yearly head count and
 * slaughtered count for each of four quarters by cattle type. BOOK_ANIMALS holds the cattle type
 * list as ID and TITLE. No relation between them is declared.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsCattle
{
    /// <summary>
    /// Набор данных поголовья скота хозяйства
    /// </summary>
    public class dstCattle : DataSet
    {
        public dstCattle()
        {
            DataSetName = "dstCattle";
            PKNIGA_CATTLE = new PKNIGA_CATTLEDataTable();
            BOOK_ANIMALS = new BOOK_ANIMALSDataTable();
            Tables.Add(PKNIGA_CATTLE);
            Tables.Add(BOOK_ANIMALS);
        }

        public PKNIGA_CATTLEDataTable PKNIGA_CATTLE { get; }

        public BOOK_ANIMALSDataTable BOOK_ANIMALS { get; }

        public class PKNIGA_CATTLEDataTable : DataTable
        {
            public PKNIGA_CATTLEDataTable() : base("PKNIGA_CATTLE")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("FARM_ID", typeof(int));
                // TYPE_ID is text, the same type as BOOK_ANIMALS.ID, so the two compare directly;
                // fmEditCattle checks duplicates against it as a string.
                Columns.Add("TYPE_ID", typeof(string));
                Columns.Add("YEAR", typeof(int));
                Columns.Add("QUARTER1", typeof(int));
                Columns.Add("QUARTER2", typeof(int));
                Columns.Add("QUARTER3", typeof(int));
                Columns.Add("QUARTER4", typeof(int));
                // Slaughtered counts per quarter sit beside the head counts of the same quarter.
                Columns.Add("SLAUGHTERED_Q1", typeof(int));
                Columns.Add("SLAUGHTERED_Q2", typeof(int));
                Columns.Add("SLAUGHTERED_Q3", typeof(int));
                Columns.Add("SLAUGHTERED_Q4", typeof(int));
            }
        }

        public class BOOK_ANIMALSDataTable : DataTable
        {
            public BOOK_ANIMALSDataTable() : base("BOOK_ANIMALS")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
