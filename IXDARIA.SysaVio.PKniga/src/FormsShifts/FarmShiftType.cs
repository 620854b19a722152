namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    /// <summary>
    /// Вид перемещения хозяйства (pkniga_farm_shifts.shift_type_id); закрывающие: 2, 5, 6, 7.
    /// Страница мастера для вида называется "PKniga.Shifts." + номер вида.
    /// </summary>
    public enum FarmShiftType
    {
        Concat = 1,
        CrossOver = 2,
        Split = 3,
        SplitContractor = 4,
        Cross = 5,
        ConcatContractor = 6,
        Other = 7
    }
}
