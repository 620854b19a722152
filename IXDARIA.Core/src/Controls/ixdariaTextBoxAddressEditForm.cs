/*
 * Dialog that edits one ADDRESS row: it loads the row into text boxes and a settlement tree when
 * an id is given, and writes the boxes back on OK. The constructor creates boxes only for the
 * field groups the configuration allows and keys them by column name in _Boxes. LoadAddress and
 * btOk_Click both work through that map, so a column without a box is neither shown nor written. A
 * new record is first inserted with only a generated id and then updated the same way as an
 * existing one. AddressID holds that id afterwards for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Редактирование записи ADDRESS: элемент адресного дерева, дом, корпус, строение, квартира, индекс;
    /// по настройке - местоположение и внешний адрес. OK записывает запись (новую - с кодом из GEN_ADDRESS_ID)
    /// </summary>
    public class ixdariaTextBoxAddressEditForm : Form
    {
        /// <summary>
        /// Fields and Captions are parallel arrays. Indexes 0–4 are address parts, 5–8 are location
        /// and 9 is the external text; the grouping in the constructor depends on this order.
        /// </summary>
        private static readonly string[] Fields = { "POST_INDEX", "HOUSE_NUMBER", "CORP_NUMBER", "BUILD_NUMBER", "FLAT_NUMBER",
            "DESCRIPTION", "REF_POINT", "DISTANCE", "DIRECTION", "EXTERNAL_TEXT" };
        private static readonly string[] Captions = { "Индекс:", "Дом:", "Корпус:", "Строение:", "Квартира:",
            "Описание:", "Ориентир:", "Расстояние:", "Направление:", "Внешний адрес:" };

        private readonly FbDatabase _Database;
        /// <summary>
        /// Holds only the boxes of allowed groups, keyed by column name; loading and saving iterate
        /// this map.
        /// </summary>
        private readonly Dictionary<string, TextBox> _Boxes = new Dictionary<string, TextBox>();
        private readonly SettelmentTreeView tvAddress = new SettelmentTreeView { Dock = DockStyle.Fill };
        /// <summary>
        /// Tree item to start from when the record is new or has no ADDRESS_ITEM_ID.
        /// </summary>
        private readonly object _StartItemID;

        public ixdariaTextBoxAddressEditForm(FbDatabase database, object addressId, object startItemId, ixdariaTextBoxAddressEditorConfiguration config)
        {
            _Database = database;
            AddressID = addressId;
            Text = "Адрес";
            StartPosition = FormStartPosition.CenterParent;
            // Mono centres a dialog on its owner even past the screen's edge (.NET keeps it in the working area)
            Shown += (s, e) =>
            {
                System.Drawing.Rectangle area = Screen.FromControl(this).WorkingArea;
                // Clamps the form into the working area. Example: area 0..1920 wide, Width 720,
                // Left 1500 gives Min(1500, 1200) = 1200, and Max(1200, 0) keeps 1200.
                Location = new System.Drawing.Point(Math.Max(Math.Min(Left, area.Right - Width), area.Left), Math.Max(Math.Min(Top, area.Bottom - Height), area.Top));
            };
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(720, 460);
            var tlpFields = new TableLayoutPanel { Dock = DockStyle.Right, Width = 330, ColumnCount = 2, Padding = new Padding(6), AutoScroll = true };
            tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int i = 0; i < Fields.Length; i++)
            {
                // Index 5..8 is the location group and index 9 the external text; anything below 5
                // belongs to the address group.
                bool location = i >= 5 && i < 9, external = i == 9;
                if ((location && !config.AllowLocation) || (external && !config.AllowExternal) || (i < 5 && !config.AllowAddress))
                    continue;
                // Only the external-address box is multiline and taller (60 instead of 20).
                var tb = new TextBox { Dock = DockStyle.Fill, Multiline = external, Height = external ? 60 : 20 };
                tlpFields.Controls.Add(new Label { Text = Captions[i], Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
                tlpFields.Controls.Add(tb);
                _Boxes[Fields[i]] = tb;
            }
            var btOk = new Button { Text = "OK", Width = 90 };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Width = 90 };
            btOk.Click += btOk_Click;
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            pnButtons.Controls.AddRange(new Control[] { btCancel, btOk });
            // The tree is on the form only when AllowAddress is set; btOk_Click tests
            // tvAddress.Parent to know whether a tree selection is required.
            if (config.AllowAddress)
                Controls.Add(tvAddress);
            // The Fill tree is added before the right and bottom panels, so those panels take
            // their space first and the tree fills what is left.
            Controls.Add(tlpFields);
            Controls.Add(pnButtons);
            AcceptButton = btOk;
            CancelButton = btCancel;
            // Without the tree, the field table takes the whole client area instead of a 330-pixel
            // strip.
            if (!config.AllowAddress)
                tlpFields.Dock = DockStyle.Fill;

            _StartItemID = startItemId;
            // _StartItemID must be assigned before this call because LoadAddress reads it.
            LoadAddress(config.AllowAddress);
        }

        /// <summary>
        /// Код записи ADDRESS (после OK - записанной)
        /// </summary>
        public object AddressID { get; private set; }

        private bool IsNew
        {
            // A record counts as new when the id is either null or DBNull.
            get { return AddressID == null || AddressID == DBNull.Value; }
        }

        private void LoadAddress(bool withTree)
        {
            object itemId = _StartItemID;
            if (!IsNew)
            {
                // The id is converted to int for the parameter, and the first matching row is read
                // as a column-name dictionary; a missing row leaves the boxes empty.
                IDictionary<string, object> row = _Database.Query("SELECT * FROM ADDRESS WHERE ADDRESS_ID = @id",
                    new { id = Convert.ToInt32(AddressID) }).Cast<IDictionary<string, object>>().FirstOrDefault();
                if (row != null)
                {
                    foreach (var box in _Boxes)
                        box.Value.Text = Convert.ToString(row[box.Key]);
                    // A stored tree item replaces the start item; otherwise the caller's start
                    // item stays in effect.
                    if (row["ADDRESS_ITEM_ID"] != null)
                        itemId = row["ADDRESS_ITEM_ID"];
                }
            }
            if (!withTree)
                return;
            // The tree takes the start item as a string, or null when there is none.
            tvAddress.StartAddressItemID = itemId == null || itemId == DBNull.Value ? null : itemId.ToString();
            tvAddress.InitTree(_Database.ConnectionString);
            if (tvAddress.Nodes.Count > 0)
                tvAddress.SelectedNode = tvAddress.Nodes[0];
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            var values = new Dapper.DynamicParameters();
            foreach (string field in Fields)
                values.Add(field, _Boxes.ContainsKey(field) && _Boxes[field].Text.Trim().Length > 0 ? _Boxes[field].Text.Trim() : null);
            // A tree selection is only needed, and only read, when the tree is on the form;
            // returning on the warning leaves the dialog open.
            AddressItem item = tvAddress.Parent != null ? tvAddress.CurrentAddressItem : null;
            if (tvAddress.Parent != null && item == null)
            {
                MessageBox.Show(this, "Выберите населенный пункт или улицу.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Builds "COL = @COL" pairs for boxed columns only, e.g. "POST_INDEX = @POST_INDEX,
            // HOUSE_NUMBER = @HOUSE_NUMBER, ..." when only the address group is allowed.
            string set = string.Join(", ", Fields.Where(f => _Boxes.ContainsKey(f)).Select(f => f + " = @" + f));
            if (IsNew)
            {
                // A new record gets its id from the generator and a row holding just that id, so
                // the UPDATE below can fill it.
                AddressID = _Database.GenID("GEN_ADDRESS_ID");
                _Database.Execute("INSERT INTO ADDRESS (ADDRESS_ID) VALUES (@ADDRESS_ID)", new { ADDRESS_ID = AddressID });
            }
            values.Add("ADDRESS_ID", Convert.ToInt32(AddressID));
            if (item != null)
            {
                values.Add("ADDRESS_ITEM_ID", item.ID);
                // Appends the tree item to the SET list, with a separating comma only when other
                // columns are already listed.
                set += (set.Length > 0 ? ", " : string.Empty) + "ADDRESS_ITEM_ID = @ADDRESS_ITEM_ID";
            }
            // The list is empty only when no group is allowed and there is no tree; then nothing
            // is updated.
            if (set.Length > 0)
                _Database.Execute("UPDATE ADDRESS SET " + set + " WHERE ADDRESS_ID = @ADDRESS_ID", values);
            // The OK button has no DialogResult of its own, so the dialog closes only here, after
            // the save has succeeded.
            DialogResult = DialogResult.OK;
        }
    }
}
