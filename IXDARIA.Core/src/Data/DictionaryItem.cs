namespace IXDARIA.Core.Data
{
    /// <summary>
    /// Строка справочника (ID, TITLE) для списков выбора
    /// </summary>
    public class DictionaryItem<T>
    {
        public T ID { get; set; }

        public string TITLE { get; set; }

        public override string ToString()
        {
            return TITLE;
        }
    }
}
