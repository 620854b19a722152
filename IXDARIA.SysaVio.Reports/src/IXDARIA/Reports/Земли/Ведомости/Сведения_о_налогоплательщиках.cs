/*
 * Builds a taxpayer information report and shows it as an Xlsx export. Run first picks land or
 * property tax, asking only when a SELECT_MP parameter exists and choosing land otherwise. It then
 * asks for individuals or legal entities, and returns without a report if either choice is neither
 * action. Matching rows load for the Okato parameter and today's date, and the distinct square and
 * tax values are summed into one Header row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Stimulsoft.Report;
using IXDARIA.Core.Reports;

namespace IXDARIA.Reports.Земли.Ведомости
{
    [IXDARIA.Core.Reports.Report("Земли.Ведомости.Сведения о налогоплательщиках", "Сведения о налогоплательщиках")]
    public class Сведения_о_налогоплательщиках : Core.Reports.Report
    {
        public override void Run()
        {
			bool isLands;
			if (!base.Parameters.Exists("SELECT_MP"))
			{
				isLands = true;
			}
			else
			{
				var select =Core.Forms.TwoActionSelect.Run("Земельные участки", "Налог на земельные участки",null,
					"Имущество", "Налог на имущество",null,
					"Операции с архивом");
				if (select== Core.Forms.ActionOperation.Action1)
				{
					isLands = true;
				}
				else if (select == Core.Forms.ActionOperation.Action2)
				{
					isLands = false;
				}
				else return;
			}
			
			var select2 = Core.Forms.TwoActionSelect.Run("Физические лица", "В собственности физических лиц", null,
					"Юридические лица", "В собственности юридических лиц", null,
					"Операции с архивом");
			bool isJurs;
			if (select2 == Core.Forms.ActionOperation.Action1)
			{
				isJurs = false;
			}
			else if (select2 == Core.Forms.ActionOperation.Action2)
			{
				isJurs = true;
			}
			else return;
			
			 base.InitReportInstance();

            {
				// Placeholders {0} and {1} sit inside quotes, which is why single quotes in the
				// Okato value are doubled; {2} and {3} get 1 or 0 from the two choices.
				var sql = "select * from GET_REP_TAXPAYER_INFORMATION('{0}','{1}') where is_land = {2} and is_jur = {3}";
                this.DataSet.Tables["table"].Load(base.Database.ExecuteSQL(sql, Parameters["Okato"].ToString().Replace("'", "''"), DateTime.Now.ToShortDateString(), isLands?1:0, isJurs?1:0));
            }

			double fullSquare = 0,fullTax=0;
			// Distinct over gid, square and tax together, so rows repeating the same triple count
			// once; two rows with gid 7, square 10, tax 5 add 10 and 5 a single time.
			DataTable temp = new DataView(DataSet.Tables["table"]).ToTable(true, "gid", "square", "tax");
			if (temp != null)
				foreach (DataRow row in temp.Rows)
				{
					double a = 0;
					// Values that fail to parse add nothing to the totals.
					if (double.TryParse(row["square"].ToString(),out a))
						fullSquare += a;
					a = 0;
					if (double.TryParse(row["tax"].ToString(), out a))
						fullTax += a;
				}
			
			{
				DataRow row2 = this.DataSet.Tables["Header"].Rows.Add();
				row2["restax"] = fullTax;
				row2["ressquare"] = fullSquare;
				row2["Region"] = IXDARIA.Data.AppData.Settings.Administration.Title;
				row2["AddrFrom"] = IXDARIA.Data.AppData.Settings.Administration.Address;

				row2["Phone"] = IXDARIA.Data.AppData.Settings.Administration.Phone;
				row2["Mail"] = IXDARIA.Data.AppData.Settings.Administration.EMail;
				row2["Year"] = DateTime.Now.ToShortDateString();
			}

			base.ShowReport(ReportExportFormat.Xlsx, true);
        }
    }
}
