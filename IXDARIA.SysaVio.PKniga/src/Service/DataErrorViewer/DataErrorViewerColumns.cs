/*
 * Builds read-only text columns for the error-search grids, each bound to and named after one data
 * field and sized to all cells; visible false keeps a column bound but hidden.
 */
using System.Windows.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Столбцы таблиц компонентов поиска ошибок.
    /// </summary>
    internal static class DataErrorViewerColumns
    {
        public static DataGridViewTextBoxColumn Create(string dataProperty, string header, bool visible = true)
        {
            return new DataGridViewTextBoxColumn
            {
                DataPropertyName = dataProperty,
                HeaderText = header,
                Name = dataProperty,
                ReadOnly = true,
                Visible = visible,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            };
        }
    }
}
