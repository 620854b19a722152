namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Вид регистрации жителя. Constant - значение по умолчанию: перемещение без явного вида
    /// регистрирует постоянно (person_registration).
    /// </summary>
    public enum PersonRegistrationType
    {
        Constant = 0,
        Temporary = 1,
        Living = 2,
        Residence = Constant,
        Primary = Constant
    }
}
