namespace IXDARIA.SysaVio.Domain.Farms
{
    /// <summary>
    /// Виды перемещений ПУ (BOOK_SHIFTS.ID), закрывающие хозяйство; см. PKNIGA_FARM_SHIFTS.IsClosingShift.
    /// </summary>
    public enum SHIFT_TYPE
    {
        CLOSING = 2,
        CLOSING_CERCHIN = 5,
        CLOSING_POSTPONE = 6,
        CLOSING_SEAL_NOT_FOUND = 7
    }
}
