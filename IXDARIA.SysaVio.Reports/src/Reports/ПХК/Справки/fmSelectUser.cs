/*
 * A modal dialog for picking one person from the PERSONS table. The parameterless constructor only
 * builds the list and buttons. The filling constructor or LoadPersons then loads rows through
 * Fill, which binds them to the list and preselects the first row. The caller reads the choice
 * after ShowDialog through PersonID, PersonFio or GetIdCheckedPerson.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    /// <summary>
    /// Выбор жителя: из хозяйства (или из всех жителей) либо из заданного списка лиц
    /// </summary>
    public class fmSelectUser : Form
    {
        /// <summary>
        /// Each name part goes through COALESCE because in SQL a single NULL part would make the
        /// whole concatenation NULL. "ORDER BY 2" used below sorts by this FIO column.
        /// </summary>
        private const string PersonsSql = "SELECT p.ID, (COALESCE(p.SURNAME,'')||' '||COALESCE(p.NAME,'')||' '||COALESCE(p.PATRONYMIC,'')) AS FIO FROM PERSONS p";
        private readonly ListBox lbPersons;

        public fmSelectUser()
        {
            lbPersons = new ListBox { Location = new Point(12, 12), Size = new Size(360, 260), DisplayMember = "FIO", ValueMember = "ID" };
            // A double-click closes the dialog with OK only when a row is selected, so an empty
            // list cannot be confirmed this way.
            lbPersons.DoubleClick += (s, e) => { if (PersonID != null) DialogResult = DialogResult.OK; };
            var btOk = new ixdariaButton { Text = "Выбрать", DialogResult = DialogResult.OK, Location = new Point(192, 282), Size = new Size(85, 28) };
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(287, 282), Size = new Size(85, 28) };
            Controls.AddRange(new Control[] { lbPersons, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(384, 322);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Выбор жителя";
        }

        /// <param name="farmId">хозяйство, жители которого предлагаются</param>
        /// <param name="allPersons">предлагать всех жителей, а не только жителей хозяйства</param>
        public fmSelectUser(object farmId, bool allPersons, FbDatabase db) : this()
        {
            // With allPersons true, farmId is ignored and every person is offered. Otherwise only
            // persons whose FARM_ID equals farmId are offered.
            Fill(allPersons
                ? db.QueryReader(PersonsSql + " ORDER BY 2", null)
                : db.QueryReader(PersonsSql + " WHERE p.FARM_ID = @fid ORDER BY 2", new { fid = farmId }));
        }

        private void Fill(IDataReader reader)
        {
            var table = new DataTable();
            table.Load(reader);
            lbPersons.DataSource = table;
            // The first row is preselected so that OK right away returns a person. On an empty
            // result nothing is selected and PersonID stays null.
            if (table.Rows.Count > 0)
                lbPersons.SelectedIndex = 0;
        }

        /// <summary>
        /// Предлагает лиц с указанными ID
        /// </summary>
        public void LoadPersons(FbDatabase db, IEnumerable<int> personIds)
        {
            Fill(db.QueryReader(PersonsSql + " WHERE p.ID IN @ids ORDER BY 2", new { ids = personIds.ToArray() }));
        }

        /// <summary>
        /// This is the ID column of the selected row, taken from ValueMember.
        /// </summary>
        public object PersonID
        {
            get { return lbPersons.SelectedValue; }
        }

        public string PersonFio
        {
            get { return lbPersons.Text; }
        }

        public int? GetIdCheckedPerson()
        {
            // Returns null when nothing is selected, otherwise the selected ID as an int.
            return PersonID == null ? (int?)null : System.Convert.ToInt32(PersonID);
        }
    }
}
