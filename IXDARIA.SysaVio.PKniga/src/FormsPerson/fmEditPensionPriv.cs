using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Правка пенсии или льготы: вид (bs), дата назначения и окончания, документ (bsDoc), серия, номер.
    /// Значения читает и пишет вызывающий.
    /// </summary>
    public class fmEditPensionPriv : DataEditorDialog
    {
        public BindingSource bs = new BindingSource();
        public BindingSource bsDoc = new BindingSource();
        public ixdariaHeaderPanel header;
        public ixdariaDateTimePicker dtpDate;
        public ixdariaDateTimePicker dtpEnd;
        public ixdariaComboBox cboxType;
        public ixdariaComboBox cboxDocType;
        public TextBox tbNumber;
        public TextBox tbSeria;

        public fmEditPensionPriv()
        {
            Text = "Пенсии и льготы";
            header = new ixdariaHeaderPanel { Dock = DockStyle.Top, Size = new Size(384, 29), BackColor = Color.White };
            Controls.Add(header);
            cboxType = AddField("Вид:", new ixdariaComboBox { DataSource = bs, DisplayMember = "TITLE", ValueMember = "ID", DropDownStyle = ComboBoxStyle.DropDownList }, 40);
            dtpDate = AddField("Дата назначения:", new ixdariaDateTimePicker(), 66);
            dtpEnd = AddField("Дата окончания:", new ixdariaDateTimePicker(), 92);
            cboxDocType = AddField("Документ:", new ixdariaComboBox { DataSource = bsDoc, DisplayMember = "TITLE", ValueMember = "ID", DropDownStyle = ComboBoxStyle.DropDownList }, 118);
            tbSeria = AddField("Серия:", new TextBox(), 144);
            tbNumber = AddField("Номер:", new TextBox(), 170);
            // Mono gives a form its binding context only when it is shown, and binds its lists then at their first items: given one once the lists are in, they keep the caller's SelectedValue
            BindingContext = new BindingContext();
        }

        private T AddField<T>(string caption, T control, int top) where T : Control
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(120, top);
            control.Size = new Size(250, 20);
            Controls.Add(control);
            return control;
        }

        public override string CheckData()
        {
            return cboxType.SelectedValue == null ? "Не указан вид." : string.Empty;
        }
    }
}
