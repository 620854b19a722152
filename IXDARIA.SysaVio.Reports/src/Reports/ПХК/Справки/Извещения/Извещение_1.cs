/*
 * Produces a notice for a person. Run stops with a warning when the person's non-archived
 * registration has fall reason 3; otherwise it configures the shared family-list form and lets it
 * call CreateReport. CreateReport copies the family rows the form prepared into the report's
 * TableTo table. It then adds the Responsible, Header and Base tables from the form and shows the
 * result as Docx.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports;
using IXDARIA.SysaVio.Domain;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Извещения
{
    [Report("ПХК.Справки.Извещения.Извещение 1", "Извещение 1")]
    public class Извещение_1 : Report
    {
        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;
        bool IsFall;

        public Извещение_1(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            // Only the first non-archived registration row is checked. With no row the value is
            // null, which is not 3, so the report goes on.
            int? fall_type_id = Database.Query<int?>("SELECT p.FALL_REASON_ID FROM PERSON_REGISTRATION p WHERE p.ARCHIVED = 0 AND p.PERSON_ID = @pid", new { pid = _personId }).FirstOrDefault();
            if (fall_type_id == 3)
            {
                MessageBox.Show("Невозможно выдать справку о составе семьи для данного человека" + Environment.NewLine + "так как он умер. Выберите справку о проживающих на день смерти.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _familyList
                .UseTitle("Извещение")
                .DisableOnDate()
                .EnableNote()
                .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();
            // Four columns of each family row are copied into the report table of the same name.
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                var newrow = DataSet.Tables[@"TableTo"].NewRow();

                newrow["FIO"] = row["FIO"];
                newrow["OTHER"] = row["OTHER"];
                newrow["BIRTHDATE"] = row["BIRTHDATE"];
                newrow["TEMPFALL"] = row["TEMPFALL"];

                DataSet.Tables["TableTo"].Rows.Add(newrow);
                // Compares the first five characters of OTHER with "Выбыл", ignoring case. The
                // flag is overwritten on each pass, so it ends with the result for the last row,
                // or keeps its earlier value when the table is empty.
                IsFall = string.Compare(Convert.ToString(newrow["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;
            }

            _familyList.CreateReportResonsible(DataSet.Tables[@"Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables[@"Header"], this);
            _familyList.CreateReportBase(DataSet.Tables[@"Base"]);

            ShowReport(ReportExportFormat.Docx, openInFSRAR: true);
        }
    }
}
