/*
 * Builds the journal dialog in code: AddField places three public text boxes for the title and the
 * number prefix and postfix, which the caller fills and reads, and CheckData rejects a blank
 * title.
 */
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Docs.Books
{
    /// <summary>
    /// Journal editor: the title and the prefix and postfix of the journal's document numbers.
    /// </summary>
    public class fmEditJournal : DataEditorDialog
    {
        public TextBox tbTitle = new TextBox();
        public TextBox tbPrfix = new TextBox();
        public TextBox tbPostfix = new TextBox();

        public fmEditJournal()
        {
            Text = "Журнал";
            ClientSize = new Size(384, 150);
            AddField("Название:", tbTitle, 12);
            AddField("Префикс номера:", tbPrfix, 42);
            AddField("Постфикс номера:", tbPostfix, 72);
        }

        /// <summary>
        /// Each label is set 3 px below its box's top, and every box starts at x 120, right of the
        /// labels.
        /// </summary>
        private void AddField(string caption, TextBox tb, int top)
        {
            Controls.Add(new Label { Text = caption, AutoSize = true, Location = new Point(8, top + 3) });
            tb.Location = new Point(120, top);
            tb.Width = 256;
            Controls.Add(tb);
        }

        public override string CheckData()
        {
            // A title of only spaces counts as blank, and the message is returned; an empty string
            // means the data passed.
            if (tbTitle.Text.Trim() == string.Empty)
                return "Не указано название журнала";
            return string.Empty;
        }
    }
}
