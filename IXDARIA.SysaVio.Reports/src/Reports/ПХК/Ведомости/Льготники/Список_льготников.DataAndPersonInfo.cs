/*
 * Declares two nested holder types for the beneficiary list report. Data is a row of text fields,
 * and PersonInfo bundles a person with registration, privilege and farm history records.
 */
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.MP;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Льготники
{
    public partial class Список_льготников : Report
    {
        public partial class Data
        {
            public string Town { get; set; }
            public string Fio { get; set; }
            public string Addr { get; set; }

            /// <summary>
            /// Each field is a string, so the date and age values are held as text rather than
            /// typed values.
            /// </summary>
            public string PrivType { get; set; }
            public string DocNum { get; set; }
            public string OutDate { get; set; }
            public string Age { get; set; }
            public string Account { get; set; }
        }

        /// <summary>
        /// Private, so only code inside Список_льготников can use it.
        /// </summary>
        private class PersonInfo
        {
            public PERSON Person { get; set; }

            public PERSON_REGISTRATION Primary { get; set; }
            public PERSON_TEMP_REGISTRATIONS Temporary { get; set; }

            public PERSON_PRIVILEGE Privilege { get; set; }
            public PERSON_FARM_HISTORY Living { get; set; }
        }
    }
}
