/*
 * Declares a handler type that takes a sender and SettlementTreeViewEventArgs.
 */
namespace IXDARIA.Core.Controls
{
    public delegate void SettelmentTreeViewEventHandler(object sender, SettlementTreeViewEventArgs e);
}
