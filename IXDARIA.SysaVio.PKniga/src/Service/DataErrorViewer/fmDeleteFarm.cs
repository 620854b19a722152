/*
 * Shows the details of one farm and asks whether to delete it, using its own FbDatabase built from
 * a connection string passed in the parameters. InitData opens that connection, reads the farm's
 * account number, address text and resident count, and puts them in the label. SaveData then
 * clears persons.farm_id for the farm's residents and deletes the pkniga_farms row, both in one
 * transaction. The connection is disposed when the farm is not found, and otherwise when the form
 * closes.
 */
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Подтверждение и удаление хозяйства в отдельном подключении; жители хозяйства остаются без хозяйства.
    /// </summary>
    public class fmDeleteFarm : DataEditorDialog
    {
        private Label lblInfo;
        private int farmId;

        public fmDeleteFarm()
        {
            Text = "Удаление хозяйства";
            lblInfo = new Label { Location = new Point(12, 12), Size = new Size(360, 200) };
            Controls.Add(lblInfo);
        }

        /// <summary>
        /// Params: строка подключения, ИД хозяйства, дополнительный текст предупреждения.
        /// </summary>
        protected override bool InitData(params object[] Params)
        {
            Database = new FbDatabase(Params[0].ToString());
            Database.Open();
            // ToIntSafely gives null for an id that is not a number, and that null becomes 0 here.
            farmId = Params[1].ToString().ToIntSafely() ?? 0;
            DataTable farm = new DataTable();
            farm.Load(Database.QueryReader("select f.account_number, (select text from get_address_text(f.address_id)) as addr, " +
                "(select count(*) from persons p where p.farm_id = f.id) as persons from pkniga_farms f where f.id = @id", new { id = farmId }));
            // No row came back for this id, so the connection opened above is disposed and false
            // is returned.
            if (farm.Rows.Count == 0)
            {
                Database.Dispose();
                return false;
            }
            // Params[2] is added after a blank line as extra warning text; string.Format turns a
            // null value into an empty tail.
            lblInfo.Text = string.Format("Удалить хозяйство?\r\n\r\n№ ЛС: {0}\r\nАдрес: {1}\r\nЖителей: {2}\r\n\r\n{3}",
                farm.Rows[0]["ACCOUNT_NUMBER"], farm.Rows[0]["ADDR"], farm.Rows[0]["PERSONS"], Params[2]);
            return true;
        }

        protected override void SaveData()
        {
            Database.BeginTransaction();
            // Residents are detached before the delete, so their rows stay in persons with no
            // farm. Both statements are committed together.
            Database.Execute("update persons set farm_id = null where farm_id = @id", new { id = farmId });
            Database.Execute("delete from pkniga_farms where id = @id", new { id = farmId });
            Database.Commit();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Database?.Dispose();
            base.OnFormClosed(e);
        }
    }
}
