/*
 * Builds the housing-inspection act for the farm and person passed in Parameters. Run configures
 * the responsible-person family form and hands it CreateReport as a callback. CreateReport first
 * copies the family rows the form selected and fills one commission row from the form's three
 * combo boxes. It then loads the other farm members and the building equipment from the database.
 * Last, it lets the form fill the shared header, base and responsible tables and opens a print
 * preview.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Акты
{
    [ReportAttribute("ПХК.Справки.Акты.Акт обследования жилого помещения", "Акт обследования жилого помещения")]
    public class Акт_обследования_жилого_помещения : Report
    {

        /// <summary>
        /// Shared by Run and CreateReport: it supplies the title setup, the selected family rows in
        /// dsFamily, the commission combos with their lookups, and the builders for the common
        /// tables.
        /// </summary>
        private readonly fmFamilyListResponsible _familyList;

        public Акт_обследования_жилого_помещения(fmFamilyListResponsible familyList)
        {
            _familyList = familyList;
        }

        /// <summary>
        /// Nothing is built here directly: the farm and person ids go to the form, and the report
        /// is produced only when the form calls back into CreateReport.
        /// </summary>
        public override void Run()
        {           
            _familyList
                .UseTitle("Акт обследования жилого помещения")
                .DisableOnDate()
                .UseFamilyMembersSource("SELECT FIO, TEXT, WORKPLACE, FAMILYRELATION, HEADRELATION FROM GET_REP_ACT1_FAMILY({0})")
                .Run(this, Parameters["FarmID"].ToNullableInt(), Parameters["PersonID"].ToNullableInt(), CreateReport);
        }
        private void CreateReport()
        {
            // Must come first, because every later step writes into DataSet tables.
            InitReportInstance();
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                // Each row the form selected becomes one TableTo row, with FIO mapped to NAME.
                DataRow newRow = DataSet.Tables["TableTo"].Rows.Add();
                newRow["NAME"] = row["FIO"];
							newRow["BIRTHDATE"] = row["BIRTHDATE"];
            }

            #region Комиссия

            // The combo text is only used to test membership among regionChief values. The name
            // and position actually written come from the combo's SelectedIndex, looked up in
            // regionChief and regionChiefJob, so the combo order has to match those lookup keys.
            var regionChief = _familyList.regionChief;
            var regionChiefJob = _familyList.regionChiefJob;
            var headNameValue = _familyList.cbHead.Text;
            var deputyNameValue = _familyList.cbDeputy.Text;
            var memberNameValue = _familyList.cbMember.Text;
            var headIndex = _familyList.cbHead.SelectedIndex;
            var deputyIndex = _familyList.cbDeputy.SelectedIndex;
            var memberIndex = _familyList.cbMember.SelectedIndex;
            // Exactly one commission row is always added. A role whose combo is empty or whose
            // text is not found leaves its Name/Spec pair unset.
            var commisionRow = DataSet.Tables["Сommission"].Rows.Add();
            if (!String.IsNullOrEmpty(headNameValue) && regionChief.ContainsValue(headNameValue))
            {
                commisionRow["HeadName"] = regionChief[headIndex];
                commisionRow["HeadSpec"] = regionChiefJob[headIndex];
            }
            if (!String.IsNullOrEmpty(deputyNameValue) && regionChief.ContainsValue(deputyNameValue))
            {
                commisionRow["DeputyName"] = regionChief[deputyIndex];
                commisionRow["DeputySpec"] = regionChiefJob[deputyIndex];
            }
            if (!String.IsNullOrEmpty(memberNameValue) && regionChief.ContainsValue(memberNameValue))
            {
                commisionRow["MemberName"] = regionChief[memberIndex];
                commisionRow["MemberSpec"] = regionChiefJob[memberIndex];
            }

            #endregion

            // Lists every farm person except the selected PersonID, with is_dark = 0. The COALESCE
            // chain drops a missing name part together with its trailing space, so a null
            // patronymic gives "Surname Name ".
            DataSet.Tables["Family"].Load(
                Database.ExecuteSQL(
                    String.Format("select COALESCE(fp.SURNAME||' ', '')||\r\n" +
                                  "                COALESCE(fp.NAME || ' ', '') ||\r\n" +
                                  "                COALESCE(fp.PATRONYMIC, '') as FIO, \r\n" +
                                  "                (select strdate from datetostring(coalesce(fp.birthdate, null))) as birthdate \r\n" +
                                  "                from \r\n" +
                                  "                GET_FARM_PERSONS_FOR_FORM({0}) fp where fp.is_dark = 0 and fp.id <> {1}; ",
                                  Parameters["FarmID"].ToNullableInt(),
                                  Parameters["PersonID"].ToNullableInt())));
            // With no other members, a single IsOne row carries the "lives alone" phrase for the
            // template.
            if (DataSet.Tables["Family"].Rows.Count == 0)
            {
                DataRow row = DataSet.Tables["IsOne"].Rows.Add();
                row["IsOne"] = "проживает один(одна)";
            }
            // FarmInfo takes whatever columns GETBUILDINGEQUIP returns for the farm.
            DataSet.Tables["FarmInfo"].Load(
                Database.ExecuteSQL(
                    String.Format("select * from GETBUILDINGEQUIP({0})", Parameters["FarmID"].ToNullableInt())));
            // The form fills the responsible, base and header tables, and these must be in place
            // before the preview is shown.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            ShowReport(ReportExportFormat.PrintPreview, true);
        }
    }
}
