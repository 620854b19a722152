/*
 * Produces the certificate for a dwelling owner. Run takes the farm id from the parameters or,
 * failing that, from the building linked to the GID parameter. If no PersonID parameter is given,
 * the user picks an owner from the non-legal owners of the last operation. Run then configures the
 * family-list form with a switchable header and runs it. The form calls CreateReport, which fills
 * Table from GET_REP_OWNHOUS and adds the responsible, header and base tables before showing the
 * report.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using Dapper;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка владельцу жилья", "Справка владельцу жилья")]
    public class Справка_владельцу_жилья : Report
    {
        private readonly fmFamilyList _familyList;        
        private int? _farmId;
        private int? _generalId;

        public Справка_владельцу_жилья(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _farmId = Parameters["FarmID"].ToNullableInt();
            _generalId = Parameters["GID"].ToNullableInt();

            // Without a FarmID parameter the farm is looked up from the GID; it stays null if GID
            // is missing too.
            if (!_farmId.HasValue)
            {
                _farmId = GetFarmIDbyGID();
            }
            var id = Parameters["PersonID"];
            // Only a missing PersonID brings up the owner list; closing it without OK or without a
            // selection ends the report.
            if (id == null)
            {
                const string query = @"select
  op.pid as Id,
  trim(coalesce(p.surname,'')||coalesce(' '||p.name,'')||coalesce(' '||p.patronymic,'')) as Title
from
  mp_operation_person op
  left join persons p on (p.id = op.pid)
where
  coalesce(op.from_face,0) = 0 and op.isjur = 0 and
  op.oid = (select id from mp_get_last_operation(@fid))";

                // Dapper maps the Id and Title columns onto OwnerListItem; the query receives the
                // raw GID parameter.
                var owners = Database.Connection.Query<OwnerListItem>(query, new { fid = Parameters["GID"]});
                var selectForm = new ListForm<OwnerListItem>("Выберите владельца", owners.ToArray());
                if (selectForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (selectForm.SelectedItem == null)
                {
                    return;
                }
                id = selectForm.SelectedItem.Id;
            }

            // id is either the original parameter or the chosen owner's Id, converted to a
            // nullable int for the form.
            _familyList.EnableHeaderSwitch().UseTitle("Справка владельцу жилья", "Выписка из похозяйственной книги владельцу жилья", TypeTitle.Reference).DisableOnDate().EnableNote().Run(this, _farmId, id.ToNullableInt(), CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();
            const string storedProcQuery = "SELECT * FROM GET_REP_OWNHOUS({0});";

            new FbDataAdapter(string.Format(storedProcQuery, _familyList.PersonId), Database.Connection)
			{
				SelectCommand = { Transaction = Database.Transaction }
			}.Fill(this.DataSet.Tables["Table"]);

            _familyList.CreateReportResonsible(this.DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportHeader(this.DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(this.DataSet.Tables["Base"]);

            this.ShowReport(ReportExportFormat.SHTM, true);
        }

        private int? GetFarmIDbyGID()
        {
            int? farmID = null;
            if (_generalId.HasValue)
            {
                // "first 1" takes a single building row; a null result becomes null through
                // ToNullableInt.
                farmID = Database.ExecuteSQLScalar(string.Format("SELECT first 1 coalesce(BLD.farm_id, null) FROM mp_buildings BLD WHERE BLD.gid = {0}", _generalId)).ToNullableInt();
            }
            return farmID;
        }
        /// <summary>
        /// ToString returns Title, so the list form shows each owner's full name.
        /// </summary>
        public class OwnerListItem
        {
            public int Id { get; set; }
            public string Title { get; set; }
            public override string ToString()
            {
                return Title;
            }
        }
    }
}
