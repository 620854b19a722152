/*
 * Builds the certificate on the make-up of a personal subsidiary farm and its income. Run sets the
 * default date on _familyList and passes CreateReport as the callback. CreateReport first reads
 * which land-counting mode fmFarmRevenueCalculation selects, then copies the family rows. It adds
 * one Data row per land or livestock category, with income equal to count times the ratio from
 * settings. Finally it fills the header tables and shows the report as HTML.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using Dapper;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка о составе ЛПХ и доходах", "Справка о составе ЛПХ и доходах")]
    public class Справка_о_составе_ЛПХ_и_месячных_доходах : Report
    {
        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;
        
        public Справка_о_составе_ЛПХ_и_месячных_доходах(fmFamilyList familyList)
        {
            _familyList = familyList;
        }
        
        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            string stringRef = "о составе ЛПХ и доходах";
            _familyList
                .EnableHeaderSwitch()
                .UseTitle(
                    string.Format("Справка {0}", stringRef),
                    string.Format("Выписка из похозяйственной книги {0}",
                                                   stringRef), TypeTitle.Reference)
                .DisableQuarterBox()
                .EnableNote()
                .UseDate(new DateTime(DateTime.Now.Year, 7, 1))
                .Run(this, _farmId, _personId, CreateReport);
        }
        
        private void CreateReport()
        {   
            // Only rbTotal.Checked is read from the form before it is disposed; it chooses between
            // the total and the usage-based land query.
            var d = new fmFarmRevenueCalculation();
            d.Run();
            bool landsCalcTotal = d.rbTotal.Checked;
            d.Dispose();
            
            InitReportInstance();
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                var newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["FIO"] = row["FIO"];
                newRow["OTHER"] = row["td_register_place_text"].ToString() + ", " + row["td_living_place_text"].ToString();
                newRow["BIRTHDATE"] = row["BIRTHDATE"];
                newRow["TEMPFALL"] = row["TEMPFALL"];
                newRow["DOCTYPE"] = row["DOCTYPE"];
                newRow["FARM_ADDRESS"] = row["FARM_ADDRESS"];
                DataSet.Tables["TableTo"].Rows.Add(newRow);
            }
            
            // Each category passes its title, its ratio from settings and its counted amount; a
            // null ratio yields zero income.
            AddDataRow("Участок под возделывание продукции растениеводства", AppData.Settings.PKniga.RatioOfReturn.Lands, GetLandsCount(landsCalcTotal));
            // LIKE without a wildcard matches only the exact cow code.
            AddDataRow("Коровы", AppData.Settings.PKniga.RatioOfReturn.Cows, GetCattleCount("type_id like '01001'"));
            // Young cattle are all 01 codes except the cow code.
            AddDataRow("Молодняк КРС", AppData.Settings.PKniga.RatioOfReturn.YoungCows, GetCattleCount("type_id like '01%' and type_id <> '01001'"));
            AddDataRow("Овцы, козы", AppData.Settings.PKniga.RatioOfReturn.Goats, GetCattleCount("(type_id like '03%' or type_id like '04%')"));
            AddDataRow("Свиньи", AppData.Settings.PKniga.RatioOfReturn.Pigs, GetCattleCount("type_id like '02%'"));
            // Poultry excludes 06001, which is counted separately as laying hens.
            AddDataRow("Птица", AppData.Settings.PKniga.RatioOfReturn.Birds, GetCattleCount("type_id like '06%' and type_id != '06001'"));
            AddDataRow("Куры-несушки", AppData.Settings.PKniga.RatioOfReturn.LayingHens, GetCattleCount("type_id like '06001%'"));
            AddDataRow("Пчелосемьи", AppData.Settings.PKniga.RatioOfReturn.Bees, GetCattleCount("type_id like '09%'"));
            
            // Horses and Siberian stags appear only when their ratio is configured; the other
            // categories are always added, with rate 0 when their ratio is null.
            if (AppData.Settings.PKniga.RatioOfReturn.Horses != null)
            {
                AddDataRow("Лошади", AppData.Settings.PKniga.RatioOfReturn.Horses, GetCattleCount("type_id like '05%'"));
            }
            if (AppData.Settings.PKniga.RatioOfReturn.SiberianStags != null)
            {
                AddDataRow("Маралы", AppData.Settings.PKniga.RatioOfReturn.SiberianStags, GetCattleCount("type_id = '10009'"));
            }
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            var headerRow = DataSet.Tables["Header"].Rows[0];
            // Assumes dtpOnDate.Value holds a DateTime.
            headerRow["Quarter"] = ((DateTime)_familyList.dtpOnDate.Value).ToShortDateString();
            headerRow["DayMounth"] = _familyList.QuarterDate;
            headerRow["Year"] = _familyList.OnYear;
            ShowReport(ReportExportFormat.Html, true);
        }

        /// <summary>
        /// Writes one Data row: income is count times ratio, so a count of 3 with a ratio of 1.5
        /// gives 4.5.
        /// </summary>
        private void AddDataRow(string title, double? ratio, double count)
        {
            DataRow row = DataSet.Tables["Data"].Rows.Add();
            row["Content"] = title;
            row["Count"] = count;
            double rate = 0.0;
            if (ratio != null)
            {
                rate = (double) ratio;
            }
            row["Ratio"] = rate;
            row["income"] = count * rate;
        }
        
        private int GetCattleCount(string atype)
        {
            int result = 0;
            // Sums the quarter column numbered _familyList.Quarter + 1 for the farm and year; for
            // example, Quarter 0 reads quarter1.
            object count = Database.ExecuteSQLScalar(@"select sum(quarter{3}) from pkniga_cattle where {0} and farm_id = {1} and ""YEAR"" = {2}", atype, Parameters["FarmID"], _familyList.OnYear, _familyList.Quarter + 1);
            // A null or DBNull sum, or a value TryParse cannot read, leaves the result at 0.
            if (count != null && count != DBNull.Value)
                int.TryParse(count.ToString(), out result);
            return result;
        }
        
        // Получение количества земель
        private double GetLandsCount(bool landsCalcTotal)
        {
            // если нужно считать ВСЕ земли
            var totalCalcQuery =
                @"select sum(l.square) / 100 from mp_lands l where (l.function_id = '0201002' or l.function_id = '2.2') and l.farm_id = @farmId";
            
            // если нужно считать земли С УЧЁТОМ ПОЛЬЗОВАТЕЛЕЙ
            var usingCalcQuery =
                @"select sum(lu.square) / 100 from mp_lands l left join lands_using lu on (lu.land_id = l.id and coalesce(lu.archived, 0) = 0) where (l.function_id = '0201002' or l.function_id = '2.2') and l.farm_id = @farmId";

            // Area is divided by 100 and rounded to two places, so 1234 becomes 12.34. The usage
            // query counts only usage records that are not archived, with a null archived flag
            // treated as 0. A null sum, for example when the farm has no matching land, returns 0.
            double? result = Database.Connection.Query<double?>(
                landsCalcTotal ? totalCalcQuery : usingCalcQuery, 
                new { farmId = Parameters["FarmId"] }).FirstOrDefault();
            
            if (result == null)
            {
                return 0;
            }
            
            return Math.Round(result.Value, 2);
        }
    }
}
