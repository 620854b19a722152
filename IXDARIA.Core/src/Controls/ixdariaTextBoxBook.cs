/*
 * Text box that shows, comma-joined, the titles of dictionary values linked to the owner record
 * FilterForeignKey through a link table. Its button or F4 opens a checkbox dialog, compares the
 * checked ids with the ones already linked, and issues a DELETE per removed id and an INSERT per
 * added id on Connection and Transaction. It then re-reads the text. Table and column names and
 * the filters are spliced into the SQL text; only the owner key and the value ids are passed as
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Collections;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Поле со списком значений справочника BookTable, связанных с записью FilterForeignKey через таблицу TableName.
    /// В условиях Filter и DictionaryFilter справочник доступен как b (BOOK_ID, BOOK_TITLE), связующая таблица - как a;
    /// ArchivedFilter ограничивает удаляемые связи. Кнопка (F4) открывает выбор флажками и сразу записывает связи
    /// </summary>
    public class ixdariaTextBoxBook : ixdariaTextBoxButtons
    {
        private object _FilterForeignKey;

        public ixdariaTextBoxBook()
        {
            var btn = new ixdariaTextBoxButton
            {
                ImageNormal = TextBoxes.Res.home,
                ImageClick = TextBoxes.Res.home,
                ImageOver = TextBoxes.Res.home_over,
                ImageDisabled = TextBoxes.Res.home_dis,
                Hint = "Выбрать из справочника..."
            };
            // The button and F4 both lead to SelectValues.
            btn.Click += (s, e) => SelectValues();
            Buttons.Add(btn);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F4) SelectValues(); };
        }

        /// <summary>
        /// These names are pasted into SQL as they stand, so they must be valid identifiers for the
        /// database.
        /// </summary>
        public string BookTable { get; set; }
        public string BookIDField { get; set; }
        public string BookTitleField { get; set; }
        public string TableName { get; set; }
        public string TablePrimaryKey { get; set; }
        public string TableForeignKey { get; set; }
        public string TableBookID { get; set; }
        public string GeneratorName { get; set; }
        public string Filter { get; set; }
        public string DictionaryFilter { get; set; }
        public string ArchivedFilter { get; set; }

        [Browsable(false)]
        public FbConnection Connection { get; set; }

        [Browsable(false)]
        public FbTransaction Transaction { get; set; }

        /// <summary>
        /// Ключ записи-владельца; при смене значение поля перечитывается
        /// </summary>
        [Bindable(true)]
        public object FilterForeignKey
        {
            get { return _FilterForeignKey; }
            set
            {
                _FilterForeignKey = value;
                // The text is re-read only when a connection is already set; if the key is
                // assigned first, UpdateValue has to be called after Connection is set.
                if (Connection != null)
                    UpdateValue();
            }
        }

        private bool HasKey
        {
            // A key counts as present unless it is null or DBNull.
            get { return _FilterForeignKey != null && _FilterForeignKey != DBNull.Value; }
        }

        private string BookSource
        {
            // Wraps the dictionary as derived table b with fixed column names, so queries and
            // ReadItems always read BOOK_ID and BOOK_TITLE. Example: id field X_ID and title field
            // X_NAME give "(SELECT X_ID AS BOOK_ID, X_NAME AS BOOK_TITLE FROM ...) b".
            get { return "(SELECT " + BookIDField + " AS BOOK_ID, " + BookTitleField + " AS BOOK_TITLE FROM " + BookTable + ") b"; }
        }

        private static string And(string condition)
        {
            // An empty or null filter adds nothing; otherwise the filter is wrapped in parentheses
            // so an OR inside it cannot widen the preceding condition.
            return string.IsNullOrEmpty(condition) ? string.Empty : " AND (" + condition + ")";
        }

        private FbCommand CreateCommand(string sql)
        {
            var cmd = new FbCommand(sql, Connection, Transaction);
            // @fk is added only when a key exists; the statements that use it are run only after a
            // HasKey check.
            if (HasKey)
                cmd.Parameters.AddWithValue("@fk", _FilterForeignKey);
            return cmd;
        }

        private List<CustomCollectionItem> ReadItems(string sql)
        {
            var items = new List<CustomCollectionItem>();
            using (FbCommand cmd = CreateCommand(sql))
            using (FbDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                    items.Add(new CustomCollectionItem(Convert.ToString(reader["BOOK_TITLE"]), reader["BOOK_ID"]));
            return items;
        }

        private List<CustomCollectionItem> ReadLinked()
        {
            // Without an owner key nothing is linked, so UpdateValue shows an empty text.
            if (!HasKey)
                return new List<CustomCollectionItem>();
            // Joins link table a to dictionary b and keeps rows of this owner, then applies Filter
            // and sorts by title.
            return ReadItems("SELECT b.BOOK_ID, b.BOOK_TITLE FROM " + TableName + " a JOIN " + BookSource + " ON b.BOOK_ID = a." + TableBookID
                + " WHERE a." + TableForeignKey + " = @fk" + And(Filter) + " ORDER BY b.BOOK_TITLE");
        }

        /// <summary>
        /// Перечитать названия связанных значений
        /// </summary>
        public void UpdateValue()
        {
            if (Connection == null)
                return;
            var titles = new List<string>();
            foreach (CustomCollectionItem item in ReadLinked())
                titles.Add(item.Title);
            // An empty list gives an empty text.
            Text = string.Join(", ", titles);
        }

        private void SelectValues()
        {
            // Does nothing without a connection or an owner key, or while the box is disabled.
            if (Connection == null || !HasKey || !Enabled)
                return;
            var linked = new List<string>();
            foreach (CustomCollectionItem item in ReadLinked())
                linked.Add(item.Object.ToString());
            List<CustomCollectionItem> book = ReadItems("SELECT b.BOOK_ID, b.BOOK_TITLE FROM " + BookSource
                + " WHERE 1 = 1" + And(DictionaryFilter) + " ORDER BY b.BOOK_TITLE");
            using (var form = new ixdariaTextBoxBookEditForm(book, linked))
            {
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                List<string> selected = form.CheckedIds;
                // Each id that was linked but is no longer checked is deleted; ArchivedFilter is
                // added to the DELETE condition.
                foreach (string id in linked)
                    if (!selected.Contains(id))
                        using (FbCommand cmd = CreateCommand("DELETE FROM " + TableName + " WHERE " + TableForeignKey + " = @fk AND "
                            + TableBookID + " = @id" + And(ArchivedFilter)))
                        {
                            cmd.Parameters.AddWithValue("@id", id);
                            cmd.ExecuteNonQuery();
                        }
                // Each newly checked id is inserted, with its key taken from the generator on the
                // server for every row.
                foreach (string id in selected)
                    if (!linked.Contains(id))
                        using (FbCommand cmd = CreateCommand("INSERT INTO " + TableName + " (" + TablePrimaryKey + ", " + TableForeignKey + ", "
                            + TableBookID + ") VALUES (GEN_ID(" + GeneratorName + ", 1), @fk, @id)"))
                        {
                            cmd.Parameters.AddWithValue("@id", id);
                            cmd.ExecuteNonQuery();
                        }
            }
            // Runs only after OK, so the text shows the links as written; Cancel returns earlier
            // and changes nothing.
            UpdateValue();
        }
    }
}
