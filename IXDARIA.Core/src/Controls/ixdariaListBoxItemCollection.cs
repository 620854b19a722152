/*
 * Typed view over the owner list box's OldItems store: every operation passes straight through,
 * and items are cast to ixdariaListBoxItem on reads. Nothing is cached, so Count and enumeration
 * always reflect the list box's current contents.
 */
using System.Collections;
using System.Collections.Generic;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Пункты ixdariaListBox (хранятся в элементах базового ListBox)
    /// </summary>
    public class ixdariaListBoxItemCollection : IEnumerable<ixdariaListBoxItem>
    {
        private readonly ixdariaListBox _Owner;

        public ixdariaListBoxItemCollection(ixdariaListBox owner)
        {
            _Owner = owner;
        }

        public int Count { get { return _Owner.OldItems.Count; } }

        public ixdariaListBoxItem this[int index]
        {
            // Throws an invalid cast if OldItems holds an object of another type.
            get { return (ixdariaListBoxItem)_Owner.OldItems[index]; }
            set { _Owner.OldItems[index] = value; }
        }

        public void Add(ixdariaListBoxItem item)
        {
            _Owner.OldItems.Add(item);
        }

        public void AddRange(ixdariaListBoxItem[] items)
        {
            // Adds the items one at a time in array order; a null array throws at the foreach.
            foreach (ixdariaListBoxItem item in items)
                Add(item);
        }

        public void Remove(ixdariaListBoxItem item)
        {
            _Owner.OldItems.Remove(item);
        }

        public void Clear()
        {
            _Owner.OldItems.Clear();
        }

        public IEnumerator<ixdariaListBoxItem> GetEnumerator()
        {
            // Casts lazily, so an item of another type throws only when the enumeration reaches
            // it.
            foreach (object item in _Owner.OldItems)
                yield return (ixdariaListBoxItem)item;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
