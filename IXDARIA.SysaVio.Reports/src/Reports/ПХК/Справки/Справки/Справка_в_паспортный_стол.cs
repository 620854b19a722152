/*
 * Builds the passport-office certificate. Run reads the person and farm ids from the report
 * parameters and hands control to the shared family-list form, which calls CreateReport back.
 * CreateReport takes the recipient, header and footer from that form and registers them as report
 * data. It then adds the responsible-person table and shows the result as SHTM.
 */
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.Core;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка в паспортный стол", "Справка в паспортный стол")]
    public class Справка_в_паспортный_стол : Report
    {
        private readonly fmFamilyList _familyList;        
        private int? _personId;
        private int? _farmId;
        public Справка_в_паспортный_стол(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            // The family-list form owns the dialog flow and calls CreateReport itself, so report
            // data is built only if the form decides to run it.
            _familyList.UseTitle("Справка").DisableOnDate().EnableNote().Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();
            var officeData = _familyList.GetRecipient();
            
            // Appends the document type (blank when missing or whitespace) and the birthplace on a
            // new indented line after the existing Other text. For example, Other "X", Doctype
            // "passport" and Birthplace "Town" give " X \r\n           passport Town. ".
            officeData.Other = string.Format(" {0} \r\n           {1} {2}. ", officeData.Other,
                    !officeData.Doctype.IsNullOrWhiteSpace()? officeData.Doctype : "", 
                    officeData.Birthplace);
            this.RegisterData(new
            {
                Recipient = officeData,
                Header = _familyList.GetHeader(),
                Footer = _familyList.GetFooter()
            });

            _familyList.CreateReportResonsible(this.DataSet.Tables["Responsible"], null, false);

            this.ShowReport(ReportExportFormat.SHTM, true);
        }
    }
}
