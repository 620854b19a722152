/*
 * Saved report entry whose TITLE, CATEGORY, DATA, METADATA and REPORTFILE are all kept as plain
 * strings.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class CUSTOMREPORT
    {
        public int ID { get; set; }
        public string TITLE { get; set; }
        public string DATA { get; set; }
        public string METADATA { get; set; }
        public string REPORTFILE { get; set; }
        public string CATEGORY { get; set; }
    }
}
