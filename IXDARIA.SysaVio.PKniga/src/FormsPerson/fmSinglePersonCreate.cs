/*
 * Collects the surname, name, patronymic and an optional birth date for a new resident. The public
 * properties read the fields directly and trim the text. CheckData requires a surname and a name,
 * and the caller builds the record from the properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Быстрый ввод ФИО и даты рождения нового жителя; запись создает вызывающий.
    /// </summary>
    public class fmSinglePersonCreate : DataEditorDialog
    {
        private TextBox tbSurname;
        private TextBox tbName;
        private TextBox tbPatronymic;
        private ixdariaDateTimePicker dtpBirthdate;

        public string Surname => tbSurname.Text.Trim();
        public string Name => tbName.Text.Trim();
        /// <summary>
        /// A blank or whitespace-only patronymic, such as "  ", comes back as null, not "".
        /// </summary>
        public string Patronymic => tbPatronymic.Text.Trim() == string.Empty ? null : tbPatronymic.Text.Trim();
        public DateTime? Birthdate => dtpBirthdate.NullableValue;

        public fmSinglePersonCreate()
        {
            Text = "Новый житель";
            tbSurname = AddField("Фамилия:", new TextBox(), 12);
            tbName = AddField("Имя:", new TextBox(), 42);
            tbPatronymic = AddField("Отчество:", new TextBox(), 72);
            dtpBirthdate = AddField("Дата рождения:", new ixdariaDateTimePicker(), 102);
            // The picker starts empty, so Birthdate stays null unless a date is entered.
            dtpBirthdate.Value = null;
        }

        /// <summary>
        /// Lays out one row: the label at x=12, 3 px lower than the field, and the field at x=110
        /// with size 260×20.
        /// </summary>
        private T AddField<T>(string caption, T control, int top) where T : Control
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(110, top);
            control.Size = new Size(260, 20);
            Controls.Add(control);
            return control;
        }

        public override string CheckData()
        {
            // Because the properties trim, a surname of only spaces counts as missing. The surname
            // is checked first, so only its message shows when both are empty.
            if (Surname == string.Empty) return "Не указана фамилия.";
            if (Name == string.Empty) return "Не указано имя.";
            return string.Empty;
        }
    }
}
