namespace IXDARIA.SysaVio.MP.Operations
{
    /// <summary>
    /// Операция перевода состояния объекта: карточка открывается на панели состояния
    /// </summary>
    public class CauseCrossingOperation : StandartOperation
    {
        protected override void Initialize()
        {
            base.Initialize();
            GotoCard = "Operation.Card.ChangeState";
        }
    }
}
