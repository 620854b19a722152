/*
 * Builds in code a data set with one table, FARM_AGRICULTURAL_PRODUCTS, holding integer ID,
 * FARM_ID, TYPE_ID and YEAR, decimal PRODUCED and SALES, and a text measure for each of the two
 * amounts.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsAgrProducts
{
    /// <summary>
    /// Набор данных сельскохозяйственной продукции хозяйства
    /// </summary>
    public class dstAgrProducts : DataSet
    {
        public dstAgrProducts()
        {
            DataSetName = "dstAgrProducts";
            // The table is created and added here, so the property is set once and never null; no
            // primary key or constraint is declared.
            FARM_AGRICULTURAL_PRODUCTS = new FARM_AGRICULTURAL_PRODUCTSDataTable();
            Tables.Add(FARM_AGRICULTURAL_PRODUCTS);
        }

        public FARM_AGRICULTURAL_PRODUCTSDataTable FARM_AGRICULTURAL_PRODUCTS { get; }

        public class FARM_AGRICULTURAL_PRODUCTSDataTable : DataTable
        {
            public FARM_AGRICULTURAL_PRODUCTSDataTable() : base("FARM_AGRICULTURAL_PRODUCTS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("FARM_ID", typeof(int));
                Columns.Add("TYPE_ID", typeof(int));
                Columns.Add("YEAR", typeof(int));
                Columns.Add("PRODUCED", typeof(decimal));
                Columns.Add("SALES", typeof(decimal));
                Columns.Add("PRODUCED_MEASURE", typeof(string));
                Columns.Add("SALES_MEASURE", typeof(string));
            }
        }
    }
}
