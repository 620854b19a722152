using System.Data;
using System.Windows.Forms;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Forms;

public static class ControlsService
{
    /// <summary>
    /// Заполнить выпадающий список из базы данных
    /// </summary>
    /// <param name="cbox">Выпадающий список</param>
    /// <param name="sql">SQL выражение</param>
    public static void FillComboBox(ComboBox cbox, string sql, FbDatabase Database)
    {
        // The query must return at least two columns, each read as a string: column 0 becomes the
        // item value and column 1 its title. It runs inside the database's current transaction.
        FirebirdSql.Data.FirebirdClient.FbCommand command =
            new FirebirdSql.Data.FirebirdClient.FbCommand(sql, Database.Connection, Database.Transaction);
        FirebirdSql.Data.FirebirdClient.FbDataReader reader = command.ExecuteReader();
        // The list is cleared only after the reader opens, so a query that fails to execute leaves
        // the old items.
        cbox.Items.Clear();
        while (reader.Read())
        {
            CustomCollectionItem item = new CustomCollectionItem();
            item.Object = reader.GetString(0);
            item.Title = reader.GetString(1);
            cbox.Items.Add(item);
        }
        reader.Close();
        command.Dispose();
    }

    /// <summary>
    /// Модальный показ диалога с владельцем на время показа, как в .NET: Mono оставляет владельца после закрытия,
    /// и диалог, освобождаемый при выходе, перестраивает владельца с уже освобожденными шрифтами
    /// </summary>
    public static DialogResult ShowDialogOwned(Form dialog, IWin32Window owner)
    {
        try
        {
            return dialog.ShowDialog(owner);
        }
        finally
        {
            dialog.Owner = null;
        }
    }

    /// <summary>
    /// Ячейка выпадающего списка в Mono показывает значение как есть: столбцы-списки сетки, привязанные к таблице,
    /// показывают DisplayMember строки, чей ValueMember равен значению
    /// </summary>
    public static void NameComboValues(DataGridView grid)
    {
        // Mono sizes the columns that fit their cells by the values as they are: sized again by the names once the grid is shown
        grid.VisibleChanged += (s, e) =>
        {
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.AllCells)
                    grid.AutoResizeColumn(column.Index);
        };
        grid.CellFormatting += (s, e) =>
        {
            if (e.ColumnIndex < 0 || !(grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn column) || !(column.DataSource is DataTable table)
                || e.Value == null || e.Value == System.DBNull.Value)
                return;
            foreach (DataRow row in table.Rows)
                if (row.RowState != DataRowState.Deleted && row[column.ValueMember].ToString() == e.Value.ToString())
                {
                    e.Value = row[column.DisplayMember];
                    e.FormattingApplied = true;
                    return;
                }
        };
    }
}
