namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    /// <summary>
    /// Рассылка событий карточки операции (например, "OperationCancel") карточкам изменений
    /// </summary>
    public static class GlobalHelper
    {
        public static event OnSendEventDelegate OnSendEvent;

        public static void SendEvent(string senderKey)
        {
            OnSendEvent?.Invoke(senderKey);
        }
    }
}
