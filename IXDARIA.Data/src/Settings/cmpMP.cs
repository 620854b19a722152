/*
 * Settings page for municipal property, with an owner that may be a person or a legal entity and a
 * default address chosen in an address box. The owner kind is stored beside the owner code as the
 * string "1" or "0". The address is stored as its numeric code in string form, or as an empty
 * string.
 */
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Муниципальное имущество (AppData.Settings.MP): правообладатель - физическое или юридическое лицо (Owner - код
    /// PERSONS или ORGS_LIST, OwnerIsJur - "1" или "0"), адрес по умолчанию (Address - код ADDRESS, с него
    /// начинается ввод адресов объектов)
    /// </summary>
    [Component("IXDARIA.Admin.MP", "Муниципальное имущество", "")]
    public class cmpMP : cmpSettingsPage
    {
        private readonly ixdariaTextBoxAddress tbAddress;

        public cmpMP() : base("Муниципальное имущество", "Укажите правообладателя муниципального имущества...")
        {
            AddOwner("Правообладатель муниципального имущества:", "Выбрать правообладателя...", false);
            tbAddress = AddField("Адрес по умолчанию:", new ixdariaTextBoxAddress());
        }

        public override bool InitComponent(params object[] Params)
        {
            // Any value other than "1" in OwnerIsJur, including an empty one, reads as a person
            // (0).
            SetOwner(AppData.Settings.MP.Owner, "1".Equals(AppData.Settings.MP.OwnerIsJur) ? 1 : 0);
            tbAddress.Database = Database;
            // An empty stored address leaves the box unset; otherwise the code must parse as an
            // int, or int.Parse throws.
            tbAddress.ID = AdminInfo.NullOrEmpty(AppData.Settings.MP.Address) ? null : (object)int.Parse(AppData.Settings.MP.Address);
            return true;
        }

        public override bool SaveComponent(params object[] Params)
        {
            AppData.Settings.MP.Owner = OwnerID;
            // With no owner, both Owner and OwnerIsJur are stored as empty strings.
            AppData.Settings.MP.OwnerIsJur = Owner == null ? string.Empty : Owner.IsJur.ToString();
            AppData.Settings.MP.Address = AdminInfo.NullOrEmpty(tbAddress.ID) ? string.Empty : tbAddress.ID.ToString();
            return true;
        }
    }
}
