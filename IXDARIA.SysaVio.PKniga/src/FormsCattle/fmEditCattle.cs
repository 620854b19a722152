/*
 * Dialog for one cattle record. The caller sets farmid and thisid and fills and reads the public
 * controls. CheckData validates the typed text and asks the database whether another row with the
 * same farm, year and cattle type already exists. Each of the four quarter columns pairs a
 * head-count box with a slaughtered box below it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsCattle
{
    /// <summary>
    /// Правка поголовья одного вида скота за год; значения читает и пишет вызывающий.
    /// </summary>
    public class fmEditCattle : DataEditorDialog
    {
        /// <summary>
        /// Turned to text and parsed as an integer in CheckData, so it must hold a whole number.
        /// </summary>
        public object farmid;
        /// <summary>
        /// ИД правимой записи или "null" для новой.
        /// </summary>
        public string thisid;

        public ixdariaComboTreeBox ctboxCattle;
        public TextBox tbYear;
        public TextBox tbCount1, tbCount2, tbCount3, tbCount4;
        public TextBox tbSlaughteredQ1, tbSlaughteredQ2, tbSlaughteredQ3, tbSlaughteredQ4;

        public fmEditCattle()
        {
            Text = "Поголовье скота";
            ctboxCattle = new ixdariaComboTreeBox { Location = new Point(110, 12), Size = new Size(262, 21), DisplayMember = "TITLE", ValueMember = "ID", CodeFormat = "XX|XXX" };
            Controls.Add(new Label { Text = "Вид скота:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(ctboxCattle);
            tbYear = AddBox("Год:", 110, 40);
            Controls.Add(new Label { Text = "Поголовье:", Location = new Point(12, 90), AutoSize = true });
            Controls.Add(new Label { Text = "Забито:", Location = new Point(12, 116), AutoSize = true });
            tbCount1 = AddBox("1 кв.", 110, 66); tbSlaughteredQ1 = AddBox(null, 110, 113);
            tbCount2 = AddBox("2 кв.", 176, 66); tbSlaughteredQ2 = AddBox(null, 176, 113);
            tbCount3 = AddBox("3 кв.", 242, 66); tbSlaughteredQ3 = AddBox(null, 242, 113);
            tbCount4 = AddBox("4 кв.", 308, 66); tbSlaughteredQ4 = AddBox(null, 308, 113);
        }

        /// <summary>
        /// A caption ending in "кв." is a column header placed above the box, which moves down 21,
        /// e.g. AddBox("1 кв.", 110, 66) puts the label at (110, 66) and the box at (110, 87).
        /// Other captions go left at x 12, and a null caption adds the box alone.
        /// </summary>
        private TextBox AddBox(string caption, int left, int top)
        {
            if (caption != null)
            {
                bool header = caption.EndsWith("кв.");
                Controls.Add(new Label { Text = caption, Location = header ? new Point(left, top) : new Point(12, top + 3), AutoSize = true });
                if (header) top += 21;
            }
            var tb = new TextBox { Location = new Point(left, top), Size = new Size(60, 20) };
            Controls.Add(tb);
            return tb;
        }

        public override string CheckData()
        {
            if (ctboxCattle.DataAccessor == null) return "Не указан вид скота.";
            // The year must parse as an integer of at least 1900.
            if (!int.TryParse(tbYear.Text, out int year) || year < 1900) return "Неверно указан год.";
            // Count boxes may stay blank, but any text they hold must, after trimming, parse as an
            // integer.
            foreach (TextBox tb in new[] { tbCount1, tbCount2, tbCount3, tbCount4, tbSlaughteredQ1, tbSlaughteredQ2, tbSlaughteredQ3, tbSlaughteredQ4 })
                if (tb.Text.Trim() != string.Empty && !int.TryParse(tb.Text.Trim(), out _))
                    return "Поголовье указывается целым числом.";
            // A new record takes id -1. An edited record's own row is left out of the count, so
            // saving it unchanged does not find itself. Example: editing id 17 for farm 5, year
            // 2020 counts only other rows of farm 5, 2020 and that type.
            int id = thisid == "null" ? -1 : int.Parse(thisid);
            // The type goes as the text of the combo's DataAccessor, matching the text TYPE_ID
            // column.
            int same = Database.Query<int>("select count(*) from pkniga_cattle where farm_id = @farm and \"YEAR\" = @year and type_id = @type and id <> @id",
                new { farm = int.Parse(farmid.ToString()), year, type = ctboxCattle.DataAccessor.ToString(), id }).First();
            return same > 0 ? "Этот вид скота за указанный год уже введен." : string.Empty;
        }
    }
}
