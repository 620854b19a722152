namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    /// <summary>
    /// Закрытие хозяйства с совместным проживанием: как закрытие по другим причинам,
    /// выбытие жителей пишется с причиной 2.
    /// </summary>
    public class wpShiftCrossOver : wpShiftOther
    {
        public wpShiftCrossOver()
        {
            _PageName = "PKniga.Shifts." + (int)FarmShiftType.CrossOver;
            Text = "Закрытие с совместным проживанием";
            Controls["label1"].Text = "Закрытие хозяйства с совместным проживанием";
        }
    }
}
