/*
 * Holds the data for one list item: title, description, optional value, icon, group-header flag
 * and a free Tag. Click handlers are attached directly or through the four-argument constructor,
 * and they run when OnClick is called. ToString returns Text for display.
 */
using System;
using System.Drawing;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Пункт ixdariaListBox: заголовок, описание, значок; Group - заголовок группы
    /// </summary>
    public class ixdariaListBoxItem
    {
        public ixdariaListBoxItem(string text, string description, Image icon)
        {
            Text = text;
            Description = description;
            Icon = icon;
        }

        public ixdariaListBoxItem(string text, string description, Image icon, EventHandler click) : this(text, description, icon)
        {
            // Adding a null handler adds nothing, so OnClick then does nothing.
            Click += click;
        }

        public string Text { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
        public Image Icon { get; set; }
        public bool Group { get; set; }
        public object Tag { get; set; }

        public event EventHandler Click;

        public void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
