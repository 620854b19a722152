/*
 * Collection of an ixdariaTabControl's pages whose indexer returns ixdariaTabPage; a page of any
 * other type throws an invalid cast.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Вкладки ixdariaTabControl, индексатор отдает ixdariaTabPage
    /// </summary>
    public class ixdariaTabPageCollection : TabControl.TabPageCollection
    {
        public ixdariaTabPageCollection(ixdariaTabControl owner) : base(owner)
        {
        }

        public new ixdariaTabPage this[int index]
        {
            get { return (ixdariaTabPage)base[index]; }
        }
    }
}
