/*
 * Builds a real-estate declaration in Word format. Run reads the person, farm and GID parameters
 * and, when the farm is missing, looks it up from the building's GID. It then loads the current
 * individual owners of that farm or building. The user picks one owner in a selection dialog, and
 * the shared family-list form runs with that person and calls CreateReport back. CreateReport
 * fills the report tables from a stored procedure and from the family-list form, then shows the
 * document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Reports.ReportWizard;
using IXDARIA.SysaVio.Reports;
using IXDARIA.SysaVio.Domain;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Декларации
{
    [Report("ПХК.Справки.Декларации.Декларация на недвижимость", "Декларация на недвижимость")]
    public class Декларация_на_недвижимость : Report
	{
		/// <summary>
		/// Family-list form passed to the constructor. It drives the dialog in Run, and afterwards
		/// CreateReport reads from it the person ID, the date string and the Responsible, Header
		/// and Base tables.
		/// </summary>
		private readonly fmFamilyList _familyList;

		private int? _personId;
		private int? _farmId;
		private int? _generalId;

		public Декларация_на_недвижимость(fmFamilyList familyList)
		{
			_familyList = familyList;
		}

		public override void Run()
		{
			_personId = Parameters["PersonID"].ToNullableInt();
			_farmId = Parameters["FarmID"].ToNullableInt();
			_generalId = Parameters["GID"].ToNullableInt();

			// The farm ID must be resolved before GetOwnerIDs, which filters buildings by it. It
			// stays null when the GID is also absent or matches no building.
			if (!_farmId.HasValue)
				_farmId = GetFarmIDbyGID();

			var ownerIds = GetOwnerIDs();

			// An empty owner list ends the report with a warning before the selection dialog is
			// created.
			if (ownerIds.Count() <= 0 || ownerIds == null)
			{
				MessageBox.Show("У объекта недвижимости отсутствуют собственники.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			fmSelectUser user = new fmSelectUser();
			user.LoadPersons(Database, ownerIds);

			if (user.ShowDialog() == DialogResult.OK)
			{
				_familyList
					.DisableOnDate()
					.HidePrintIcon()
					.Run(this, _farmId, user.GetIdCheckedPerson(), CreateReport);
			}
		}

		private int? GetFarmIDbyGID()
		{
			int? farmId = null;

			if (_generalId.HasValue)
				farmId = Database.Query<int?>("SELECT first 1 coalesce(BLD.farm_id, null) FROM mp_buildings BLD WHERE BLD.gid = @gid", new { gid = _generalId }).FirstOrDefault();

			return farmId;
		}

		private IEnumerable<int> GetOwnerIDs()
		{
			// Selects person IDs linked to operations that are active today: begun on or before
			// today and either open-ended or ending after today. Rows are limited by fixed
			// object-book, category and ISJUR values, and a building matches by farm or by GID.
			// With no DISTINCT, one person can appear once per matching operation.
			var sql =
			 @"SELECT perOP.PID
				    FROM mp_buildings BLD
						left join MP_GENERAL GN ON(GN.ID = BLD.gid)
						left join mp_operation OP ON(OP.GID = GN.ID)
						left join MP_BOOK_OPERATION bOP on(bOP.id = OP.oper_type)
						left join MP_OPERATION_PERSON perOP on(perOP.oid = OP.id)
					WHERE (BLD.farm_id = @FARM_ID or BLD.gid = @GeneralID)
							and GN.mp_book_objects_id = 3
							and OP.begin_date <= current_date and(current_date < OP.end_date or OP.end_date is null)
							and category_id = 1
							and perOP.PID is not null
							and perOP.ISJUR = 0";

			// With neither ID known the query is skipped and an empty sequence is returned, which
			// Run turns into the no-owners warning.
			IEnumerable<int> list = new int[0];
			if (_farmId != null || _generalId != null)
				list = Database.Query<int>(sql, new { FARM_ID = _farmId, GeneralId = _generalId });

			return list;
		}

		private void CreateReport()
		{
			InitReportInstance();

            DataSet.Tables[@"Table"].Clear();
            string sql = "SELECT * FROM GET_REP_DECLARATION(@personId, 1, 1, @farmId)";

            // Without a farm, the procedure gets a literal null and no @farmId parameter is added
            // below, so the SQL text and the parameter list must change together.
            if (!_farmId.HasValue)
                sql = "SELECT * FROM GET_REP_DECLARATION(@personId, 1, 1, null)";

            var select = new FbDataAdapter(sql, Database.Connection);
            select.SelectCommand.Transaction = Database.Transaction;
            // The person comes from the family-list form, not from the PersonID parameter, and a
            // null ID is sent as DBNull.
            select.SelectCommand.Parameters.AddWithValue("@personId", (object)_familyList.PersonId ?? DBNull.Value);
            if (_farmId.HasValue)
                select.SelectCommand.Parameters.AddWithValue("@farmId", _farmId.Value);
            select.Fill(DataSet.Tables[@"Table"]);

            // Removing the dots leaves one character per date cell. The indexing below needs at
            // least eight characters; for a dd.MM.yyyy string, indices 0–1 fill the day, 2–3 the
            // month and 4–7 the year.
            var onDate = _familyList.OnDateString.Replace(".", "");

            // Only the first procedure row gets the date digits, and nothing is written when the
            // procedure returns no rows.
            DataRow row = DataSet.Tables[@"Table"].Rows.OfType<DataRow>().FirstOrDefault();

            if (row != null)
            {
                row["DATEDAY1"] = onDate[0];
                row["DATEDAY2"] = onDate[1];
                row["DATEMONTH1"] = onDate[2];
                row["DATEMONTH2"] = onDate[3];
                row["DATEYEAR1"] = onDate[4];
                row["DATEYEAR2"] = onDate[5];
                row["DATEYEAR3"] = onDate[6];
                row["DATEYEAR4"] = onDate[7];
            }

            _familyList.CreateReportResonsible(DataSet.Tables[@"Responsible"]);
			_familyList.CreateReportHeader(DataSet.Tables[@"Header"], this);
			_familyList.CreateReportBase(DataSet.Tables[@"Base"]);
			ShowReport(ReportExportFormat.Word, openInFSRAR: true);
		}

	}
}
