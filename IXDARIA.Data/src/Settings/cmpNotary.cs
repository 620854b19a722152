/*
 * Settings page for the person performing notarial acts. Two text fields are filled from
 * AppData.Settings.Notary on init and written back on save. The page has no validation and no
 * database use.
 */
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Лицо, совершающее нотариальные действия (AppData.Settings.Notary), для нотариальных форм
    /// </summary>
    [Component("IXDARIA.Admin.Notary", "Нотариальные действия", "")]
    public class cmpNotary : cmpSettingsPage
    {
        private readonly TextBox tbFIO, tbTitle;

        public cmpNotary() : base("Нотариальные действия", "Введите лицо, совершающее нотариальные действия...")
        {
            // The order of the AddText calls sets the order on the page, with the name above the
            // post.
            tbFIO = AddText("ФИО лица, совершающего нотариальные действия:");
            tbTitle = AddText("Должность лица, совершающего нотариальные действия:");
        }

        public override bool InitComponent(params object[] Params)
        {
            tbFIO.Text = AppData.Settings.Notary.FIO;
            tbTitle.Text = AppData.Settings.Notary.Title;
            return true;
        }

        public override bool SaveComponent(params object[] Params)
        {
            // Values are saved exactly as typed, untrimmed, including any leading or trailing
            // spaces.
            AppData.Settings.Notary.FIO = tbFIO.Text;
            AppData.Settings.Notary.Title = tbTitle.Text;
            return true;
        }
    }
}
