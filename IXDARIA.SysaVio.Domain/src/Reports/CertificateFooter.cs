/*
 * Footer data for certificates: a recipient, an optional note, and land book references.
 */
namespace IXDARIA.SysaVio.Domain.Reports
{
    public class CertificateFooter : ReportFooter
    {
        public string ForPresentationTo { get; set; }

        public string OptionalNote { get; set; }

        #region Lands

        /// <summary>
        /// These fields stay empty after ToCertificateFooter and are set by the caller.
        /// </summary>
        public string AccountNumber { get; set; }

        public string BookPage { get; set; }

        public string Book { get; set; }

        public string Year { get; set; }

        public string DataSource { get; set; }

        #endregion
    }
}
