using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Handler signature taking a sender and ixdariaAddressTextEventsArgs.
    /// </summary>
    public delegate void ixdariaAddressTextChangedEvent(object sender, ixdariaAddressTextEventsArgs e);
}
