/*
 * Builds a certificate of who lived at a farm on the day a person died. Run stops with an error
 * message when the person has no DEATH_DATE. Otherwise it builds an fmOnDeathReport with SQL for
 * the current and refreshed lists, sets its date to the death date and shows it, with CreateReport
 * as its callback. CreateReport copies rows from the dialog's dsFamily tables into report tables.
 * It formats each row's text as a mask over FAMILYRELATION, sends current-family rows into three
 * tables by their R value, hides the bands of empty groups and shows a PDF.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
	[Report("ПХК.Справки.Справки.Справка о проживающих на день смерти", "Справка о проживающих на день смерти")]
	public class Справка_о_проживающих_на_день_смерти : Report
	{
		/// <summary>
		/// Kept as a field so CreateReport can read its PersonID, FarmID, ReportDate and dsFamily.
		/// </summary>
		public fmOnDeathReport aboutComp;

		public override void Run()
		{
			//если дата смерти не введена, то печать справки блокируем
			var date = Database.ExecuteSQLScalar($"SELECT DEATH_DATE FROM PERSONS WHERE ID = {Parameters["PersonID"]}");
			// A null result means no matching person row, and DBNull means the death date is
			// empty; both block the certificate.
			if (date == null || date == DBNull.Value)
			{
				MessageBox.Show(ReportTitle + " не может быть выдана из-за невведенных, или некорректно введенных данных. Справка выдается только на умершего.", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			WaitForm.Show("Сбор информации...");
			aboutComp = new fmOnDeathReport(this, Parameters["FarmID"].ToString(), Parameters["PersonID"].ToString(), CreateReport, @"select * from GET_REP_DEATH_LIST_CURRENT({0})");
			aboutComp.RunReport = CreateReport;
			// The placeholders {1} and {2} stay in the string, while the farm id is joined in
			// here.
			aboutComp.RefreshSQL = @"select * from get_rep_death_list({1}, '{2}', " + Parameters["FarmID"] + ")";
			WaitForm.Close();


			aboutComp.SetDateToDeath();

			var title = "о проживающих на день смерти";

			aboutComp
				.EnableHeaderSwitch()
				.EnableNote()
				.UseTitle($"Справка {title}", $"Выписка из похозяйственной книги {title}", TypeTitle.Reference)
				.EnableHeaderSwitch()
				.ShowDialog();
		}

		/// <summary>
		/// Returns true only when the first non-archived registration's FALL_REASON_ID prints as
		/// "3"; with no such row it returns false.
		/// </summary>
		private bool IsDeath(string personID)
		{
			FbCommand command = new FbCommand("SELECT r.FALL_REASON_ID FROM PERSONS p INNER JOIN PERSON_REGISTRATION r ON p.ID = r.PERSON_ID WHERE p.ID = @personId AND r.ARCHIVED = 0;", Database.Connection, Database.Transaction);
			command.Parameters.AddWithValue("@personId", personID);
			object resultCommand = command.ExecuteScalar();
			if (resultCommand == null)
				return false;
			if (resultCommand.ToString() != "3")
				return false;
			else return true;
		}

		private void CreateReport()
		{
			InitReportInstance();

			DataSet.Tables["TableTo"].Load(Database.ExecuteSQL($"SELECT TEXT FROM GET_REP_DEATH({aboutComp.PersonID}, {Parameters["FarmID"]})"));

			foreach (DataRow row in aboutComp.dsFamily.Tables["Family"].Rows)
			{
				// Each row's text is a format mask, and FAMILYRELATION fills its {0} slot; rows
				// with an empty relation or no text are skipped.
				if (Convert.ToString(row["FAMILYRELATION"]) != "" && row["text"] != null && row["text"] != DBNull.Value)
				{
					var rows = DataSet.Tables["Reside"].NewRow();
					string mask = row["text"].ToString();
					rows["text"] = string.Format(mask, row["FAMILYRELATION"]);
					DataSet.Tables["Reside"].Rows.Add(rows);
				}
			}

			var checkRow = DataSet.Tables["Checked"].NewRow();
			aboutComp.CreateReportResonsible(DataSet.Tables["Responsible"]);
			aboutComp.CreateReportHeader(DataSet.Tables["Header"], this);
			// With no row in Reside, the header's NotReside field says that nobody was registered.
			if (DataSet.Tables["Reside"].Rows.Count == 0)
				DataSet.Tables["Header"].Rows[0]["NotReside"] = " никто не состоял.";

			foreach (DataRow row in aboutComp.dsFamily.Tables["CurrentFamily"].Rows)
			{
				if (Convert.ToString(row["FAMILYRELATION"]) != "" && row["text"] != null && row["text"] != DBNull.Value)
				{
					// R selects the group table (1, 2 or 3); for any other value, continue skips
					// the row and moves to the next one in the foreach.
					int i = Convert.ToInt32(row["R"]);
					DataTable residenTable = null;

					switch (i)
					{
						case 1:
							residenTable = DataSet.Tables["ResideNow1"];
							break;
						case 2:
							residenTable = DataSet.Tables["ResideNow2"];
							break;
						case 3:
							residenTable = DataSet.Tables["ResideNow3"];
							break;
						default:
							continue;
					}

					var rows = residenTable.NewRow();
					string mask = row["text"].ToString();
					rows["text"] = string.Format(mask, row["FAMILYRELATION"]);
					residenTable.Rows.Add(rows);
				}
			}

			// Each non-empty group gets a heading dated with ReportDate; an empty group has its
			// header band and data band disabled.
			if (DataSet.Tables["ResideNow1"].Rows.Count != 0)
			{
				DataSet.Tables["Header"].Rows[0]["NotResideNow1"] = "На " + aboutComp.ReportDate.ToString("dd.MM.yyyy") + " по указанному адресу проживают и состоят на регистрационном учете:";
			}
			else
			{
				SetComponentEnabled("HeaderBand2", false);
				SetComponentEnabled("Databand5", false);
			}
			if (DataSet.Tables["ResideNow2"].Rows.Count != 0)
			{
				DataSet.Tables["Header"].Rows[0]["NotResideNow2"] = "На " + aboutComp.ReportDate.ToString("dd.MM.yyyy") + " по указанному адресу состоят на регистрационном учете, но не проживают:";
			}
			else
			{
				SetComponentEnabled("HeaderBand4", false);
				SetComponentEnabled("Databand10", false);
			}
			if (DataSet.Tables["ResideNow3"].Rows.Count != 0)
			{
				DataSet.Tables["Header"].Rows[0]["NotResideNow3"] = "На " + aboutComp.ReportDate.ToString("dd.MM.yyyy") + " по указанному адресу не состоят на регистрационном учете, но проживают:";
			}
			else
			{
				SetComponentEnabled("HeaderBand5", false);
				SetComponentEnabled("Databand11", false);
			}

			// When all three groups are empty, HEADER comes from a query over the person's
			// non-archived registration whose address compares equal to the farm's address. It
			// yields an empty string when the death date is empty, and a "nobody lives or is
			// registered" sentence otherwise.
			if (DataSet.Tables["ResideNow1"].Rows.Count == 0 && DataSet.Tables["ResideNow2"].Rows.Count == 0 && DataSet.Tables["ResideNow3"].Rows.Count == 0)
				checkRow["HEADER"] = Database.ExecuteSQLScalar($@"select
                                case coalesce((select strdate from datetostring(p.death_date)), '')
                                when ''
                                then ''
                                else 'На '|| coalesce((select strdate from datetostring(current_date)), '') ||
                                ' по указанному адресу: ' || coalesce((select text from get_address_text(pr.address_id)),'')||', никто не проживает и не состоит на регистрационном учете'
                                end as fall_date
                                from person_registration pr
                                left join persons p on p.id = pr.person_id
                                where pr.archived = 0 and p.id = {aboutComp.PersonID}
                                and (select res from compare_addresses((select pf.address_id from pkniga_farms pf where pf.id = {aboutComp.FarmID}), pr.address_id)) = 1");
			else
				checkRow["HEADER"] = "";

			DataSet.Tables["Checked"].Rows.Add(checkRow);
			aboutComp.CreateReportBase(DataSet.Tables["Base"]);

			ShowReport(ReportExportFormat.Pdf, true);
		}
	}
}
