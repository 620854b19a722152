using System;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Льготники
{
    public partial class Список_льготников
    {
        /// <summary>
        /// Колонки строки льготы, которые заполняет Run
        /// </summary>
        public partial class Data
        {
            public string PersonAccount { get; set; }
            public DateTime? Birthdate { get; set; }
            public DateTime? RegDate { get; set; }
            public string RegAddress { get; set; }
            public string RegTown { get; set; }
            public string PersonAddress { get; set; }
            public string PersonTown { get; set; }
            public string FarmTown { get; set; }
            public string PrivilegeText { get; set; }
            public string PrivilegeNumber { get; set; }
            public DateTime? PrivilegeWriteDate { get; set; }
            public string PrivilegeAddress { get; set; }
            public string PrivilegeAddressTown { get; set; }
        }
    }
}
