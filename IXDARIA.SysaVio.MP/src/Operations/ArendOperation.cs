namespace IXDARIA.SysaVio.MP.Operations
{
    /// <summary>
    /// Операция аренды: карточка по дереву "MP.Operations.Arend" с панелью начислений и платежей
    /// (основные сведения показывают по нему стоимость аренды за год)
    /// </summary>
    public class ArendOperation : StandartOperation
    {
        protected override void Initialize()
        {
            base.Initialize();
            TreeName = "MP.Operations.Arend";
        }
    }
}
