/*
 * Builds the certificate of persons entitled to use a house or flat. Run reads PersonID and
 * FarmID, sets up the shared fmFamilyList dialog and hands it CreateReport as the callback.
 * CreateReport fills Address and Doc from two database procedures keyed by the family list's
 * FarmId, not by the FarmID parameter. The family list then fills Responsible, Header and Base
 * before the report is shown.
 */
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [ReportAttribute("ПХК.Справки.Справки.Справка о лицах, имеющих право пользования домом (квартирой)", 
        "Справка о лицах, имеющих право пользования домом (квартирой)")]
    public class Справка_о_лицах__имеющих_право_пользования_домом__квартирой_ : Report
    {
        private readonly fmFamilyList _familyList;

        private int? _personId;
        private int? _farmId;

        public Справка_о_лицах__имеющих_право_пользования_домом__квартирой_(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            var reportTitle = "о лицах, имеющих право пользования домом (квартирой)";

            _familyList
               .EnableHeaderSwitch()
               .UseTitle(string.Format("Справка {0}", reportTitle), string.Format("Выписка из похозяйственной книги {0}", reportTitle), TypeTitle.Reference)
               .DisableOnDate()
               .EnableNote()
               .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            // Each table is cleared before it is filled, so a repeated run does not append rows to
            // the previous result.
            DataSet.Tables["Address"].Clear();

            var adapter = new FbDataAdapter(string.Format("SELECT text FROM GET_REP_RIGHTSTRING({0});", _familyList.FarmId), Database.Connection);
            // The select joins the shared database transaction; the same adapter and transaction
            // are reused below for the Doc query by swapping only the command text.
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.Fill(DataSet.Tables["Address"]);

            DataSet.Tables["Doc"].Clear();

            adapter.SelectCommand.CommandText = string.Format("SELECT * FROM GET_REP_RIGHTHOUSE({0});", _familyList.FarmId);
            adapter.Fill(DataSet.Tables["Doc"]);

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);

            ShowReport();
        }
    }
}
