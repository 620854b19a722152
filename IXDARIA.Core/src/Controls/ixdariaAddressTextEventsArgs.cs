using System;

namespace IXDARIA.Core.Controls
{
    public class ixdariaAddressTextEventsArgs : EventArgs
    {
        public ixdariaAddressTextEventsArgs(object id, string text)
        {
            ID = id;
            Text = text;
        }

        public object ID { get; private set; }
        public string Text { get; private set; }
    }
}
