/*
 * Builds the personal-plot certificate. Run reads PersonID and FarmID, sets up the shared
 * fmFamilyList dialog and passes CreateReport as the callback it runs; here the dialog shows notes
 * and a cattle note and hides the on-date field. CreateReport copies person rows or switches
 * bands, loads the farm address and fills Cattle for the family list's farm and Quarter. It then
 * lets the family list fill Responsible and Header, overwrites two header fields, and fills Base
 * before ShowReport. The objects text comes from the cattle certificate's static helper.
 */
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;


namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [ReportAttribute("ПХК.Справки.Справки.Справка о наличии личного подворья",
        "Справка о наличии личного подворья")]
    public class Справка_о_наличии_личного_подворья : Report
    {
        private readonly fmFamilyList _familyList;

        private int? _personId;
        private int? _farmId;


        public Справка_о_наличии_личного_подворья(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        /// <summary>
        /// Uses the cattle summary for the FarmID parameter; when it is empty, either because there
        /// is no farm id or because there are no cattle rows, the base text is returned.
        /// </summary>
        protected override string GetObjectsText()
        {
            var result = Справка_о_наличии_скота.GetObjectsText(Database, Parameters["FarmID"].ToNullableInt());

            if (!result.Equals(string.Empty))
                return result;

            return base.GetObjectsText();
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            var reportTitle = "о наличии личного подворья";

            _familyList
               .EnableHeaderSwitch()
               .UseTitle(string.Format("Справка {0}", reportTitle), string.Format("Выписка из похозяйственной книги {0}", reportTitle), TypeTitle.Reference)
               .DisableOnDate()
               .EnableNote()
               .EnableCattleNote()
               .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            // With a person chosen, every TableTo row of the family list is copied, and each copy
            // gets the same OTHER note, read once from TEXTFORNOTE18 for that person and farm.
            // DataBand4 is then disabled. Without a person, DataBand3 is disabled and DataBand4
            // enabled instead.
            if (_personId != null)
            {
                var note = Database.ExecuteSQLScalar(string.Format("select text from TEXTFORNOTE18({0}, {1})", _personId, _farmId)).ToString();
                foreach (DataRow rowFrom in _familyList.dsFamily.Tables["TableTo"].Rows)
                {
                    var row = DataSet.Tables["TableTo"].NewRow();
                    row["FIO"] = rowFrom["FIO"];
                    row["OTHER"] = note;
                    row["BIRTHDATE"] = rowFrom["BIRTHDATE"];
                    row["TEMPFALL"] = rowFrom["TEMPFALL"];
                    row["DOCTYPE"] = rowFrom["DOCTYPE"];
                    DataSet.Tables["TableTo"].Rows.Add(row);
                }

                ReportInstance.GetComponentByName("DataBand4").Enabled = false;
                DataSet.Tables["FarmAddress"].Load(Database.ExecuteSQL("SELECT * FROM GET_ADDRESS_TEXT((SELECT ADDRESS_ID FROM PKNIGA_FARMS WHERE PKNIGA_FARMS.ID = " + _familyList.FarmId + "))"));
            }
            else
            {
                ReportInstance.GetComponentByName("DataBand3").Enabled = false;
                DataSet.Tables["FarmAddress"].Load(Database.ExecuteSQL("SELECT * FROM GET_ADDRESS_TEXT((SELECT ADDRESS_ID FROM PKNIGA_FARMS WHERE PKNIGA_FARMS.ID = " + _familyList.FarmId + "))"));
                ReportInstance.GetComponentByName("DataBand4").Enabled = true;
            }

            DataSet.Tables["Cattle"].Clear();
            var cattleAdapter = new FbDataAdapter("SELECT * FROM GET_REP_CATTLE(" + _familyList.FarmId + ", " + _familyList.Quarter + ");", Database.Connection);
            cattleAdapter.SelectCommand.Transaction = Database.Transaction;
            cattleAdapter.Fill(DataSet.Tables["Cattle"]);

            // An empty Cattle result adds one IsOne row carrying the fixed no-cattle text.
            if (DataSet.Tables["Cattle"].Rows.Count == 0)
            {
                var row = DataSet.Tables["IsOne"].NewRow();
                row["TEXT"] = "Скота не имеет.";
                DataSet.Tables["IsOne"].Rows.Add(row);
            }

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);

            // Header row 0 is read after CreateReportHeader has run, and its DayMonth and
            // CattleYear are set to the family list's QuarterDate and OnYear.
            DataRow r = DataSet.Tables["Header"].Rows[0];
            r["DayMonth"] = _familyList.QuarterDate;
            r["CattleYear"] = _familyList.OnYear;

            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            
            ShowReport();
        }
    }
}
