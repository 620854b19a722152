/*
 * Internal contract that returns one page of rows as a DataTable.
 */
using System.Data;
using System.Data.Common;

namespace IXDARIA.Core.Controls
{
    internal interface IDataPageRetriever
    {
        DataTable SupplyPageOfData(int lowerPageBoundary, int rowsPerPage);
    }
}
