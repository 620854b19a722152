namespace IXDARIA.SysaVio.Reports.Data
{
    /// <summary>
    /// Department details for a report header. No value is checked, and any of them may be null.
    /// </summary>
    public class HeaderData
    {
        /// <summary> Наименование отдела </summary>
        public string AdministrationTitle { get; set; }

        /// <summary> Адрес отдела </summary>
        public string AdministrationAddress { get; set; }

        /// <summary> Телефон отдела </summary>
        public string Phone { get; set; }

        /// <summary> Email отдела </summary>
        public string Email { get; set; }
    }
}
