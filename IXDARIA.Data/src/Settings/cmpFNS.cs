using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Налоговая инспекция (AppData.Settings.FNS): организация (Owner - код ORGS_LIST, из нее наименование и адрес)
    /// и код налогового органа (четыре цифры: выгрузка в ГНИ, формы паспортного стола)
    /// </summary>
    [Component("IXDARIA.Admin.FNS", "Налоговая инспекция", "")]
    public class cmpFNS : cmpSettingsPage
    {
        private readonly TextBox tbCode;

        public cmpFNS() : base("Налоговая инспекция", "Наименование и адрес - из справочника юридических лиц...")
        {
            AddOwner("Налоговая инспекция:", "Выбрать налоговую инспекцию...", true);
            tbCode = AddText("Код налогового органа:");
        }

        public override bool InitComponent(params object[] Params)
        {
            SetOwner(AppData.Settings.FNS.Owner, 1);
            tbCode.Text = AppData.Settings.FNS.Code;
            return true;
        }

        public override bool SaveComponent(params object[] Params)
        {
            AppData.Settings.FNS.Owner = OwnerID;
            AppData.Settings.FNS.Code = tbCode.Text.Trim();
            return true;
        }

        public override string CheckComponent(params object[] Params)
        {
            return CheckDigits("Код налогового органа", tbCode, 4);
        }
    }
}
