/*
 * Base for an operation on an accounting object. Prepare copies the first four columns of a book
 * row and the object table, then runs the virtual Initialize, which subclasses extend (calling
 * base first) to set TreeName or other settings. Create and Edit call their abstract hook and then
 * run the object checks, while Delete calls only its hook. The checks run only after a subclass
 * has set LastEditableId to something other than -1.
 */
using System.Drawing;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.MP.Operations.Controls;

namespace IXDARIA.SysaVio.MP.Operations
{
    /// <summary>
    /// Операция над объектом (строка MP_BOOK_OPERATION); класс операции берется из EXECUTIVE_CLASS
    /// </summary>
    public abstract class AbstractOperation
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Image Icon { get; set; }
        public object GID { get; set; }
        public string GotoCard { get; set; }
        public string TableName { get; set; }
        public int? OperationID { get; set; }
        public FbDatabase Database { get; set; }
        public string ObjectTable { get; set; }
        public string TreeName { get; set; }
        public int LastEditableId { get; set; }

        /// <summary>
        /// row: ID, NAME, DESCRIPTION, TABLE_NAME, EXECUTIVE_CLASS, CATEGORY, CID
        /// </summary>
        public void Prepare(FbDatabase db, object[] row, string objectTable)
        {
            Database = db;
            Id = int.Parse(row[0].ToString());
            Name = row[1].ToString();
            Description = row[2].ToString();
            TableName = row[3].ToString();
            ObjectTable = objectTable;
            Initialize();
        }

        protected virtual void Initialize()
        {
            // -1 means nothing has been saved yet, which makes RunControls skip the checks.
            LastEditableId = -1;
        }

        public void Create()
        {
            OnCreate();
            RunControls();
        }

        public void Edit(int id)
        {
            OnEdit(id);
            RunControls();
        }

        public void Delete(int id)
        {
            OnDelete(id);
        }

        /// <summary>
        /// Проверки объекта после сохраненной операции
        /// </summary>
        private void RunControls()
        {
            if (LastEditableId == -1)
                return;
            OperationControlManager controls = OperationControlManager.ControlCollection[""];
            controls.Database = Database;
            // GID is parsed from its text form, so "42" gives 42; a null GID leaves ObjectID null.
            controls.ObjectID = GID == null ? (int?)null : int.Parse(GID.ToString());
            controls.Run();
        }

        protected abstract void OnCreate();

        protected abstract void OnEdit(int id);

        protected abstract void OnDelete(int id);
    }
}
