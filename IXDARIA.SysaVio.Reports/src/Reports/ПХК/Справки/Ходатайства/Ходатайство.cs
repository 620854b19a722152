/*
 * Produces the petition report as a Word document. Run reads the PersonID and FarmID parameters,
 * sets up the injected family-list dialog and gives it CreateReport as the callback. CreateReport
 * copies the prepared family rows, counts household members, loads housing and address data by
 * farm, and lets the family list fill the responsible, header and base tables before the report is
 * shown.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Ходатайства
{
    [ReportAttribute("ПХК.Справки.Ходатайства.Ходатайство", "Ходатайство")]
    public class Ходатайство : Report
    {
        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;

        public Ходатайство(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            _familyList
                .UseTitle("Ходатайство")
                .DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource("SELECT * FROM GET_FAMILY_LIST({0},{1});")
                .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            // Only five columns of each row the family list prepared are copied into the report's
            // own TableTo.
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                var rowTo = DataSet.Tables["TableTo"].NewRow();

                rowTo["FIO"] = row["FIO"];
                rowTo["OTHER"] = row["OTHER"];
                rowTo["BIRTHDATE"] = row["BIRTHDATE"];
                rowTo["TEMPFALL"] = row["TEMPFALL"];
                rowTo["DOCTYPE"] = row["DOCTYPE"];

                DataSet.Tables["TableTo"].Rows.Add(rowTo);
            }

            // Cleared so that Fill does not add to house rows left over from an earlier run.
            DataSet.Tables["House"].Clear();
            // Starts at 1 and adds one for each family row with a non-empty FamilyRelation; for
            // three rows of which two have a relation, count ends at 3.
            var count = 1;
            foreach (DataRow personRow in _familyList.dsFamily.Tables["Family"].Rows)
            {
                if (personRow["FamilyRelation"].ToString() != "")
                {
                    count++;
                }
            }

            var fbHouseA = new FbDataAdapter(
                "SELECT t.TITLE HOUSETYPE, b.SQUARE\r\n                FROM\r\n                  MP_BUILDINGS b\r\n                    left join mp_general g on (g.id = b.gid)\r\n                  LEFT JOIN BOOK_HOUSING_TYPES t ON t.ID = b.PHK_HOUSING_TYPE\r\n                WHERE b.FARM_ID = @farmId and b.appointment = 3 and g.eliminated <> 1",
                Database.Connection) { SelectCommand = { Transaction = Database.Transaction } };
            // A null farm id is sent as DBNull, so the equality test matches no building.
            fbHouseA.SelectCommand.Parameters.AddWithValue("@farmId", (object)_familyList.FarmId ?? DBNull.Value);
            fbHouseA.Fill(DataSet.Tables["House"]);

            // Only the first house row is rewritten: a "Муниципальный" type becomes the
            // municipal-ownership sentence, and any other type is appended after the non-municipal
            // prefix.
            if (DataSet.Tables["House"].Rows.Count > 0)
            {
                if (DataSet.Tables["House"].Rows[0]["HouseType"].ToString() == "Муниципальный")
                {
                    DataSet.Tables["House"].Rows[0]["HouseType"] = "Объект является объектом муниципальной собственности.";
                }
                else
                {
                    DataSet.Tables["House"].Rows[0]["HouseType"] = "Объект не является объектом муниципальной собственности: " + DataSet.Tables["House"].Rows[0]["HouseType"];
                }

            }

            var householdA = new FbDataAdapter("select Address,Info from get_address_info(@farmId)", Database.Connection) { SelectCommand = { Transaction = Database.Transaction } };
            householdA.SelectCommand.Parameters.AddWithValue("@farmId", (object)_familyList.FarmId ?? DBNull.Value);
            householdA.Fill(DataSet.Tables["Address"]);
            // Relies on get_address_info returning at least one row; with none, Rows[0] throws.
            DataSet.Tables["Address"].Rows[0]["Count"] = count;

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);

            // Runs only once every table above has been filled.
            ShowReport(ReportExportFormat.Word, true);
        }
    }

}
