/*
 * Produces the cattle certificate and a one-line summary of a farm's cattle. Run sets up the
 * shared fmFamilyList dialog, registers TitleReasonChange as its form behaviour, hides the quarter
 * box and passes CreateReport as the callback. CreateReport copies person rows or switches bands,
 * loads the farm address and fills Cattle for the quarter and year of the dialog's OnDate. The
 * family list then fills Responsible, Header and Base before ShowReport. The static GetObjectsText
 * builds the summary from the same cattle procedure, and the personal-plot certificate also uses
 * it.
 */
using System;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [ReportAttribute("ПХК.Справки.Справки.Справка о наличии скота",
        "Справка о наличии скота")]
    public class Справка_о_наличии_скота : Report
    {
        private readonly fmFamilyList _familyList;

        private int? _personId;
        private int? _farmId;


        public Справка_о_наличии_скота(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        /// <summary>
        /// Falls back to the base text when the static summary is empty.
        /// </summary>
        protected override string GetObjectsText()
        {
            var result = GetObjectsText(Database, Parameters["FarmID"].ToNullableInt());

            if (!result.Equals(string.Empty))
                return result;

            return base.GetObjectsText();
        }

        /// <summary>
        /// Returns an empty string when FarmId is null or the procedure returns no rows; otherwise
        /// it returns the count of rows followed by all rows joined together.
        /// </summary>
        public static string GetObjectsText(FbDatabase Database, int? FarmId)
        {
            System.Collections.Generic.IEnumerable<string> result = new System.Collections.Generic.List<string>();
            // Zero-based quarter of the current date: for May, (5 - 1) / 3 = 1; January gives 0
            // and December 3.
            var quarter = (DateTime.Now.Month - 1) / 3;

            if (FarmId != null)
                result = Database.Query<string>(
                    string.Format(@"SELECT '
  -  '||WHO||' - '||{0} FROM GET_REP_CATTLE({1},{2})"
                        , "\"COUNT\"" /*"C"ount - это зарезервированное слово*/
                        , FarmId
                        , quarter));

            // The Count check guards Aggregate, which needs at least one element. Two rows give
            // "Имеется видов скота - 2:" followed by the two row lines in order.
            if (result.Count() > 0)
                return string.Format("Имеется видов скота - {0}: {1}",
                    result.Count(),
                    result.Aggregate((x, y) => string.Format("{0}{1}", x, y)));

            return string.Empty;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            var reportTitle = "о наличии скота";

            _familyList
               .EnableHeaderSwitch()
               .UseTitle(string.Format("Справка {0}", reportTitle), string.Format("Выписка из похозяйственной книги {0}", reportTitle), TypeTitle.Reference)
               .SetFormBehavior(TitleReasonChange)
               .DisableQuarterBox()
               .EnableNote()
               .EnableCattleNote()
               .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();
            // Same per-person copy and band switching as in the personal-plot certificate.
            if (_personId != null)
            {
                var note = (Database.ExecuteSQLScalar(string.Format("select text from TEXTFORNOTE18({0}, {1})", _personId, _farmId))).ToString();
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
            var year = _familyList.OnDate.Year;
            // Converts OnDate's month to a zero-based quarter. For May, (5 + 1) / 3.0 = 2, which
            // rounds to 2, minus 1 gives 1. For March, 4 / 3.0 ≈ 1.33 rounds to 1, giving 0. No
            // month gives exactly .5, so the rounding mode does not matter.
            var quarter = (int)Math.Round((_familyList.OnDate.Month + 1) / 3.0, 0) - 1;
            var cattleAdapter = new FbDataAdapter("SELECT * FROM GET_REP_CATTLE(" + _familyList.FarmId + ", " + quarter +", "+ year + ");", Database.Connection);
            cattleAdapter.SelectCommand.Transaction = Database.Transaction;
            cattleAdapter.Fill(DataSet.Tables["Cattle"]);

            if (DataSet.Tables["Cattle"].Rows.Count == 0)
            {
                var row = DataSet.Tables["IsOne"].NewRow();
                row["TEXT"] = "Скота не имеет.";
                DataSet.Tables["IsOne"].Rows.Add(row);
            }

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);

            // Runs after CreateReportHeader, so it changes that call's header row: DayMounth gets
            // QuarterDate and Year gets OnYear.
            DataRow r = DataSet.Tables["Header"].Rows[0];
            r["DayMounth"] = _familyList.QuarterDate;
            r["Year"] = _familyList.OnYear;

            ShowReport();
        }

        /// <summary>
        /// Acts only when the current title contains "Выписка", compared case-insensitively. It
        /// then rebuilds the title from the cbFarmBook and cbFlatBook flags. The ", " separator is
        /// inserted in both places only when cbFarmBook and cbHouseBook are both set.
        /// </summary>
        private void TitleReasonChange()
        {
            if (_familyList.Title.ToUpper().Contains("Выписка".ToUpper()))
            {
                var farmBook = _familyList.cbFarmBook ? "из похозяйственной книги" : "";
                var flatCard = _familyList.cbFlatBook ? "из поквартирной карточки" : "";

                var separator = (_familyList.cbFarmBook && _familyList.cbHouseBook) ? ", " : "";

                _familyList.Title = string.Format("Выписка {0}{1}{2}{3} о наличии скота", farmBook, separator, flatCard, separator);
            }
        }
    }
}
