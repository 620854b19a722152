namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Уровень места: название (Item) и сокращение типа (ItemTypeShort: "г.", "ул."...)
    /// </summary>
    public class ixdariaTextBoxPlaceEditPlacePart
    {
        public ixdariaTextBoxPlaceEditPlacePart(string item, string itemTypeShort)
        {
            Item = item;
            ItemTypeShort = itemTypeShort;
        }

        public string Item { get; set; }
        public string ItemTypeShort { get; set; }

        /// <summary>
        /// Сокращение пишется после названия ("Московская обл.")
        /// </summary>
        internal bool TypeAfter { get; set; }

        public override string ToString()
        {
            if (string.IsNullOrEmpty(ItemTypeShort))
                return Item;
            return TypeAfter ? Item + " " + ItemTypeShort : ItemTypeShort + " " + Item;
        }
    }
}
