/*
 * Base form for the searchable person and organisation lists that live inside a component
 * container. Subclasses supply the grid columns, the query (LoadList), the search condition
 * (FindFilter) and the card launcher (RunCard). The panel binds the grid through one
 * BindingSource, reloads after every card action and tries to keep the cursor on the ID that
 * RunCard returns. The container must set Database and ComponentContainer before InitComponent,
 * which loads the list once. SaveComponent then writes the current row's ID and Title, together
 * with IsJur, into the container's parameters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Books.PhisJur
{
    /// <summary>
    /// Панель справочника "Физические, юридические лица" (fmPhisJurBook): список с поиском, добавление,
    /// правка, удаление. SaveComponent передает контейнеру выбранную запись: ID, IsJur (0/1), Title.
    /// Двойной щелчок в режиме выбора выбирает запись (TrySelect контейнера), иначе открывает ее карточку
    /// </summary>
    public abstract class PhisJurListPanel : Form, IFormComponent
    {
        /// <summary>
        /// Protected so that subclass constructors can add their columns; with AutoGenerateColumns
        /// off, only those columns are shown.
        /// </summary>
        protected readonly DataGridView dgv;
        /// <summary>
        /// Sits between the loaded table and the grid: the search filter, the current row and
        /// lookup by ID all go through it, and it stays in place while each Reload replaces its
        /// DataSource.
        /// </summary>
        protected readonly BindingSource bs = new BindingSource();
        private readonly TextBox tbFind;
        private bool inited;

        protected PhisJurListPanel()
        {
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Controls.Add(new Label { Text = "Поиск:", Location = new Point(6, 9), AutoSize = true });
            tbFind = new TextBox { Location = new Point(60, 6), Size = new Size(300, 20) };
            tbFind.TextChanged += (s, e) => ApplyFind();
            Controls.Add(tbFind);
            dgv = new DataGridView
            {
                Location = new Point(6, 32),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
                BackgroundColor = Color.White
            };
            // Clicks on the header row have RowIndex -1 and are ignored.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) RowDoubleClick(); };
            Controls.Add(dgv);
            int left = 6;
            foreach (var b in new[] {
                new { Text = "Добавить", Click = (EventHandler)((s, e) => AddRecord()) },
                new { Text = "Изменить", Click = (EventHandler)((s, e) => EditCurrent()) },
                new { Text = "Удалить", Click = (EventHandler)((s, e) => DeleteCurrent()) } })
            {
                var bt = new ixdariaButton { Text = b.Text, Size = new Size(90, 24), Anchor = AnchorStyles.Left | AnchorStyles.Bottom };
                bt.Click += b.Click;
                // Each button keeps its x position in Tag (6, 102, 198), because DoLayout
                // recomputes only the vertical position on resize.
                bt.Tag = left;
                Controls.Add(bt);
                left += 96;
            }
            Resize += (s, e) => DoLayout();
        }

        private void DoLayout()
        {
            // The grid keeps 6 px side margins and leaves 70 px for the search row above and the
            // buttons below, which sit 32 px above the bottom edge.
            dgv.Size = new Size(ClientSize.Width - 12, ClientSize.Height - 70);
            foreach (Control c in Controls)
                if (c is ixdariaButton)
                    c.Location = new Point((int)c.Tag, ClientSize.Height - 32);
        }

        #region Что задает панель

        public abstract string ComponentName { get; }

        public abstract string ComponentText { get; }

        /// <summary>
        /// 0 - физическое лицо, 1 - юридическое
        /// </summary>
        protected abstract int IsJur { get; }

        /// <summary>
        /// Список: колонки ID, TITLE и те, что показывает таблица
        /// </summary>
        protected abstract DataTable LoadList();

        /// <summary>
        /// Условие поиска по введенному тексту (фильтр BindingSource)
        /// </summary>
        protected abstract string FindFilter(string text);

        /// <summary>
        /// Карточка записи (id = null - новая); возвращает ИД записи, на которой встать после обновления списка
        /// </summary>
        protected abstract object RunCard(EditFlag flag, object id);

        #endregion

        private void ApplyFind()
        {
            // Escapes the text for filter syntax: quotes are doubled, and [, % and * are wrapped
            // in brackets so they match literally. For example, O'Neil% becomes O''Neil[%].
            // Subclasses embed this text inside their own quotes.
            string text = tbFind.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            // An empty search clears the filter instead of building a condition that matches
            // everything.
            bs.Filter = text == string.Empty ? null : FindFilter(text);
        }

        private object CurrentID
        {
            // Null when the filtered view has no current row; otherwise the raw ID value, which
            // LoadList must expose as a column named ID.
            get { return bs.Current == null ? null : ((DataRowView)bs.Current).Row["ID"]; }
        }

        private void Reload(object id)
        {
            // The search is reapplied to the new table before positioning, so Find looks only at
            // rows that pass the current filter.
            bs.DataSource = LoadList();
            ApplyFind();
            if (id != null)
            {
                // Find gives -1 when the ID is deleted or hidden by the filter, and the position
                // is then left where the binding put it.
                int pos = bs.Find("ID", id);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        private void RowDoubleClick()
        {
            // Any non-null SelectMode parameter turns a double click into a selection, and the
            // cast requires the container to be fmPhisJurBook.
            if (ComponentContainer.Parameters["SelectMode"] != null)
                ((fmPhisJurBook)ComponentContainer).TrySelect();
            else
                EditCurrent();
        }

        private void AddRecord()
        {
            // When RunCard returns no ID, as JurList does with the null it was given, the list
            // reloads and stays on the row that was current before.
            Reload(RunCard(EditFlag.Create, null) ?? CurrentID);
        }

        private void EditCurrent()
        {
            // Does nothing without a current row. The list reloads whatever the card did and is
            // positioned on the ID that RunCard returns.
            if (CurrentID != null)
                Reload(RunCard(EditFlag.Edit, CurrentID));
        }

        private void DeleteCurrent()
        {
            // A null result after a delete reloads without positioning. PhisList returns the same
            // id when the confirmation is declined, so that row stays current.
            if (CurrentID != null)
                Reload(RunCard(EditFlag.Delete, CurrentID));
        }

        #region IFormComponent

        public string ControllerPath
        {
            get { return ""; }
        }

        public FbDatabase Database { get; set; }

        public ComponentContainer ComponentContainer { get; set; }

        public bool InitComponent(params object[] Params)
        {
            // Loading happens only on the first call, and later calls succeed without reloading.
            // Database must already be set, because LoadList uses it.
            if (!inited)
            {
                dgv.DataSource = bs;
                Reload(null);
                inited = true;
            }
            return true;
        }

        /// <summary>
        /// Выбранная запись - в параметры контейнера
        /// </summary>
        public bool SaveComponent(params object[] Params)
        {
            DataRowView row = bs.Current as DataRowView;
            // With no current row, ID and Title become null and the false result tells the
            // container that nothing was chosen; IsJur is written in both cases.
            ComponentContainer.Parameters["ID"] = row == null ? null : row.Row["ID"];
            ComponentContainer.Parameters["IsJur"] = IsJur;
            ComponentContainer.Parameters["Title"] = row == null ? null : row.Row["TITLE"];
            return row != null;
        }

        public bool UpdateComponent(params object[] Params)
        {
            // Refreshing reloads the data and keeps the current row by its ID.
            Reload(CurrentID);
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return string.Empty;
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public void ShowComponent()
        {
            // Position and size come from the container. DoLayout is called here because Resize
            // does not fire when the size is unchanged.
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            DoLayout();
            Show();
            BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // A form has to stop being top-level before it can be placed inside another control.
            TopLevel = false;
            Parent = parent;
        }

        #endregion
    }
}
