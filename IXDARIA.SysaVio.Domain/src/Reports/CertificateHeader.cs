/*
 * Report header extended with a certificate number.
 */
namespace IXDARIA.SysaVio.Domain.Reports
{
    public class CertificateHeader : ReportHeader
    {
        public string Number { get; set; }
    }
}
