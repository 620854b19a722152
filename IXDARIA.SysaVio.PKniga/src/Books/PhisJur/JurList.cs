/*
 * Legal-entity variant of the shared person/organisation list panel. It adds the organisation grid
 * columns, loads every orgs_list row with a TITLE that falls back to the short name, and builds
 * the search condition. It reports IsJur = 1, which the panel passes on to its container. Card
 * actions go to a separate module looked up by name at run time.
 */
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.PKniga.Books.PhisJur
{
    /// <summary>
    /// Юридические лица (ORGS_LIST); карточка - модуль IXDARIA.PKniga.PhisJurBook.EditJur
    /// </summary>
    [Component("IXDARIA.PKniga.PhisJurList.Jur", "Юридические лица", "")]
    public class JurList : PhisJurListPanel
    {
        public JurList()
        {
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ORG_NAME", HeaderText = "Наименование", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "INN", HeaderText = "ИНН", Width = 90 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "KPP", HeaderText = "КПП", Width = 80 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "OGRN", HeaderText = "ОГРН", Width = 100 });
        }

        public override string ComponentName
        {
            get { return "IXDARIA.PKniga.PhisJurList.Jur"; }
        }

        public override string ComponentText
        {
            get { return "Юридические лица"; }
        }

        protected override int IsJur
        {
            get { return 1; }
        }

        /// <summary>
        /// TITLE - полное наименование, а без него краткое (как FULLNAME в VW_MP_OWNERS)
        /// </summary>
        protected override DataTable LoadList()
        {
            DataTable dt = new DataTable();
            // The panel needs columns named ID and TITLE: ID for positioning after a reload and
            // both for SaveComponent. The cast gives the coalesced name one fixed string type.
            dt.Load(Database.ExecuteSQL(@"select org_id as id, org_name, inn, kpp, ogrn,
                    cast(coalesce(org_full_name, org_name) as varchar(3000)) as title
                from orgs_list order by org_name"));
            return dt;
        }

        protected override string FindFilter(string text)
        {
            // The text arrives already escaped by the panel. The name and the title match
            // anywhere, but INN only as a prefix, so typing 77 finds INNs that begin with 77.
            return "ORG_NAME like '%" + text + "%' or TITLE like '%" + text + "%' or INN like '" + text + "%'";
        }

        protected override object RunCard(EditFlag flag, object id)
        {
            // карточка работает в своей транзакции и фиксирует ее сама
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurBook.EditJur");
            module.Run(id, flag);
            // After a delete there is no row to return to, so null makes the panel reload without
            // positioning. Otherwise the same id is reselected.
            return flag == EditFlag.Delete ? null : id;
        }
    }
}
