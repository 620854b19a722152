/*
 * Declares two nested property bags for the voter-register report. Data is a flat row whose every
 * field is text, and DataShell keeps domain entities alongside raw values. Neither class has
 * methods or validation, so any property may be null.
 */
using System;
using IXDARIA.Core.Reports;
using AutoMapper;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    public partial class Сведения_для_регистра_избирателей : Report
    {
        /// <summary>
        /// Every field, dates included, is a string, so any date must already be formatted as text
        /// when it is assigned.
        /// </summary>
        public class Data
        {
            public string Fio { get; set; }
            public string BirthDate { get; set; }
            public string BirthPlace { get; set; }
            public string Sex { get; set; }
            public string Citizenship { get; set; }
            public string LivingPlace { get; set; }
            public string DocType { get; set; }
            public string DocNum { get; set; }
            public string DocDistr { get; set; }
            public string DocDate { get; set; }
            public string DocDepCode { get; set; }
            public string RegDateFrom { get; set; }
            public string RegDateTo { get; set; }
            public string CameFrom { get; set; }
        }

        /// <summary>
        /// Holds entity references and a nullable DocDate rather than text. OldFio has no matching
        /// field in Data.
        /// </summary>
        public class DataShell
        {
            public PERSON Person { get; set; }
            public string LivingPlace { get; set; }
            public PERSON_DOCUMENTS CurrentDoc { get; set; }
            public PERSON_DOCUMENTS Doc { get; set; }
            /// <summary>
            /// Nullable, so a missing document date stays null rather than becoming a default
            /// DateTime.
            /// </summary>
            public DateTime? DocDate { get; set; }
            public string CameFrom { get; set; }
            public string OldFio { get; set; }

            /// <summary>
            /// Registration dates are already strings here, unlike DocDate.
            /// </summary>
            public string RegDateFrom { get; set; }
            public string RegDateTo { get; set; }
        }
    }
}
