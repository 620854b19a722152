/*
 * Settings page with one checkbox for document flow. InitComponent reads
 * AppData.Settings.Docs.NotAllowChangeAuthor into it, and SaveComponent writes it back. There is
 * no validation beyond the base's empty check.
 */
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Документооборот (AppData.Settings.Docs)
    /// </summary>
    [Component("IXDARIA.Admin.Docs", "Документооборот", "")]
    public class cmpDocs : cmpSettingsPage
    {
        private readonly CheckBox cbNotAllowChangeAuthor;

        public cmpDocs() : base("Документооборот", "Задайте параметры документооборота...")
        {
            // The embedded \r\n splits the long label over two lines inside the auto-sized
            // checkbox.
            cbNotAllowChangeAuthor = AddCheck("Запретить пользователям (кроме администраторов) менять автора, исполнителя, сроки\r\n"
                + "и резолюции документов; пользователь видит только свои документы");
        }

        public override bool InitComponent(params object[] Params)
        {
            cbNotAllowChangeAuthor.Checked = AppData.Settings.Docs.NotAllowChangeAuthor;
            return true;
        }

        public override bool SaveComponent(params object[] Params)
        {
            AppData.Settings.Docs.NotAllowChangeAuthor = cbNotAllowChangeAuthor.Checked;
            return true;
        }
    }
}
