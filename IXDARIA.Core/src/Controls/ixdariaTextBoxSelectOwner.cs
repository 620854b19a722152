/*
 * Edits an owner reference, made of an ID and a legal-entity flag, and shows the owner's name read
 * from VW_MP_OWNERS. ID and IsJur read and write the columns named by IdField and IsJurField in
 * the current DataRowView of the BindingSource. When there is no such row or column they fall back
 * to private fields. UpdatePerson reloads the name whenever the current record changes, and also
 * after Fill or GetPreviousOwner. The first button runs a selection module and copies its result
 * back; the second clears the value after an optional confirmation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Поле правообладателя (физ. или юр. лица из VW_MP_OWNERS). Код и признак юрлица хранятся в текущей записи
    /// BindingSource (поля IdField, IsJurField). Первая кнопка - выбор в справочнике IXDARIA.PKniga.PhisJurList, вторая - очистка
    /// </summary>
    public class ixdariaTextBoxSelectOwner : ixdariaTextBoxButtons
    {
        /// <summary>
        /// ID and IsJur also keep their last assigned values here, and SaveNewPreviousOwner reads
        /// these fields directly.
        /// </summary>
        private BindingSource _BindingSource;
        private object _ID;
        private object _IsJur;

        public ixdariaTextBoxSelectOwner()
        {
            // Buttons are added in this order, so the select button comes before the clear button,
            // and both share the same icons.
            AddButton("Выбрать правообладателя...", SelectPerson);
            AddButton("Очистить", ClearPerson);
        }

        private void AddButton(string hint, Action action)
        {
            var btn = new ixdariaTextBoxButton
            {
                ImageNormal = TextBoxes.Res.home,
                ImageClick = TextBoxes.Res.home,
                ImageOver = TextBoxes.Res.home_over,
                ImageDisabled = TextBoxes.Res.home_dis,
                Hint = hint
            };
            // The lambda drops sender and args, so parameterless methods can serve as button
            // handlers.
            btn.Click += (s, e) => action();
            Buttons.Add(btn);
        }

        public event EventHandler doSelectPerson;
        public event EventHandler doClearPerson;

        [Browsable(false)]
        public FbDatabase Database { get; set; }

        public string IdField { get; set; }
        public string IsJurField { get; set; }

        /// <summary>
        /// Не спрашивать подтверждение при очистке
        /// </summary>
        public bool NotClearMessage { get; set; }

        /// <summary>
        /// Наименование выбранного лица
        /// </summary>
        public string Title
        {
            get { return Text; }
            // null is turned into an empty string before it reaches Text.
            set { Text = value ?? string.Empty; }
        }

        public BindingSource BindingSource
        {
            get { return _BindingSource; }
            set
            {
                // The old source is unsubscribed so that only the current source's record changes
                // trigger UpdatePerson. Assigning a source does not reload the name by itself.
                if (_BindingSource != null)
                    _BindingSource.CurrentChanged -= BindingSource_CurrentChanged;
                _BindingSource = value;
                if (_BindingSource != null)
                    _BindingSource.CurrentChanged += BindingSource_CurrentChanged;
            }
        }

        private DataRowView CurrentRow
        {
            get { return _BindingSource?.Current as DataRowView; }
        }

        private object GetValue(string field, object value)
        {
            DataRowView row = CurrentRow;
            // Without a current row, a field name or a matching column, the backing value passed
            // in is returned instead.
            if (row == null || string.IsNullOrEmpty(field) || !row.Row.Table.Columns.Contains(field))
                return value;
            // пустое поле читается как null, как его задает дизайнер (IsJur = null)
            return row[field] == DBNull.Value ? null : row[field];
        }

        private void SetValue(string field, object value)
        {
            DataRowView row = CurrentRow;
            if (row != null && !string.IsNullOrEmpty(field) && row.Row.Table.Columns.Contains(field))
            {
                // null is written as DBNull, and EndEdit commits the change to the row at once.
                row[field] = value ?? DBNull.Value;
                row.EndEdit();
            }
        }

        [Bindable(true)]
        public object ID
        {
            get { return GetValue(IdField, _ID); }
            // The backing field is updated even when the row write is skipped.
            set { _ID = value; SetValue(IdField, value); }
        }

        /// <summary>
        /// 1 - юридическое лицо, 0 - физическое
        /// </summary>
        [Bindable(true)]
        public object IsJur
        {
            get { return GetValue(IsJurField, _IsJur); }
            set
            {
                // A bool becomes 1 or 0, so true is stored as 1; any other value passes through
                // unchanged.
                _IsJur = value is bool ? ((bool)value ? 1 : 0) : value;
                SetValue(IsJurField, _IsJur);
            }
        }

        private static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value;
        }

        public void Fill(FbDatabase database)
        {
            Database = database;
            UpdatePerson();
        }

        /// <summary>
        /// Перечитать наименование лица по коду
        /// </summary>
        public void UpdatePerson()
        {
            object id = ID;
            // With no database or an empty ID, the name is cleared without a query.
            if (Database == null || IsEmpty(id))
            {
                Title = string.Empty;
                return;
            }
            object isJur = IsJur;
            // An empty IsJur is queried as 0, and both values must convert to int. Example: ID 15
            // with IsJur null searches ID = 15 AND ISJUR = 0. With no match, FirstOrDefault gives
            // null, which Title stores as an empty string.
            Title = Database.Query<string>("SELECT FIRST 1 FULLNAME FROM VW_MP_OWNERS WHERE ID = @id AND ISJUR = @isjur",
                new { id = Convert.ToInt32(id), isjur = IsEmpty(isJur) ? 0 : Convert.ToInt32(isJur) }).FirstOrDefault();
        }

        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            UpdatePerson();
        }

        private void SelectPerson()
        {
            // Nothing happens while the control is disabled or before a database is assigned.
            if (!Enabled || Database == null)
                return;
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
            module.Database = Database;
            var core = (IModuleCore)module;
            // The module is put into selection mode and reports back through the same Parameters
            // dictionary. The result is accepted only when the DialogResult entry equals OK.
            core.Parameters["SelectMode"] = true;
            module.Run();
            if (!DialogResult.OK.Equals(core.Parameters["DialogResult"]))
                return;
            ID = core.Parameters["ID"];
            IsJur = core.Parameters["IsJur"];
            // The name comes from the module's Title parameter rather than from a new query.
            Title = Convert.ToString(core.Parameters["Title"]);
            doSelectPerson?.Invoke(this, EventArgs.Empty);
        }

        private void ClearPerson()
        {
            // When ID is already empty, there is nothing to clear, so neither a prompt nor an
            // event follows.
            if (!Enabled || IsEmpty(ID))
                return;
            if (!NotClearMessage && MessageBox.Show(this, "Очистить правообладателя?", "Правообладатель",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            ClearFilter();
            doClearPerson?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Очистка без вопросов и событий
        /// </summary>
        public void ClearFilter()
        {
            // Each setter also writes to the bound row when one exists, so the mapped columns
            // become DBNull.
            ID = null;
            IsJur = null;
            Title = string.Empty;
        }

        /// <summary>
        /// Для операции без передающего лица: правообладатель из предыдущей операции объекта (получатель по ней)
        /// </summary>
        public void GetPreviousOwner(FbDatabase database, int operationId)
        {
            Database = database;
            // An owner that is already set is kept. Only an empty ID is filled, from the latest
            // other operation with the same GID.
            if (IsEmpty(ID))
            {
                // Person links with FROM_FACE 0 or null are chosen. The newest operation by
                // BEGIN_DATE wins, undated ones come last, and ID breaks ties.
                var owner = database.Query(@"SELECT FIRST 1 p.PID, p.ISJUR FROM MP_OPERATION o
                    JOIN MP_OPERATION_PERSON p ON p.OID = o.ID AND COALESCE(p.FROM_FACE, 0) = 0
                    WHERE o.GID = (SELECT GID FROM MP_OPERATION WHERE ID = @oid) AND o.ID <> @oid
                    ORDER BY o.BEGIN_DATE DESC NULLS LAST, o.ID DESC", new { oid = operationId }).FirstOrDefault();
                if (owner != null)
                {
                    ID = owner.PID;
                    IsJur = owner.ISJUR;
                }
            }
            // This runs even when nothing was found, so the shown name follows the current ID.
            UpdatePerson();
        }

        /// <summary>
        /// Записать передающее лицо операции, если его записи еще нет (без записи в BindingSource)
        /// </summary>
        public void SaveNewPreviousOwner(FbDatabase database, int operationId)
        {
            // This applies only to an unbound control that holds an owner; with a current row, the
            // value lives in that row.
            if (CurrentRow != null || IsEmpty(_ID))
                return;
            int exists = database.Query<int>("SELECT COUNT(*) FROM MP_OPERATION_PERSON WHERE OID = @oid AND FROM_FACE = 1",
                new { oid = operationId }).First();
            // A FROM_FACE = 1 record is inserted only when the operation has none, so repeated
            // calls add no duplicates. The key comes from GEN_MP_OPERATION_PERSON_ID, and an empty
            // IsJur is stored as 0.
            if (exists == 0)
                database.Execute("INSERT INTO MP_OPERATION_PERSON (ID, OID, PID, ISJUR, FROM_FACE) VALUES (GEN_ID(GEN_MP_OPERATION_PERSON_ID, 1), @oid, @pid, @isjur, 1)",
                    new { oid = operationId, pid = Convert.ToInt32(_ID), isjur = IsEmpty(_IsJur) ? 0 : Convert.ToInt32(_IsJur) });
        }
    }
}
