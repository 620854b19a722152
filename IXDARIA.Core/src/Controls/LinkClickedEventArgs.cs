using System;
using System.Drawing;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Щелчок по ссылке: текст ссылки, ее значение и точка щелчка
    /// </summary>
    public class LinkClickedEventArgs : EventArgs
    {
        public LinkClickedEventArgs(string text, string value, Point location)
        {
            Text = text;
            Value = value;
            Location = location;
        }

        public string Text { get; private set; }
        public string Value { get; private set; }
        public Point Location { get; private set; }
    }
}
