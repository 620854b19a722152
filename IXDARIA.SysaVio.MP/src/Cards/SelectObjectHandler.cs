/*
 * Callback signature that takes a SelectObjectArgs, matching the card's selection handler.
 */
namespace IXDARIA.SysaVio.MP.Cards
{
    public delegate void SelectObjectHandler(SelectObjectArgs args);
}
