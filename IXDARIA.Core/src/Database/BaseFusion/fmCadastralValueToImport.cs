/*
 * Lets the user tick which of the given zone items to import. Boxes are filled from the items in
 * list order, and on closing each box's state is written back into the matching item, so the
 * caller reads both the Yes/No result and the updated Checked flags from its own list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Database.BaseFusion
{
    /// <summary>
    /// Выбор кадастровых зон присоединяемой базы, которых нет в основной. "Да" - отмеченные
    /// зоны (Checked) импортируются
    /// </summary>
    public class fmCadastralValueToImport : Form
    {
        private readonly List<CadastralValueItem> _items;
        private readonly CheckedListBox clbZones = new CheckedListBox();

        public fmCadastralValueToImport(ref List<CadastralValueItem> items)
        {
            _items = items;
            Text = "Кадастровые зоны";
            ClientSize = new Size(400, 320);
            StartPosition = FormStartPosition.CenterParent;
            var lbHint = new Label { Text = "В основной базе нет следующих кадастровых зон. Отметьте зоны для импорта:", Dock = DockStyle.Top, Height = 36 };
            clbZones.Dock = DockStyle.Fill;
            clbZones.CheckOnClick = true;
            // Box index i maps to _items[i]; the closing handler relies on this order.
            foreach (CadastralValueItem item in _items)
                clbZones.Items.Add(item.Name, item.Checked);
            var btYes = new Button { Text = "Да", DialogResult = DialogResult.Yes, Size = new Size(75, 25), Location = new Point(232, 6) };
            var btNo = new Button { Text = "Нет", DialogResult = DialogResult.No, Size = new Size(75, 25), Location = new Point(313, 6) };
            var pnButtons = new Panel { Dock = DockStyle.Bottom, Height = 37 };
            pnButtons.Controls.AddRange(new Control[] { btYes, btNo });
            // The Fill list is added before the docked label and panel so it gets only the space
            // they leave.
            Controls.Add(clbZones);
            Controls.Add(lbHint);
            Controls.Add(pnButtons);
            AcceptButton = btYes;
            CancelButton = btNo;
            // Also runs on No, Escape or the close button, so the flags match the boxes however
            // the dialog ends.
            FormClosing += (s, e) =>
            {
                for (int i = 0; i < _items.Count; i++)
                    _items[i].Checked = clbZones.GetItemChecked(i);
            };
        }
    }
}
