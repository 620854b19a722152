// Stand-in for Stimulsoft.Report.Dictionary.StiDictionary (Stimulsoft Reports, not served).
using System.Data;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiDataSourcesCollection DataSources { get; } = new StiDataSourcesCollection();

        /// <summary>Adds a data source with the columns of each table that the dictionary lacks.</summary>
        public void ImportXMLSchema(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
            {
                StiDataSource source = DataSources[table.TableName];
                if (source == null)
                {
                    source = new StiDataTableSource(table.TableName, table.TableName, table.TableName);
                    DataSources.Add(source);
                }
                foreach (DataColumn column in table.Columns)
                    if (!source.Columns.Exists(c => c.Name == column.ColumnName))
                        source.Columns.Add(new StiDataColumn(column.ColumnName, column.DataType));
            }
        }
    }
}
