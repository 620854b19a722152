/*
 * Keeps a card's DataTable and DataGridView in step with the database after one record changes,
 * and draws a placeholder message on an empty grid. For a flat grid, UpdateRecord picks a path by
 * edit flag. A new record is fetched through a single-record procedure and appended. An edited
 * record has its values replaced in place. A deleted record is removed after the selection moves
 * up one row. UpdateData does the same job with a direct table query, and UpdateTreeData does it
 * for a tree grid; both copy reader fields into the table row by column name.
 */
using FirebirdSql.Data.FirebirdClient;

using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Cards
{
    internal static class RefreshCardManager
    {
        /// <summary>
        /// Placeholder used by the two-argument EmptyText overload.
        /// </summary>
        private const string EmptyTextValue = "Нет ни одного элемента для отображения";
        /// <summary>
        /// Обновление записи по идентификатору
        /// </summary>
        /// <param name="GID">Идентификатор обновляемой записи</param>
        /// <param name="table">Таблица с записями</param>
        /// <param name="dgv"></param>
        /// <param name="tableName">Таблица запроса</param>
        /// <param name="db">База данных</param>
        public static void UpdateData(int GID, DataTable table, DataGridView dgv, string tableName, FbDatabase db)
        {
            // GID is written into the query as a plain integer, so GID 42 gives "SELECT * FROM T
            // WHERE ID = 42"; the private overload then runs the query and applies the result.
            string query = string.Format("SELECT * FROM {0} WHERE ID = {1}", tableName, GID.ToString());
            UpdateData(GID, table, dgv, db, query);
        }
        /// <summary>
        /// Обновление записи в карточке
        /// </summary>
        /// <param name="editFlag">Тип обновляемой записи</param>
        /// <param name="recordId">Идентификатор записи</param>
        /// <param name="dataTable">Таблица для обновления</param>
        /// <param name="procName">Процедура, возвращающая обновленную запись</param>
        /// <param name="dataBase">База</param>
        /// <param name="grid">dataGridView в котором находится запись</param>
        public static void UpdateRecord(EditFlag editFlag, int recordId, DataTable dataTable, string procName, FbDatabase dataBase, DataGridView grid)
        {
            // Any flag other than New, Edit or Delete leaves both the table and the grid
            // unchanged.
            if (editFlag == EditFlag.New)
            {
                NewRecord(recordId, dataTable, procName, dataBase);
                // Update and Refresh come before GoToRow, so the grid shows the appended row
                // before GoToRow scans the grid rows for it.
                grid.Update();
                grid.Refresh();
                GoToRow(grid, "ID", recordId);
            }
            else
            if (editFlag == EditFlag.Edit)
            {
                // Edit only overwrites a row that already exists locally. If the record is not in
                // the table, or the procedure returns no row, nothing changes.
                EditRecord(recordId, dataTable, procName, dataBase, "ID");
            }
            else
            if (editFlag == EditFlag.Delete)
            {
                // The selection moves up before the deletion, so the current row is not the one
                // being removed. On the first row the selection stays where it is.
                SelectPreviousRow(grid);
                DeleteRecord(recordId, dataTable, "ID");
            }
        }
        /// <summary>
        /// Добавление записи в таблицу
        /// </summary>
        private static void NewRecord(int recordId, DataTable dataTable, string procName, FbDatabase dataBase)
        {
            object[] row = GetRemoteRow(recordId, procName, dataBase);
            // GetRemoteRow returns an empty array when the procedure yields no row, and then
            // nothing is added. Otherwise Rows.Add maps values by position, so the procedure's
            // field order must match the table's column order.
            if (row.Length == 0)
                return;
            dataTable.Rows.Add(row);
        }

        /// <summary>
        /// Обновление записи в таблице
        /// </summary>
        private static void EditRecord(int recordId, DataTable dataTable, string procName, FbDatabase dataBase, string columnName)
        {
            object[] newVals = GetRemoteRow(recordId, procName, dataBase);
            DataRow oldVals = GetLocalRow(dataTable, columnName, recordId);
            // ItemArray assignment replaces the row's values by position, so the same column-order
            // rule as NewRecord applies here.
            if (oldVals != null & newVals.Length > 0)
                oldVals.ItemArray = newVals;
        }

        /// <summary>
        /// Удаление записи из dataTable
        /// </summary>
        private static void DeleteRecord(int recordId, DataTable dataTable, string columnName)
        {
            var row = GetLocalRow(dataTable, columnName, recordId);
            // Delete marks the row as deleted and does not search again; a record that is absent
            // locally is ignored.
            if (row != null)
                row.Delete();
        }

        /// <summary>
        /// Получение строки из dataTable по указанным параметрам
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="fieldName">Поиск выполняется в указанном поле</param>
        /// <param name="recordId">Идентификатор записи</param>
        /// <returns></returns>
        private static DataRow GetLocalRow(DataTable dataTable, string fieldName, int recordId)
        {
            // The filter compares the field with a quoted id, e.g. "ID = '42'". Only the first
            // match is used.
            DataRow[] data = dataTable.Select(string.Format("{0} = '{1}'", fieldName, recordId));
            if (data.Length > 0)
                return data[0];
            return null;
        }
        /// <summary>
        /// Получение строки из БД по указанным параметрам
        /// </summary>
        /// <param name="recordId">Идентификатор записи</param>
        /// <param name="procName">Процедура, возвращающая данные</param>
        /// <param name="dataBase">База данных</param>
        private static object[] GetRemoteRow(int recordId, string procName, FbDatabase dataBase)
        {
            // The record id is the procedure's only argument, e.g. "SELECT * FROM P(42)". Only the
            // first returned row is read, with its values in field order.
            FbDataReader reader = dataBase.ExecuteSQL(string.Format("SELECT * FROM {0}({1})", procName, recordId));
            List<object> buf = new List<object>();
            if (reader.Read())
                for (int i = 0; i < reader.FieldCount; i++)
                    buf.Add(reader[i]);
            reader.Close();
            reader.Dispose();
            return buf.ToArray();
        }

        /// <summary>
        /// Переход к записи в dataGridView по заданным параметрам
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="columnName">Наименование столбца, в котором проверяется условие</param>
        /// <param name="recordId">Идентификатор записи</param>
        private static void GoToRow(DataGridView dataGrid, string columnName, int recordId)
        {
            // GetColumnName maps the data field to the grid column bound to it, so a column with a
            // different Name is still found.
            string cln = GetColumnName(dataGrid, columnName);
            foreach (DataGridViewRow row in dataGrid.Rows)
                if (recordId.ToString().Equals(System.Convert.ToString(row.Cells[cln].Value)))
                {
                    SelectCell(dataGrid, row);
                    break;
                }
        }

        /// <summary>
        /// Переход к строке выше
        /// </summary>
        private static void SelectPreviousRow(DataGridView dataGrid)
        {
            // A current row must exist here. When it is the first row (index 0), the selection is
            // left unchanged.
            int index = dataGrid.CurrentRow.Index;
            if (index == 0)
                return;
            index -= 1;
            SelectCell(dataGrid, dataGrid.Rows[index]);
        }

        /// <summary>
        /// Получение наименования столбца, в котором проверяется условие
        /// </summary>
        private static string GetColumnName(DataGridView dataGrid, string columnName)
        {
            foreach (DataGridViewColumn col in dataGrid.Columns)
                if (columnName.Equals(col.DataPropertyName))
                    return col.Name;
            // When no column is bound to the field, the field name is assumed to be the grid
            // column's name.
            return columnName;
        }
        /// <summary>
        /// Выделение необходимой ячейки в dataGridView
        /// </summary>
        private static void SelectCell(DataGridView dataGrid, DataGridViewRow row)
        {
            // The first visible cell becomes current, because a hidden cell cannot be made the
            // current cell.
            row.Selected = true;
            foreach (DataGridViewCell cell in row.Cells)
                if (cell.Visible)
                {
                    dataGrid.CurrentCell = cell;
                    break;
                }
        }

        /// <summary>
        /// Обновление данных в dataTable
        /// </summary>
        private static void UpdateData(int GID, DataTable table, DataGridView dgv, FbDatabase db, string query)
        {
            // The query runs on the database's own connection and transaction, not through
            // ExecuteSQL.
            FbDataReader reader = new FirebirdSql.Data.FirebirdClient.FbCommand(query, db.Connection, db.Transaction).ExecuteReader();
            bool isNew = false;
            // If the query returns no row, the record counts as gone, and its local row is deleted
            // if one exists.
            if (reader.Read())
            {
                DataRow row;
                // When no row with this ID exists, a blank row is added and filled by the loop
                // below.
                if (table.Select("ID = " + GID.ToString()).Length == 0)
                {
                    //Добавление новой записи в таблицу
                    row = table.Rows.Add();
                    isNew = true;
                }
                else
                {
                    // /Изменение записи в таблице
                    row = table.Select("ID = " + GID.ToString())[0];
                }

                // Fields are copied by name. A field with no matching column, or a value the
                // column rejects, is skipped by the empty catch, so a partial update is possible.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    try
                    {
                        row[reader.GetName(i)] = reader.GetValue(i);
                    }
                    catch
                    {
                    }
                }

                dgv.Update();
                dgv.Refresh();

                // Only a newly added record is selected; the search uses the grid column bound to
                // ID, falling back to a column named "ID".
                if (isNew)
                {

                    string idName = "ID";
                    foreach (DataGridViewColumn column in dgv.Columns)
                        if (column.DataPropertyName == "ID")
                        {
                            idName = column.Name;
                            break;
                        }


                    // The id cell is compared as a string; a null cell value here would throw.
                    foreach (DataGridViewRow rowItem in dgv.Rows)
                        if (rowItem.Cells[idName].Value.ToString() == GID.ToString())
                        {
                            rowItem.Selected = true;
                            dgv.CurrentCell = rowItem.Cells[0];
                            break;
                        }
                }
            }
            else
                if (table.Select("id = " + GID.ToString()).Length != 0)
                {
                    //Удаление записи из таблицы
                    table.Select("id = " + GID.ToString())[0].Delete();
                }
            reader.Close();
        }

        /// <summary>
        /// Вывод сообщения для пустой таблицы
        /// </summary>
        public static void EmptyText(DataGridView dgv, Graphics g)
        {
            EmptyText(dgv, g, EmptyTextValue);
        }

        /// <summary>
        /// Вывод сообщения для пустой таблицы
        /// </summary>
        public static void EmptyText(DataGridView dgv, Graphics g, string text)
        {
            // Drawing happens only when the grid has no rows. With a header height of 25, the text
            // band starts 35 pixels down and is the font height plus 5 pixels tall, centred
            // horizontally.
            if (0.Equals(dgv.RowCount))
            {
                Rectangle rec = new Rectangle(Point.Empty, dgv.Size);
                int spacer = dgv.ColumnHeadersHeight + 10;
                rec.Offset(0, spacer);
                rec.Height = dgv.Font.Height + 5;
                TextRenderer.DrawText(g, text, dgv.Font, rec, Color.SteelBlue, TextFormatFlags.HorizontalCenter);
            }
        }
        /// <summary>
        /// Обновление древовидного списка 
        /// </summary>
        /// <param name="GID">Идентификатор обновляемой записи</param>
        /// <param name="tableName">Таблица запроса</param>
        /// <param name="tgv">Таблица</param>
        /// <param name="Database">База данных</param>
        /// <param name="flag">Фаг действия</param>
        public static void UpdateTreeData(int GID, string tableName, ixdariaTreeGridDataView tgv, FbDatabase Database, EditFlag flag)
        {
            // The filter is built from the tree's id column name and is unquoted, e.g. "ID = 42".
            string selectFilter = string.Format("{0} = {1}", tgv.IdName, GID);
            if (flag == EditFlag.Delete)
            {
                // Deletion removes the node and the table row, then returns without querying the
                // database. The selection then moves to the first remaining row, if any.
                DataGridViewRow row = tgv.GetRow(tgv.IdName, GID);
                if (row != null)
                {
                    tgv.GotoRow(row);
                    tgv.Nodes.Remove(tgv.CurrentNode);
                    if (tgv.Rows.Count > 0)
                        tgv.GotoRow(tgv.Rows[0]);
                }
                if (tgv.Table.Select(selectFilter).Length > 0)
                    tgv.Table.Select(selectFilter)[0].Delete();
                return;
            }
            // Here tableName is called as a procedure with GID as its argument, and not as a table
            // filtered by ID.
            string query = string.Format("SELECT * FROM {0}({1})", tableName, GID.ToString());
            FbDataReader reader = Database.ExecuteSQL(query);
            if (reader.Read())
            {
                bool isNew = true;
                ixdariaTreeGridNode currentNode;
                DataGridViewRow gridrow = tgv.GetRow(tgv.IdName, GID);
                // A record with no grid row gets a new node; an existing one is selected and its
                // current node is reused.
                if (gridrow == null)
                {
                    currentNode = tgv.Nodes.Add();
                }
                else
                {
                    tgv.GotoRow(gridrow);
                    isNew = false;
                    currentNode = tgv.CurrentNode;
                }
                List<object> values = new List<object>();
                // Values are read from the reader by grid column name, so every tree column needs
                // a field of the same name. They are then assigned to the node's cells by
                // position.
                foreach (DataGridViewColumn col in tgv.Columns)
                    values.Add(reader[col.Name]);
                for (int i = 0; i < currentNode.Cells.Count; i++)
                    currentNode.Cells[i].Value = values[i];

                DataRow row;
                // The table row is looked up or created separately from the node, so the tree and
                // the table are updated independently.
                if (tgv.Table.Select(selectFilter).Length == 0)
                {
                    //Добавление новой записи в таблицу
                    row = tgv.Table.Rows.Add();
                }
                else
                {
                    // //Изменение записи в таблице
                    row = tgv.Table.Select(selectFilter)[0];
                }

                // As in UpdateData, fields that fail to assign are skipped silently.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    try
                    {
                        row[reader.GetName(i)] = reader.GetValue(i);
                    }
                    catch
                    {
                    }
                }
                tgv.Update();
                tgv.Refresh();

                // Only a newly added record is navigated to; an edited record was already selected
                // by GotoRow above.
                if (isNew)
                {
                    tgv.GotoRow(tgv.IdName, GID);
                }
            }
            reader.Close();
        }
    }
}
