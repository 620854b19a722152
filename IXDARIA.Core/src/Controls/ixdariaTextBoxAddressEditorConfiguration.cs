using System.ComponentModel;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Какие части адреса можно вводить: адрес по адресному дереву, местоположение (ориентир, расстояние, направление), внешний адрес текстом
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ixdariaTextBoxAddressEditorConfiguration
    {
        public bool AllowAddress { get; set; } = true;
        public bool AllowLocation { get; set; }
        public bool AllowExternal { get; set; }
    }
}
