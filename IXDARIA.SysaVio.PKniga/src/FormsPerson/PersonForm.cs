/*
 * Embeddable resident card driven through IFormComponent. InitComponent loads the relation list,
 * creates both table adapters on the host's connection and transaction, then loads through
 * UpdateComponent. UpdateComponent saves the shown resident before loading the next. The main
 * fields are read and written by direct SQL, phone, INN and note go through tbaPersons and dstAdd,
 * and the current registration through tbaReg and dstReg. InitComponent has to run first, because
 * the adapters exist only after it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Анкета жителя: ФИО, рождение, пол, отношение к главе, смерть, контакты и текущая постоянная регистрация.
    /// </summary>
    [ComponentAttribute("IXDARIA.PKniga.Person.Form", "Анкета", "")]
    public class PersonForm : Form, IFormComponent
    {
        private FbDatabase _Database;
        private ComponentContainer _ComponentContainer;
        /// <summary>
        /// Null means no resident is shown; the form is then disabled and saving and checking do
        /// nothing.
        /// </summary>
        private object personID;
        private dstAdditional dstAdd = new dstAdditional();
        private dstPersonForm dstReg = new dstPersonForm();
        private dstAdditionalTableAdapters.tbaPERSONS tbaPersons;
        private dstPersonFormTableAdapters.tbaPERSON_REGISTRATION tbaReg;

        private ixdariaHeaderPanel header;
        private TextBox tbSurname, tbName, tbPatronymic, tbPhone, tbInn, tbNote, tbRegAddress;
        private ixdariaDateTimePicker dtpBirthdate, dtpDeathDate, dtpRegFrom, dtpFallDate;
        private ComboBox cboxSex, cboxRelation;

        public PersonForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
            header = new ixdariaHeaderPanel { Dock = DockStyle.Top, Size = new Size(600, 29), Text = "Анкета жителя", BackColor = Color.White };
            Controls.Add(header);
            tbSurname = AddField("Фамилия:", new TextBox(), 40);
            tbName = AddField("Имя:", new TextBox(), 66);
            tbPatronymic = AddField("Отчество:", new TextBox(), 92);
            dtpBirthdate = AddField("Дата рождения:", new ixdariaDateTimePicker(), 118);
            cboxSex = AddField("Пол:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 144);
            cboxSex.Items.AddRange(new object[] { "женский", "мужской" });
            cboxRelation = AddField("Отношение к главе:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "TITLE", ValueMember = "ID" }, 170);
            dtpDeathDate = AddField("Дата смерти:", new ixdariaDateTimePicker(), 196);
            tbPhone = AddField("Телефон:", new TextBox(), 222);
            tbInn = AddField("ИНН:", new TextBox(), 248);
            tbNote = AddField("Примечание:", new TextBox(), 274);
            tbRegAddress = AddField("Адрес регистрации:", new TextBox { ReadOnly = true }, 310);
            dtpRegFrom = AddField("Зарегистрирован с:", new ixdariaDateTimePicker(), 336);
            dtpFallDate = AddField("Дата выбытия:", new ixdariaDateTimePicker(), 362);
        }

        /// <summary>
        /// Puts the caption at x 12, three pixels lower to line up with the control, and the
        /// control at x 150 with a fixed size. It returns the same control typed, so the
        /// constructor can keep it in a field.
        /// </summary>
        private T AddField<T>(string caption, T control, int top) where T : Control
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(150, top);
            control.Size = new Size(300, 20);
            Controls.Add(control);
            return control;
        }

        #region IFormComponent Members

        /// <summary>
        /// These three values repeat the arguments of the class's ComponentAttribute.
        /// </summary>
        public string ComponentName => "IXDARIA.PKniga.Person.Form";

        public string ComponentText => "Анкета";

        public string ControllerPath => "";

        public FbDatabase Database
        {
            get => _Database;
            set => _Database = value;
        }

        public ComponentContainer ComponentContainer
        {
            get => _ComponentContainer;
            set => _ComponentContainer = value;
        }

        /// <summary>
        /// Params: ИД хозяйства, ИД жителя, ИД адреса хозяйства.
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            // Relations are listed by title; DisplayMember and ValueMember were set in the
            // constructor, so the combo shows TITLE and yields ID.
            DataTable relations = new DataTable();
            relations.Load(Database.QueryReader("select id, title from book_relationship_to_first order by title"));
            cboxRelation.DataSource = relations;
            // The adapters take the connection and transaction once, here. LoadPerson with an id
            // uses them, and SaveComponent returns early while tbaPersons is still null.
            tbaPersons = new dstAdditionalTableAdapters.tbaPERSONS { Connection = Database.Connection, Transaction = Database.Transaction };
            tbaReg = new dstPersonFormTableAdapters.tbaPERSON_REGISTRATION { Connection = Database.Connection, Transaction = Database.Transaction };
            // On this first call SaveComponent does nothing, as personID is still null.
            return UpdateComponent(Params);
        }

        public bool UpdateComponent(params object[] Params)
        {
            // Saving comes before loading, so edits to the shown resident are written before the
            // form switches. Params[1] is the resident id; without it the card is cleared.
            SaveComponent();
            LoadPerson(Params.Length > 1 ? Params[1] : null);
            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            if (personID == null || tbaPersons == null) return true;
            // Sex is stored as the combo index, 0 for the first item and 1 for the second, and
            // null when nothing is chosen.
            Database.Execute(@"update persons set surname = @surname, name = @name, patronymic = @patronymic, birthdate = @birthdate,
                    sex = @sex, relation_id = @relation, death_date = @death where id = @id",
                new
                {
                    id = personID.ToString().ToIntSafely(),
                    surname = tbSurname.Text.Trim(),
                    name = tbName.Text.Trim(),
                    patronymic = tbPatronymic.Text.Trim(),
                    birthdate = dtpBirthdate.NullableValue,
                    sex = cboxSex.SelectedIndex < 0 ? (int?)null : cboxSex.SelectedIndex,
                    relation = cboxRelation.SelectedValue.ToNullableInt(),
                    death = dtpDeathDate.NullableValue
                });
            // Phone, INN and note are written only when a PERSONS row was filled for this
            // resident; otherwise their edits are not stored.
            if (dstAdd.PERSONS.Rows.Count > 0)
            {
                DataRow row = dstAdd.PERSONS.Rows[0];
                row["PHONE"] = tbPhone.Text;
                row["INN"] = tbInn.Text;
                row["NOTE"] = tbNote.Text;
                tbaPersons.Update(dstAdd.PERSONS);
            }
            // Only the registration that CurrentRegistration picks is edited; archived rows stay
            // as loaded.
            DataRow reg = CurrentRegistration();
            if (reg != null)
            {
                // An empty picker stores DBNull, clearing the date.
                reg["DATE_FROM"] = dtpRegFrom.Value ?? DBNull.Value;
                reg["FALL_DATE"] = dtpFallDate.Value ?? DBNull.Value;
                tbaReg.Update(dstReg.PERSON_REGISTRATION);
            }
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            // The surname is required only while a resident is loaded; the message ends with a
            // line break.
            return personID != null && tbSurname.Text.Trim() == string.Empty ? "Анкета: не указана фамилия жителя.\r\n" : string.Empty;
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public void ShowComponent()
        {
            // Position and size come from the container each time the card is shown.
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            Show();
            BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // A top-level form cannot be placed inside another control, so TopLevel is turned off
            // before Parent is set.
            TopLevel = false;
            Parent = parent;
        }

        #endregion

        /// <summary>
        /// Picks the first row that is not deleted and whose ARCHIVED is 0, with null counted as 0;
        /// for ARCHIVED values 1, null, 0 it returns the second row. Deleted rows are skipped,
        /// since reading their fields throws.
        /// </summary>
        private DataRow CurrentRegistration()
        {
            return dstReg.PERSON_REGISTRATION.Rows.Cast<DataRow>()
                .FirstOrDefault(r => r.RowState != DataRowState.Deleted && Convert.ToInt32(r["ARCHIVED"] == DBNull.Value ? 0 : r["ARCHIVED"]) == 0);
        }

        /// <summary>
        /// Загружает данные жителя без сохранения прежних; null очищает анкету.
        /// </summary>
        public void LoadPerson(object personId)
        {
            // The id is stored at once and the form disabled for null, so a later save or check
            // acts on this resident.
            personID = personId;
            Enabled = personId != null;
            // Both tables are emptied first, so rows of the previous resident are never shown or
            // saved under the new one.
            dstAdd.PERSONS.Clear();
            dstReg.PERSON_REGISTRATION.Clear();
            DataTable person = new DataTable();
            if (personId != null)
            {
                // An id that does not parse becomes 0.
                int id = personId.ToString().ToIntSafely() ?? 0;
                person.Load(Database.QueryReader("select surname, name, patronymic, birthdate, sex, relation_id, death_date from persons where id = @id", new { id }));
                tbaPersons.Fill(dstAdd.PERSONS, id);
                tbaReg.Fill(dstReg.PERSON_REGISTRATION, id);
            }
            // Reached for a null id or an id with no stored row; every control is emptied.
            if (person.Rows.Count == 0)
            {
                foreach (TextBox tb in new[] { tbSurname, tbName, tbPatronymic, tbPhone, tbInn, tbNote, tbRegAddress })
                    tb.Clear();
                foreach (ixdariaDateTimePicker dtp in new[] { dtpBirthdate, dtpDeathDate, dtpRegFrom, dtpFallDate })
                    dtp.Value = null;
                cboxSex.SelectedIndex = cboxRelation.SelectedIndex = -1;
                return;
            }
            DataRow p = person.Rows[0];
            tbSurname.Text = p["SURNAME"].ToString();
            tbName.Text = p["NAME"].ToString();
            tbPatronymic.Text = p["PATRONYMIC"].ToString();
            dtpBirthdate.Value = p["BIRTHDATE"];
            // SEX holds the item index, so 0 selects the first item and null leaves none.
            cboxSex.SelectedIndex = p["SEX"] == DBNull.Value ? -1 : Convert.ToInt32(p["SEX"]);
            // A bound combo taken from an item to -1 lands on the first item (its list position stays in the list):
            // the second -1 leaves it empty
            cboxRelation.SelectedIndex = -1;
            cboxRelation.SelectedIndex = -1;
            if (p["RELATION_ID"] != DBNull.Value)
                cboxRelation.SelectedValue = p["RELATION_ID"];
            dtpDeathDate.Value = p["DEATH_DATE"];

            // The additional row may be missing; then each box receives null, which a TextBox
            // shows as empty.
            DataRow add = dstAdd.PERSONS.Rows.Count > 0 ? dstAdd.PERSONS.Rows[0] : null;
            tbPhone.Text = add?["PHONE"].ToString();
            tbInn.Text = add?["INN"].ToString();
            tbNote.Text = add?["NOTE"].ToString();

            DataRow reg = CurrentRegistration();
            // The address text comes from get_address_text, with ADDRESS_ID put into the statement
            // through FbDatabase.GetSQLValue; no registration or no address leaves the box empty.
            tbRegAddress.Text = reg == null || reg["ADDRESS_ID"] == DBNull.Value ? string.Empty
                : Database.ExecuteSQLScalar("select text from get_address_text({0})", FbDatabase.GetSQLValue(reg["ADDRESS_ID"]))?.ToString();
            dtpRegFrom.Value = reg?["DATE_FROM"];
            dtpFallDate.Value = reg?["FALL_DATE"];
            // Trim drops the spaces left by empty name parts, so an unnamed resident gets just the
            // base title.
            header.Text = "Анкета жителя " + (tbSurname.Text + " " + tbName.Text + " " + tbPatronymic.Text).Trim();
        }

        /// <summary>
        /// Перечитывает данные текущего жителя из базы.
        /// </summary>
        public new void Update()
        {
            // Declared with new, so it runs only through a PersonForm reference; a call through
            // Control still reaches Control.Update. Edits not yet saved are replaced by the stored
            // data.
            LoadPerson(personID);
        }
    }
}
