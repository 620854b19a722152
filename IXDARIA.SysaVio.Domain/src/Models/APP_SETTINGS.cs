/*
 * String key and value pair, with VAL stored untyped and unchecked.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class APP_SETTINGS
    {
        public string ID { get; set; }
        public string VAL { get; set; }
    }
}
