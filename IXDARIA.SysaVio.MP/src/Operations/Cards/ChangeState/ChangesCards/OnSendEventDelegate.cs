/*
 * Callback signature that receives the sender's key as a string.
 */
namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    public delegate void OnSendEventDelegate(string SenderKey);
    
}
