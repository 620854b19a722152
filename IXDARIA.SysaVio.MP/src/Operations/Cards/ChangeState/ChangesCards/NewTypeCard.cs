/*
 * Change card that lists building kinds from MP_BOOK_BUILDINGS, preselects the building's current
 * kind and saves the chosen one.
 */
using System.Data;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    /// <summary>
    /// Новый вид здания: MP_BUILDINGS.BUILDINGS_ID
    /// </summary>
    public class NewTypeCard : AbstractChangeCard
    {
        private readonly ComboBox cboxType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public NewTypeCard()
        {
            Archiving = true;
            AddField("Новый вид объекта:", cboxType);
        }

        public override void Load()
        {
            DataTable types = new DataTable();
            // Load runs the lookup each time and rebinds, replacing the previous list.
            types.Load(Database.QueryReader("SELECT ID, TITLE FROM MP_BOOK_BUILDINGS ORDER BY TITLE"));
            cboxType.DisplayMember = "TITLE";
            cboxType.ValueMember = "ID";
            cboxType.DataSource = types;
            // A null scalar is replaced by -1; if no ID in the list equals the value, nothing is
            // selected and Check then asks for a kind.
            cboxType.SelectedValue = Database.ExecuteSQLScalar("SELECT BUILDINGS_ID FROM MP_BUILDINGS WHERE GID = {0}", GID) ?? -1;
        }

        public override string Check()
        {
            return cboxType.SelectedValue == null ? " - Укажите новый вид объекта\r\n" : string.Empty;
        }

        public override void Save()
        {
            Database.Execute("UPDATE MP_BUILDINGS SET BUILDINGS_ID = @type WHERE GID = @gid", new { type = cboxType.SelectedValue, gid = GID });
        }
    }
}
