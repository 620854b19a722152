/*
 * A property book row as shown in report selection lists.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Reports
{
    public class PKnigaBook
    {
        public bool Checked { get; set; }

        public string Id { get; set; }

        public DateTime? CreateDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Null dates print as empty text between the commas.
        /// </summary>
        public override string ToString() => $"{Id}, {CreateDate}, {ToDate}, {Comment}";
    }
}
