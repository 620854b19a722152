/*
 * Settings page for the administration's requisites. The constructor lays out an owner picker
 * limited to legal entities, followed by seven text fields. InitComponent copies
 * AppData.Settings.Administration into these controls, CheckComponent validates the three numeric
 * codes, and SaveComponent writes everything back. The organisation is stored as its code string
 * in OrgID, which is empty when none is chosen.
 */
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Реквизиты администрации (AppData.Settings.Administration): заголовки отчетов, выгрузка в налоговую; организация
    /// администрации (OrgID - код ORGS_LIST: ее герб, ОКПО и адрес в отчетах)
    /// </summary>
    [Component("IXDARIA.Admin.Administration", "Администрация", "")]
    public class cmpAdministration : cmpSettingsPage
    {
        private readonly TextBox tbTitle, tbAddress, tbPhone, tbEMail, tbINN, tbKPP, tbOKTMO;

        public cmpAdministration() : base("Администрация", "Введите реквизиты администрации...")
        {
            // AddOwner is called first, so the organisation picker sits above the text fields.
            // Passing true restricts selection to legal entities.
            AddOwner("Организация администрации в справочнике юридических лиц:", "Выбрать организацию...", true);
            tbTitle = AddText("Наименование администрации:");
            tbAddress = AddText("Адрес:");
            tbPhone = AddText("Телефон:");
            tbEMail = AddText("Электронная почта:");
            tbINN = AddText("ИНН:");
            tbKPP = AddText("КПП:");
            tbOKTMO = AddText("ОКТМО:");
        }

        public override bool InitComponent(params object[] Params)
        {
            // The organisation is always treated as a legal entity, hence isJur 1. An empty OrgID
            // leaves the picker blank.
            SetOwner(AppData.Settings.Administration.OrgID, 1);
            tbTitle.Text = AppData.Settings.Administration.Title;
            tbAddress.Text = AppData.Settings.Administration.Address;
            tbPhone.Text = AppData.Settings.Administration.Phone;
            tbEMail.Text = AppData.Settings.Administration.EMail;
            tbINN.Text = AppData.Settings.Administration.INN;
            tbKPP.Text = AppData.Settings.Administration.KPP;
            tbOKTMO.Text = AppData.Settings.Administration.OKTMO;
            return true;
        }

        public override bool SaveComponent(params object[] Params)
        {
            AppData.Settings.Administration.OrgID = OwnerID;
            AppData.Settings.Administration.Title = tbTitle.Text;
            AppData.Settings.Administration.Address = tbAddress.Text;
            AppData.Settings.Administration.Phone = tbPhone.Text;
            AppData.Settings.Administration.EMail = tbEMail.Text;
            // Only the code fields are trimmed, so the stored value matches what CheckDigits
            // validated. Names, addresses and contacts are kept exactly as typed.
            AppData.Settings.Administration.INN = tbINN.Text.Trim();
            AppData.Settings.Administration.KPP = tbKPP.Text.Trim();
            AppData.Settings.Administration.OKTMO = tbOKTMO.Text.Trim();
            return true;
        }

        public override string CheckComponent(params object[] Params)
        {
            // Concatenates three messages, and an empty result means the page is valid. For
            // example, INN "12345" yields the INN line, while OKTMO accepts either 8 or 11 digits.
            return CheckDigits("ИНН администрации", tbINN, 10) + CheckDigits("КПП администрации", tbKPP, 9)
                + CheckDigits("ОКТМО администрации", tbOKTMO, 8, 11);
        }
    }
}
