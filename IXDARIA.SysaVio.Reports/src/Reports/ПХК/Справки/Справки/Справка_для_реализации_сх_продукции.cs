/*
 * Builds the certificate on sales of agricultural products from the household book. Run reads the
 * person and farm ids and sets the title and options on _familyList. It then hands CreateReport to
 * _familyList.Run as the callback. CreateReport fills the family or address part, then the product
 * table, then the responsible, header and base tables, and shows the result as HTML.
 */
using System.Linq;
using System.Data;
using System.Data.Common;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка для реализации сх продукции", "Справка по реализации с/х продукции")]
    public class Справка_для_реализации_сх_продукции : Report
    {
        /// <summary>
        /// Shared by Run and CreateReport: supplies the family rows, the farm id, the date string
        /// and the header, responsible and base tables.
        /// </summary>
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Set in Run from the PersonID parameter; CreateReport branches on whether it is null.
        /// </summary>
        private int? _personId;
        private int? _farmId;
        
        public Справка_для_реализации_сх_продукции(fmFamilyList familyList)
        {
            _familyList = familyList;
        }
        
        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            string stringRef = "для реализации с/х продукции";
            _familyList
                .EnableHeaderSwitch()
                .UseTitle(
                    string.Format("Справка {0}", stringRef),
                    string.Format("Выписка из похозяйственной книги {0}",
                                                   stringRef), TypeTitle.Reference)
                .DisableOnDate()
                .EnableNote()
                .Run(this, _farmId, _personId, CreateReport);
        }
        
        private void CreateReport()
        {
            InitReportInstance();
            // With a person, family members are listed and DataBand4 is hidden; without one,
            // DataBand3 is hidden and DataBand4 is shown instead.
            if (_personId != null)
            {
                //Заполнение первой таблици сведения о семье 
                foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
                {
                    var newRow = DataSet.Tables["TableTo"].NewRow();
                    newRow["FIO"] = row["FIO"];
                    // Living and registration place are joined with a comma, so "A" and "B" give
                    // "A, B".
                    newRow["OTHER"] = row["living_place_text"] + ", " + row["register_place_text"];
                    newRow["BIRTHDATE"] = row["BIRTHDATE"];
                    newRow["TEMPFALL"] = row["TEMPFALL"];
                    newRow["DOCTYPE"] = row["DOCTYPE"];
                    DataSet.Tables["TableTo"].Rows.Add(newRow);
                }
                ReportInstance.GetComponentByName("DataBand4").Enabled = false;
                // The farm is taken from _familyList.FarmId, not from the _farmId field read in
                // Run.
                DataSet.Tables["FarmAddress"].Load(
                    Database.ExecuteSQL(@"SELECT * FROM GET_ADDRESS_TEXT((SELECT ADDRESS_ID FROM PKNIGA_FARMS WHERE PKNIGA_FARMS.ID = " + _familyList.FarmId + "))"));
            }
            else
            {
                ReportInstance.GetComponentByName("DataBand3").Enabled = false;
                DataSet.Tables["FarmAddress"].Load(
                    Database.ExecuteSQL(@"SELECT * FROM GET_ADDRESS_TEXT((SELECT ADDRESS_ID FROM PKNIGA_FARMS WHERE PKNIGA_FARMS.ID = " + _familyList.FarmId + "))"));
                ReportInstance.GetComponentByName("DataBand4").Enabled = true;
            }
            //заполняем c/х продукции
            DataSet.Tables["AgriculturalProducts"].Clear();
            // The quantity is produced minus sales, or zero when sales exceed production, and the
            // outer WHERE drops zero rows; produced 10 and sold 4 gives a COUNT of 6, while
            // produced 10 and sold 12 is left out. The column name is passed in quoted form, and
            // the command runs inside Database.Transaction.
            new FbDataAdapter(
                string.Format(
                @"SELECT title, {0}, Measure
                    FROM (
                            select bap.title, iif(fap.produced - fap.sales > 0, fap.produced - fap.sales, 0) as {1}, bap.measure
                                from FARM_AGRICULTURAL_PRODUCTS fap
                                    left join BOOK_AGRICULTURAL_PRODUCTS bap on (bap.id = fap.type_id)
                                where fap.farm_id = {2}
                            )
                    WHERE {3} > 0;",
                    "\"COUNT\"",
                    "\"COUNT\"",
                    _familyList.FarmId,
                    "\"COUNT\""),
                    Database.Connection) { SelectCommand = { Transaction = Database.Transaction } }.Fill(DataSet.Tables["AgriculturalProducts"]);
            // When no product has stock left, IsOne gets a single text row instead.
            if (DataSet.Tables["AgriculturalProducts"].Rows.Count == 0)
            {
                var ccol = DataSet.Tables["IsOne"].NewRow();
                ccol["TEXT"] = "C/Х продукции не имеет.";
                DataSet.Tables["IsOne"].Rows.Add(ccol);
            }
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            // Set after CreateReportHeader has filled the header, which must leave at least one
            // row.
            DataSet.Tables["Header"].Rows[0]["Date"] = _familyList.OnDateString;
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            ShowReport(ReportExportFormat.Html, true);
        }
    }
}
