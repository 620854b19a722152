/*
 * Builds the act surveying a family's living conditions. The family list form collects input and
 * then calls CreateReport. CreateReport copies family members together with their workplace, loads
 * the act body from GET_REP_ACT1 for the form's farm, and fills the responsible, base and header
 * tables before showing the report.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Акты
{
	[Report("ПХК.Справки.Акты.Акт обследования условий жизни семьи", "Акт обследования условий жизни семьи")]
	public class Акто_бследования_условий_жизни_семьи : Report
	{
		private readonly fmFamilyList _familyList;

		public Акто_бследования_условий_жизни_семьи(fmFamilyList familyList)
		{
			_familyList = familyList;
		}

		public override void Run()
		{
			// CreateReport is handed to the form as a callback, so it runs only once the form
			// holds its Family data.
			_familyList.UseTitle("Акт обследования условий жизни").DisableOnDate().EnableNote().UseFamilyMembersSource("SELECT FIO, TEXT, WORKPLACE, FAMILYRELATION, HEADRELATION FROM GET_REP_ACT1_FAMILY({0})").
				Run(this, Parameters["FarmID"].ToNullableInt(), Parameters["PersonID"].ToNullableInt(), CreateReport);
		}

		private void CreateReport()
		{
			InitReportInstance();

			foreach (DataRow personRow in _familyList.dsFamily.Tables["Family"].Rows)
			{
				// Members without a family relation, including a null one, are not copied.
				if (Convert.ToString(personRow["FAMILYRELATION"]) != "")
				{
					var newRow = DataSet.Tables["Family"].NewRow();
					newRow["FIO"] = personRow["FIO"];
					newRow["TEXT"] = personRow["TEXT"];
					newRow["HEADRELATION"] = personRow["HEADRELATION"];
					newRow["FAMILYRELATION"] = personRow["FAMILYRELATION"];
					newRow["WORKPLACE"] = personRow["WORKPLACE"];

					DataSet.Tables["Family"].Rows.Add(newRow);
				}
			}

			new FbDataAdapter(
				"SELECT * FROM GET_REP_ACT1(@farmId);", Database.Connection)
			{
				// This uses the farm id held by the form rather than the raw report parameter, and
				// a null id reaches the procedure as DBNull.
				SelectCommand = {Transaction = Database.Transaction, Parameters = {new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value)}}
			}.Fill(DataSet.Tables["Table"]);
			
			_familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null, false);
			_familyList.CreateReportBase(DataSet.Tables["Base"]);
			_familyList.CreateReportHeader(DataSet.Tables["Header"], this);

			ShowReport();
		}
	}
}
