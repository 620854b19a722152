/*
 * Modal checklist dialog: the constructor adds one checkbox per item, checked when the item's id
 * string is in checkedIds, and after OK the caller reads CheckedIds.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core.Collections;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Выбор нескольких значений справочника флажками
    /// </summary>
    public class ixdariaTextBoxBookEditForm : Form
    {
        /// <summary>
        /// CheckOnClick makes a single click toggle an item instead of first selecting it.
        /// </summary>
        private readonly CheckedListBox clbItems = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };

        public ixdariaTextBoxBookEditForm(IEnumerable<CustomCollectionItem> items, ICollection<string> checkedIds)
        {
            Text = "Выбор из справочника";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(420, 360);
            // Both buttons carry a DialogResult, so clicking either closes the modal dialog
            // without a handler.
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 90 };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Width = 90 };
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            pnButtons.Controls.AddRange(new Control[] { btCancel, btOk });
            Controls.Add(clbItems);
            Controls.Add(pnButtons);
            AcceptButton = btOk;
            CancelButton = btCancel;
            foreach (CustomCollectionItem item in items)
                clbItems.Items.Add(item, checkedIds.Contains(item.Object.ToString()));
        }

        /// <summary>
        /// Коды отмеченных значений
        /// </summary>
        public List<string> CheckedIds
        {
            // Built again on every read from the currently checked items, in list order.
            get
            {
                var ids = new List<string>();
                foreach (CustomCollectionItem item in clbItems.CheckedItems)
                    ids.Add(item.Object.ToString());
                return ids;
            }
        }
    }
}
