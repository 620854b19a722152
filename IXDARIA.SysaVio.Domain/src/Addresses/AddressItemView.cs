namespace IXDARIA.SysaVio.Domain.Addresses
{
    /// <summary>
    /// Flat read model of an address item. ADDRESS_ITEM_PARENT_ID links items into a hierarchy.
    /// </summary>
    public class AddressItemView
    {
        public int ADDRESS_ITEM_ID { get; set; }

        /// <summary>
        /// Nullable, so an item need not have a parent.
        /// </summary>
        public int? ADDRESS_ITEM_PARENT_ID { get; set; }

        /// <summary>
        /// Наменование.
        /// </summary>
        public string ADDRESS_ITEM_NAME { get; set; }

        public string FullName { get; set; }

        /// <summary>
        /// ИД типа адресного объекта.
        /// </summary>
        public int ADDRESS_ITEM_TYPE_ID { get; set; }

        /// <summary>
        /// Видимость.
        /// </summary>
        public bool ADDRESS_ITEM_VISIBLE { get; set; }

        public string ADDRESS_ITEM_OKATO { get; set; }

        public string ADDRESS_ITEM_CODE { get; set; }

        /// <summary>
        /// Является улицей?
        /// </summary>
        public bool ADDRESS_ITEM_STREET_FLAG { get; set; }
    }
}
