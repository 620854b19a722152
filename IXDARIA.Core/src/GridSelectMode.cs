namespace IXDARIA.Core
{
    /// <summary>
    /// Что выделяется в таблице при вызове контекстного меню: ячейка или строка
    /// </summary>
    public enum GridSelectMode
    {
        CellSelect,
        RowSelect
    }
}
