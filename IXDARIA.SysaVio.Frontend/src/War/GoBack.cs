namespace IXDARIA.SysaVio.Frontend.War
{
    /// <summary>
    /// Возврат к панели, открытой до поиска
    /// </summary>
    public delegate void GoBack(string param);
}
