/*
 * Produces an address notice for the building given by the GID parameter. Run resolves the farm
 * id, from FarmID or else from that building, and passes it with CreateReport as a callback to the
 * injected family list. CreateReport loads the building's rows and has the family list fill the
 * remaining tables.
 */
using IXDARIA.SysaVio.Reports.ПХК.Справки;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using System.Data;


namespace IXDARIA.SysaVio.Reports.МИ.Notices
{
    [Report("МИ.Объекты.Адресная справка", "Адресная справка")]
    public class Адресная_справка : Report
    {

        readonly fmFamilyList _familyList;

        private int? _farmId;
        private int? _generalId;

        public Адресная_справка(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _farmId = Parameters["FarmID"].ToNullableInt();
            _generalId = Parameters["GID"].ToNullableInt();

            // When FarmID gives no value, the farm is looked up from the building, and it stays
            // null if GID gives none either.
            if (!_farmId.HasValue)
            {
                _farmId = GetFarmIDbyGID();
            }

            _familyList
                .DisableHeaderSwitch()
                .EnableNote()
                .Run(this, _farmId, null, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();
            DataSet.Tables["Data"].Load(Database.ExecuteSQL("select * from mp_rep_address_notice({0})", Parameters["GID"]));
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);



            ShowReport(ReportExportFormat.Stimulsoft, true);
        }

        private int? GetFarmIDbyGID()
        {
            int? result = null;
            if (_generalId.HasValue)
            {
                // The "first 1" clause keeps the lookup to a single row when several buildings
                // share the GID.
                result = Database.ExecuteSQLScalar(string.Format("SELECT first 1 coalesce(BLD.farm_id, null) FROM mp_buildings BLD WHERE BLD.gid = {0}", _generalId)).ToNullableInt();
            }
            return result;
        }

    }
}
