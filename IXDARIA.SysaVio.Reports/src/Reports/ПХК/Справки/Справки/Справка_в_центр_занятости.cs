/*
 * Builds the employment-centre certificate. Run stores the person and farm ids and lets the
 * family-list form call CreateReport. CreateReport copies each TableTo row, putting the address
 * text from TEXTFORNOTE4 in OTHER and, when the person has a death date, a death note in TEMPFALL.
 * It then refills the Other table from GET_PERSON_INFORMATION and adds the responsible, header and
 * base tables before showing the report.
 */
using System.Data;
using System.Linq;
using IXDARIA.Core.Reports;
using System.Windows.Forms;
using IXDARIA.Core;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка в центр занятости", "Справка в центр занятости")]
    public class Справка_в_центр_занятости : Report
    {
        private readonly fmFamilyList _familyList;        
        private int? _personId;
        private int? _farmId;
        public Справка_в_центр_занятости(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            _familyList.UseTitle("Справка").DisableOnDate().EnableNote().Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();
            // The address is fetched once and put into the OTHER column of every copied row.
            var farmAddress = Database.ExecuteSQLScalar(string.Format("select text from TEXTFORNOTE4({0}, {1})", _personId, _farmId)).ToString();
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                var newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["FIO"] = row["FIO"];
                newRow["OTHER"] = farmAddress;
                newRow["BIRTHDATE"] = row["BIRTHDATE"];
                // GetDeathDate queries the database each time it is called; non-empty text from it
                // replaces the TEMPFALL value.
                newRow["TEMPFALL"] = !string.IsNullOrEmpty(GetDeathDate()) ? GetDeathDate() : row["TEMPFALL"];
                newRow["DOCTYPE"] = row["DOCTYPE"];
                DataSet.Tables["TableTo"].Rows.Add(newRow);
            }
            // Other is cleared so the adapter fill below does not add to rows left from an earlier
            // build.
            DataSet.Tables["Other"].Clear();
            
            new FbDataAdapter("SELECT * FROM GET_PERSON_INFORMATION(" + _familyList.PersonId + ");", Database.Connection)
			{
				SelectCommand = {Transaction = Database.Transaction}
			}.Fill(this.DataSet.Tables["Other"]);

            _familyList.CreateReportResonsible(this.DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportHeader(this.DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(this.DataSet.Tables["Base"]);

            this.ShowReport(ReportExportFormat.SHTM, true);
        }

        private string GetDeathDate()
        {
            var result = string.Empty;
            // Returns an empty string when the person has no formatted death date; otherwise it
            // returns a sentence containing that date.
            var deathDate = Database.ExecuteSQLScalar(string.Format("select (select strdate from datetostring(p.death_date)) from persons p where p.id = {0}", _personId)).ToString();
            if (!string.IsNullOrEmpty(deathDate))
            {
                result = string.Format(". Умерл(а) {0}. ", deathDate);
            }
            return result;
        }
    }
}
