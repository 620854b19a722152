/*
 * Collection of buttons that keeps the owner's Controls in step with its contents: inserting a
 * button attaches it to the owner, and removing or clearing takes it out of the owner's Controls.
 */
using System.Collections.ObjectModel;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Кнопки поля ixdariaTextBoxButtons; добавленная кнопка размещается в поле справа
    /// </summary>
    public class ixdariaTextBoxButtonCollection : Collection<ixdariaTextBoxButton>
    {
        private readonly ixdariaTextBoxButtons _Owner;

        public ixdariaTextBoxButtonCollection(ixdariaTextBoxButtons owner)
        {
            _Owner = owner;
        }

        protected override void InsertItem(int index, ixdariaTextBoxButton item)
        {
            base.InsertItem(index, item);
            // Attached after the base insert, so the click handler's IndexOf can find the button.
            _Owner.AttachButton(item);
        }

        protected override void RemoveItem(int index)
        {
            // Removed from the owner's controls first, while this[index] still refers to the
            // button.
            _Owner.Controls.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (ixdariaTextBoxButton item in this)
                _Owner.Controls.Remove(item);
            base.ClearItems();
        }
    }
}
