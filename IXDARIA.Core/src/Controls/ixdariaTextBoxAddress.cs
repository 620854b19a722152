/*
 * Read-only text box that shows the address record whose code is ID. It reads the address text
 * from GET_ADDRESS_TEXT whenever ID or Database changes. The home button, F4 and the context menu
 * open the address editor; on OK the new code is stored and pushed to any data binding on ID.
 * Clearing sets ID to null and can first delete the ADDRESS row. Nothing is queried until Database
 * is set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Поле адреса (запись ADDRESS с кодом ID), текст - GET_ADDRESS_TEXT. Кнопка, F4 или меню cms открывают редактор адреса;
    /// StartID - элемент адресного дерева, с которого начинается ввод нового адреса
    /// </summary>
    public class ixdariaTextBoxAddress : ixdariaTextBoxButtons
    {
        private object _ID;
        private FbDatabase _Database;

        public ixdariaTextBoxAddress()
        {
            EditorConfiguration = new ixdariaTextBoxAddressEditorConfiguration();
            var btn = new ixdariaTextBoxButton
            {
                ImageNormal = TextBoxes.Res.home,
                ImageClick = TextBoxes.Res.home,
                ImageOver = TextBoxes.Res.home_over,
                ImageDisabled = TextBoxes.Res.home_dis,
                Hint = "Изменить адрес..."
            };
            // The button, F4 and the menu all go through EditAddress, so its checks apply to each
            // of them.
            btn.Click += (s, e) => EditAddress();
            Buttons.Add(btn);
            cms = new ContextMenuStrip();
            cms.Items.Add("Изменить адрес...", null, (s, e) => EditAddress());
            cms.Items.Add("Очистить адрес", null, (s, e) => ClearAddress());
            ContextMenuStrip = cms;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F4) EditAddress(); };
            // The text comes only from the database, so direct typing is blocked.
            ReadOnly = true;
        }

        /// <summary>
        /// Контекстное меню поля (к нему можно добавлять свои пункты)
        /// </summary>
        public ContextMenuStrip cms;

        public event ixdariaAddressTextChangedEvent AddressTextChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ixdariaTextBoxAddressEditorConfiguration EditorConfiguration { get; private set; }

        /// <summary>
        /// При очистке адреса сразу удалять запись ADDRESS
        /// </summary>
        public bool removeAddressFromDbImmediately { get; set; }

        public object StartID { get; set; }

        [Browsable(false)]
        public TextBox tbAddr
        {
            get { return this; }
        }

        [Browsable(false)]
        public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; UpdateText(); }
        }

        [Bindable(true)]
        public object ID
        {
            get { return _ID; }
            set
            {
                // An equal code skips both the query and the AddressTextChanged event.
                if (Equals(_ID, value))
                    return;
                _ID = value;
                UpdateText();
            }
        }

        private bool IsEmpty
        {
            // Both null and a database null count as no address.
            get { return _ID == null || _ID == DBNull.Value; }
        }

        private void UpdateText()
        {
            // Without a database, the text stays as it was; setting Database later fills it in.
            if (_Database == null)
                return;
            // An ID with no matching row shows an empty text. The code is converted to int for the
            // query, so a non-numeric ID throws.
            Text = IsEmpty ? string.Empty
                : _Database.Query<string>("SELECT TEXT FROM GET_ADDRESS_TEXT(@id, 0)", new { id = Convert.ToInt32(_ID) }).FirstOrDefault() ?? string.Empty;
            // Raised on every refresh, including a refresh to an empty text.
            AddressTextChanged?.Invoke(this, new ixdariaAddressTextEventsArgs(_ID, Text));
        }

        /// <summary>
        /// Показать адрес из готовой записи ADDRESS (например, скопированной COPY_ADDRESS)
        /// </summary>
        public void InsertFromID(int id)
        {
            // Goes through the ID setter, so passing the current code does not reload the text.
            ID = id;
        }

        private void EditAddress()
        {
            // A disabled field or a field without a database ignores the request.
            if (!Enabled || _Database == null)
                return;
            using (var form = new ixdariaTextBoxAddressEditForm(_Database, _ID, StartID, EditorConfiguration))
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // Clearing the field first defeats the equality check in ID, so the text is
                    // reread even when the editor returns the same code for an address it changed.
                    _ID = null;
                    ID = form.AddressID;
                    // Writes the new ID back to bound data sources at once instead of waiting for
                    // validation.
                    DataBindings.Cast<Binding>().Where(b => b.PropertyName == "ID").ToList().ForEach(b => b.WriteValue());
                }
        }

        private void ClearAddress()
        {
            // An empty field has nothing to clear.
            if (!Enabled || IsEmpty)
                return;
            // Deletes the row by its ADDRESS_ID before the field drops the code.
            if (removeAddressFromDbImmediately && _Database != null)
                _Database.Execute("DELETE FROM ADDRESS WHERE ADDRESS_ID = @id", new { id = Convert.ToInt32(_ID) });
            ID = null;
            DataBindings.Cast<Binding>().Where(b => b.PropertyName == "ID").ToList().ForEach(b => b.WriteValue());
        }
    }
}
