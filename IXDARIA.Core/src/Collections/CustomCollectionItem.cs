namespace IXDARIA.Core.Collections
{
    /// <summary>
    /// Элемент списка: отображаемый текст и связанный объект (обычно ключ записи)
    /// </summary>
    public class CustomCollectionItem
    {
        public CustomCollectionItem() { }

        public CustomCollectionItem(string title, object obj)
        {
            Title = title;
            Object = obj;
        }

        public string Title { get; set; }

        public object Object { get; set; }

        public override string ToString()
        {
            return Title;
        }
    }
}
