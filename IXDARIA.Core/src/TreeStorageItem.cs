namespace IXDARIA.Core
{
    /// <summary>
    /// Элемент файла дерева: Child - группа с вложенными элементами
    /// </summary>
    public class TreeStorageItem
    {
        public string ID { get; set; }

        public string Text { get; set; }

        public bool Child { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// Уровень вложенности (0 - корень)
        /// </summary>
        public int Level { get; set; }
    }
}
