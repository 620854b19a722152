/*
 * Issues the certificate of income below the subsistence minimum. After a departed-person
 * confirmation, Run configures fmFamilyList with GET_FAMILY_LIST as the family source and
 * CreateReport as the callback. CreateReport writes one Data row with the person's name, the farm
 * address and the household size, then the shared responsible, header and base tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [ReportAttribute("ПХК.Справки.Справки.Справка о доходе ниже прожиточного минимума", "Справка о доходе ниже прожиточного минимума")]

    public class Справка_о_доходе_ниже_прожиточного_минимума : Report
    {
        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;
        public Справка_о_доходе_ниже_прожиточного_минимума(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            if (isFall() && MessageBox.Show("Этот человек выбыл.\r\n Выдать справку?\r\n", ReportTitle, 
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }


            _familyList.UseTitle("Справка").DisableOnDate().EnableNote().UseFamilyMembersSource("SELECT * FROM GET_FAMILY_LIST({0},{1});").Run(this, _farmId,
                _personId, CreateReport);
        }

        private void CreateReport()
        {

            InitReportInstance();

            DataRow row = DataSet.Tables["Data"].NewRow();
            // FIO comes from the first TableTo row and stays empty when that table has none.
            if (_familyList.dsFamily.Tables["TableTo"].Rows.Count > 0)
            {
                row["FIO"] = _familyList.dsFamily.Tables["TableTo"].Rows[0]["FIO"];
            }
                // Address lookup uses the raw FarmID parameter rather than _farmId.
                row["ADDRESS"] =
                    Database.ExecuteSQLScalar("select text from get_address_text((select address_id from pkniga_farms where id = " +
                                              Parameters["FarmID"] + "))");
                // Count starts at 1 for the person and adds each family row with a relation: three
                // rows, one with an empty relation, give 3.
                int countPersons = 1;
                foreach (DataRow rowf in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    if (Convert.ToString(rowf["FAMILYRELATION"]) != "")
                    {
                        countPersons++;
                    }
                }
                row["PERSON_COUNT"] = countPersons.ToString();
                DataSet.Tables["Data"].Rows.Add(row);

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            ShowReport();
        }

        /// <summary>
        /// Any nonzero or null is_dark result counts as departed, since null != 0 is true for int?.
        /// </summary>
        private bool isFall()
        {
            string sqlCount = string.Format("select dark.dark from is_dark({0},{1}) dark", _personId, _farmId);
            int? dark = NumberExtensions.ToNullableInt((object)Database.ExecuteSQLScalar(sqlCount));

            return dark != 0;
        }
    }
}
