/*
 * Prepares and shows a grid's context menu. The row under the point is selected first, and
 * operation items added by any earlier call are removed by their shared tag. When operations are
 * enabled and a row is hit, an "Операции" submenu is built from the operations that
 * OperationManager lists for the object's table. Choosing an item runs the operation in its own
 * transaction, which is committed or rolled back depending on LastEditableId.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations
{
    /// <summary>
    /// Контекстное меню таблицы объектов; при showOperations к нему добавляются операции над выбранным объектом
    /// </summary>
    public class PopupMenuOperationsManager
    {
        private readonly FbDatabase _database;
        private readonly ContextMenuStrip _menu;
        private readonly DataGridView _grid;
        private readonly GridSelectMode _selectMode;
        private readonly bool _showOperations;
        /// <summary>
        /// Метка пунктов операций: меню общее для карточек, пункты убирает любой менеджер
        /// </summary>
        private static readonly object OperationsTag = new object();

        public PopupMenuOperationsManager(FbDatabase database, ContextMenuStrip menu, DataGridView grid, GridSelectMode selectMode, bool showOperations)
        {
            _database = database;
            _menu = menu;
            _grid = grid;
            _selectMode = selectMode;
            _showOperations = showOperations;
        }

        /// <summary>
        /// id - ID объекта (MP_GENERAL) под курсором, -1 - строки нет
        /// </summary>
        public void ShowMenu(int id, Point point)
        {
            SelectAt(point);
            // The loop runs backwards so that RemoveAt does not shift items not yet visited. Only
            // tagged items go, and the menu's own items stay.
            for (int i = _menu.Items.Count - 1; i >= 0; i--)
                if (_menu.Items[i].Tag == OperationsTag)
                    _menu.Items.RemoveAt(i);
            if (_showOperations && id != -1)
                AddOperations(id);
            _menu.Show(_grid, point);
        }

        private void SelectAt(Point point)
        {
            DataGridView.HitTestInfo hit = _grid.HitTest(point.X, point.Y);
            // A point outside every row, such as a header or empty space, leaves the selection
            // unchanged.
            if (hit.RowIndex < 0)
                return;
            // In row mode the selection is replaced by that single row. Otherwise the current cell
            // moves, but only when a cell was hit and not a row header.
            if (_selectMode == GridSelectMode.RowSelect)
            {
                _grid.ClearSelection();
                _grid.Rows[hit.RowIndex].Selected = true;
            }
            else if (hit.ColumnIndex >= 0)
                _grid.CurrentCell = _grid.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
        }

        private void AddOperations(int gid)
        {
            // The result is null when no MP_GENERAL row has this ID, through FirstOrDefault, or
            // when no book entry matches, through the LEFT JOIN.
            string table = _database.Query<string>(@"SELECT FIRST 1 b.TABLE_NAME FROM MP_GENERAL g
                LEFT JOIN MP_BOOK_OBJECTS b ON b.ID = g.MP_BOOK_OBJECTS_ID WHERE g.ID = @gid", new { gid }).FirstOrDefault();
            OperationManager manager = new OperationManager(_database, table);
            if (manager.List.Count == 0)
                return;
            ToolStripMenuItem root = new ToolStripMenuItem("Операции") { Tag = OperationsTag };
            ToolStripItemCollection items = root.DropDownItems;
            foreach (AbstractOperation operation in manager.List.Values)
            {
                // A GroupOperation opens a submenu, and the operations after it go into it until
                // the next group. Operations listed before any group go directly under the root
                // item.
                if (operation is GroupOperation)
                {
                    ToolStripMenuItem group = new ToolStripMenuItem(operation.Name);
                    root.DropDownItems.Add(group);
                    items = group.DropDownItems;
                    continue;
                }
                AbstractOperation op = operation;
                // Each handler captures its own operation and gid, so clicking it runs that
                // operation on this object.
                items.Add(op.Name, op.Icon, (s, e) => RunOperation(op, gid));
            }
            // The separator and the root item carry the tag, so the next ShowMenu removes both,
            // and the submenu goes with the root.
            _menu.Items.Add(new ToolStripSeparator { Tag = OperationsTag });
            _menu.Items.Add(root);
        }

        /// <summary>
        /// Операция идет в своей транзакции: сохраняется, если карточка операции подтверждена
        /// </summary>
        private void RunOperation(AbstractOperation operation, int gid)
        {
            operation.GID = gid;
            // A transaction is begun for this operation, and every path below ends it.
            _database.BeginTransaction();
            try
            {
                // Any exception rolls the transaction back and is rethrown unchanged.
                operation.Create();
            }
            catch
            {
                _database.Rollback();
                throw;
            }
            // A LastEditableId of -1 is taken to mean nothing was saved, so the transaction is
            // rolled back; any other value commits it.
            if (operation.LastEditableId != -1)
                _database.Commit();
            else
                _database.Rollback();
        }
    }
}
