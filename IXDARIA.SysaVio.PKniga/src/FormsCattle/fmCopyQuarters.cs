/*
 * Dialog that collects a year, a source quarter and either one target quarter or the choice of all
 * other quarters. The caller reads the public controls. The caller also has to put the years into
 * cboxYear, since no items are added to it here. CheckData rejects missing or equal choices.
 */
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsCattle
{
    /// <summary>
    /// Выбор кварталов и года для переноса поголовья; перенос выполняет вызывающий.
    /// </summary>
    public class fmCopyQuarters : DataEditorDialog
    {
        public ComboBox cboxFrom;
        public ComboBox cboxTo;
        public ComboBox cboxYear;
        public CheckBox cbCopyAll;

        public fmCopyQuarters()
        {
            Text = "Перенос поголовья";
            cboxYear = AddCombo("Год:", 12);
            cboxFrom = AddCombo("Из квартала:", 38);
            cboxTo = AddCombo("В квартал:", 64);
            // Both lists get the same four items in the same order, so SelectedIndex 0 to 3 means
            // quarter 1 to 4, e.g. index 2 is the third quarter.
            for (int q = 1; q <= 4; q++)
            {
                cboxFrom.Items.Add(q + " квартал");
                cboxTo.Items.Add(q + " квартал");
            }
            cbCopyAll = new CheckBox { Text = "Во все остальные кварталы", Location = new Point(110, 92), AutoSize = true };
            // With the box checked the target is every other quarter, so the single-target list is
            // disabled; its selection is left as it was.
            cbCopyAll.CheckedChanged += (s, e) => cboxTo.Enabled = !cbCopyAll.Checked;
            Controls.Add(cbCopyAll);
        }

        private ComboBox AddCombo(string caption, int top)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            // DropDownList allows only listed items, so SelectedIndex stays -1 until the user
            // picks one.
            var cbox = new ComboBox { Location = new Point(110, top), Size = new Size(150, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cbox);
            return cbox;
        }

        /// <summary>
        /// Returns the message of the first failing check, or an empty string when all pass. Once
        /// cbCopyAll is checked, neither the target quarter nor its difference from the source is
        /// checked.
        /// </summary>
        public override string CheckData()
        {
            if (cboxYear.SelectedIndex < 0) return "Не указан год.";
            if (cboxFrom.SelectedIndex < 0) return "Не указан квартал, из которого переносится поголовье.";
            if (cbCopyAll.Checked) return string.Empty;
            if (cboxTo.SelectedIndex < 0) return "Не указан квартал, в который переносится поголовье.";
            // Index comparison works because both lists hold identical items.
            if (cboxTo.SelectedIndex == cboxFrom.SelectedIndex) return "Кварталы должны различаться.";
            return string.Empty;
        }
    }
}
