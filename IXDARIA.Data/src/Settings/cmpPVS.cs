using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Паспортный стол (AppData.Settings.PVS) для форм регистрационного учета: орган регистрационного учета (Owner - код
    /// ORGS_LIST, из него наименование, адрес, телефон, ОГРН, ИНН и КПП) и ответственный сотрудник
    /// </summary>
    [Component("IXDARIA.Admin.PVS", "Паспортный стол", "")]
    public class cmpPVS : cmpSettingsPage
    {
        private readonly TextBox tbFIO, tbPost;

        public cmpPVS() : base("Паспортный стол", "Реквизиты органа - из справочника юридических лиц...")
        {
            AddOwner("Орган регистрационного учета:", "Выбрать организацию...", true);
            tbFIO = AddText("ФИО ответственного сотрудника:");
            tbPost = AddText("Должность ответственного сотрудника:");
        }

        public override bool InitComponent(params object[] Params)
        {
            SetOwner(AppData.Settings.PVS.Owner, 1);
            tbFIO.Text = AppData.Settings.PVS.EmplFIO;
            tbPost.Text = AppData.Settings.PVS.EmplPost;
            return true;
        }

        public override bool SaveComponent(params object[] Params)
        {
            AppData.Settings.PVS.Owner = OwnerID;
            AppData.Settings.PVS.EmplFIO = tbFIO.Text;
            AppData.Settings.PVS.EmplPost = tbPost.Text;
            return true;
        }
    }
}
