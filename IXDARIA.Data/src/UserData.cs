namespace IXDARIA.Data
{
    /// <summary>
    /// Выбранное лицо: код и наименование
    /// </summary>
    public class UserData
    {
        public int UserID { get; set; }

        public string Title { get; set; }
    }
}
