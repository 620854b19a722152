/*
 * Natural-person variant of the shared list panel. It adds grid columns for name, birth date,
 * account number and address, queries persons joined to their farm, searches by a prefix of the
 * full name, and reports IsJur = 0. Card actions go to a person module looked up by name, which
 * hands back the resulting person ID through its PERSON_ID parameter.
 */
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.PKniga.Books.PhisJur
{
    /// <summary>
    /// Физические лица (PERSONS); карточка - модуль IXDARIA.PKniga.Person.Main
    /// </summary>
    [Component("IXDARIA.PKniga.PhisJurList.Phis", "Физические лица", "")]
    public class PhisList : PhisJurListPanel
    {
        public PhisList()
        {
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TITLE", HeaderText = "Ф.И.О.", Width = 230 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "BIRTHDATE", HeaderText = "Дата рождения", Width = 90 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ACCOUNT_NUMBER", HeaderText = "№ ЛС", Width = 60 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ADDR", HeaderText = "Адрес", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
        }

        public override string ComponentName
        {
            get { return "IXDARIA.PKniga.PhisJurList.Phis"; }
        }

        public override string ComponentText
        {
            get { return "Физические лица"; }
        }

        protected override int IsJur
        {
            get { return 0; }
        }

        protected override DataTable LoadList()
        {
            DataTable dt = new DataTable();
            // TITLE joins surname, name and patronymic, adding a space only before parts that are
            // not null, then trims, so a person with only a surname gets just that surname. The
            // address prefers the farm's address text and falls back to the person's own. The left
            // join keeps persons who have no farm, and the list is ordered by column 2, TITLE.
            dt.Load(Database.ExecuteSQL(@"select p.id,
                    trim(coalesce(p.surname, '') || coalesce(' ' || p.name, '') || coalesce(' ' || p.patronymic, '')) as title,
                    p.birthdate, f.account_number,
                    coalesce((select text from get_address_text(f.address_id)), p.address_text) as addr
                from persons p left join pkniga_farms f on (f.id = p.farm_id)
                order by 2"));
            return dt;
        }

        protected override string FindFilter(string text)
        {
            // Matches only from the start of the full name, so text typed from the middle of a
            // name finds nothing.
            return "TITLE like '" + text + "%'";
        }

        protected override object RunCard(EditFlag flag, object id)
        {
            // Declining the confirmation returns the id without starting the module, so the panel
            // reloads and stays on the same row.
            if (flag == EditFlag.Delete && MessageBox.Show("Удалить физическое лицо?", ComponentText,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return id;
            // карточка работает в своей транзакции и сама ее завершает
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");
            // Creation runs the module with Append and no id. Afterwards PERSON_ID holds the ID to
            // reselect, for both new and edited persons.
            if (flag == EditFlag.Create)
                module.Run(EditFlag.Append);
            else
                module.Run(flag, id);
            return flag == EditFlag.Delete ? null : module.Parameters["PERSON_ID"];
        }
    }
}
