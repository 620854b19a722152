/*
 * Builds the act of material, living and family situation. The family list form collects input and
 * then calls CreateReport, which fills the report DataSet tables Family, Table, Uslugi,
 * Responsible, Base and Header and then shows the report. Family rows come from the form's own
 * dataset, the act body comes from GET_REP_ACT2 for the chosen person, and the service list comes
 * from a direct query by farm. All queries share the Database connection and transaction.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Акты
{
	[Report("ПХК.Справки.Акты.Акт материально-бытового и семейного положения", "Акт материально-бытового и семейного положения")]
	public class Акт_материально_бытового_и_семейного_положения : Report
	{
		private readonly fmFamilyList _familyList;

		public Акт_материально_бытового_и_семейного_положения(fmFamilyList familyList)
		{
			_familyList = familyList;
		}

		public override void Run()
		{
			// The chained calls configure the form, and CreateReport is handed over as a callback
			// that the form calls later. The FarmID and PersonID report parameters are passed as
			// nullable ints.
			_familyList.UseTitle("Акт материально-бытового и семейного положения").DisableOnDate().EnableNote().
				UseFamilyMembersSource("SELECT FIO, FAMILYRELATION, HEADRELATION, TEXT FROM GET_REP_ACT2_FAMILY({1}, {0});").Run(this, Parameters["FarmID"].ToNullableInt(), Parameters["PersonID"].ToNullableInt(), CreateReport);
		}

		private void CreateReport()
		{
			InitReportInstance();

			FbDataReader dataReader;

			foreach (DataRow personRow in _familyList.dsFamily.Tables["Family"].Rows)
			{
				// Members whose FAMILYRELATION is null or empty are skipped, because
				// Convert.ToString returns an empty string for DBNull.
				if (Convert.ToString(personRow["FAMILYRELATION"]) != "")
				{
					var newRow = DataSet.Tables["Family"].NewRow();
					newRow["FIO"] = personRow["FIO"];
					newRow["TEXT"] = personRow["TEXT"];
					newRow["HEADRELATION"] = personRow["HEADRELATION"];
					newRow["FAMILYRELATION"] = personRow["FAMILYRELATION"];

					DataSet.Tables["Family"].Rows.Add(newRow);
				}
			}

			var dbCommand = new FbCommand("SELECT * FROM GET_REP_ACT2(@personId)", Database.Connection, Database.Transaction);
			// A missing person id is sent as DBNull, so the procedure receives SQL NULL.
			dbCommand.Parameters.AddWithValue("@personId", (object)_familyList.PersonId ?? DBNull.Value);
			dataReader = dbCommand.ExecuteReader();
			DataSet.Tables["Table"].Load(dataReader);
			dataReader.Close();
			// A null FarmID becomes DBNull, and FARM_ID = NULL matches no rows, so Uslugi stays
			// empty.
			var farmId = (object)Parameters["FarmID"] ?? DBNull.Value;
			new FbDataAdapter("SELECT" +
				" COALESCE(p.SURNAME,'')||' '||COALESCE(p.NAME,'')||' '||COALESCE(p.PATRONYMIC,'')||', '||" +
				" COALESCE(bs.TITLE||', ','')||COALESCE((SELECT strdate FROM DATETOSTRING(ps.SERVICE_DATE)),'') as Usluga" +
				" FROM " +
				" PERSONS p " +
				" LEFT JOIN PERSON_SERVICE ps ON (ps.PERSON_ID = p.ID)" +
				" LEFT JOIN BOOK_SERVICES bs ON (bs.ID = ps.SERVICE_ID)" +
				" WHERE" +
				" p.FARM_ID = @farmId" +
				" AND (ps.SERVICE_ID IS not NULL)",
				Database.Connection)
			{
				SelectCommand = {Transaction = Database.Transaction, Parameters = {new FbParameter("@farmId", farmId)}}
			}.Fill(DataSet.Tables["Uslugi"]);
		
			// These calls fill the remaining tables from the form's state before ShowReport
			// renders the whole DataSet.
			_familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null, false);
			_familyList.CreateReportBase(DataSet.Tables["Base"]);
			_familyList.CreateReportHeader(DataSet.Tables["Header"], this);

			ShowReport();
		}
	}
}
