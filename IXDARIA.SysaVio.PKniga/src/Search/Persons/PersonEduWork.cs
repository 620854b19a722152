/*
 * A search control that filters persons by education, speciality, main profession, work place and
 * a teaching flag. The constructor sets ID and picks the classifier radio button from settings.
 * InitData registers joins and result columns, fills the four lookup tables in dst from the
 * database, clears the filter and applies the education classifier filter. GetQuery turns each
 * chosen combo value into a condition and passes them to MakeQuery. Picking an education narrows
 * the speciality list, and switching classifier re-filters the education list and clears its
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Books.PKniga;

namespace IXDARIA.SysaVio.PKniga.Search.Persons
{
    /// <summary>
    /// Контрол для поиска персон по образованию и месту работы
    /// </summary>
    public partial class PersonEduWork : SearchControl
    {
        public PersonEduWork()
        {
            InitializeComponent();
            ID = "IXDARIA.Search.Persons.EduWork";

            // Элементы с выбором ОКСО
            rB_OKSO2003.Text = SettingsEducationClassifier.cbTextOKSO2003;
            rB_OKSO2016.Text = SettingsEducationClassifier.cbTextOKSO2016;
            // Both buttons raise rB_OKSO_CheckedChanged, so whichever becomes checked here sets
            // bsEdu.Filter before any data is loaded.
            rB_OKSO2003.Checked = !SettingsEducationClassifier.newDefaultClassifier;
            rB_OKSO2016.Checked = SettingsEducationClassifier.newDefaultClassifier;
        }

        protected override void InitData()
        {
            // Left joins keep persons that have no education, work or teaching rows. Work and
            // teaching rows count only when archived = 0. A person with several such rows can
            // appear in several joined rows.
            ChildJoins.Add("left join person_education on (person_education.person_id = persons.id)");
            ChildJoins.Add("left join person_work on (person_work.person_id = persons.id and person_work.archived = 0)");
            ChildJoins.Add("left join person_teaching on (person_teaching.person_id = persons.id and person_teaching.archived = 0)");
            ChildJoins.Add("left join book_education on (book_education.id = person_education.education_id)");
            ChildJoins.Add("left join book_speciality on (book_speciality.id = person_education.speciality_id)");
            ChildJoins.Add("left join orgs_list on (orgs_list.org_id = person_work.work_place_id)");
            ChildJoins.Add("left join Book_appointment on (book_appointment.id = person_work.appointment_id)");
            // Book_appointment is joined a second time under the alias book_main_prof, so the main
            // profession lookup stays separate from the work appointment lookup.
            ChildJoins.Add("left join Book_appointment book_main_prof on (book_main_prof.id = persons.main_profession_id)");

            Columns.Add("BOOK_EDUCATION.TITLE", "Образование");
            Columns.Add("BOOK_SPECIALITY.TITLE", "Специальность");
            Columns.Add("book_main_prof.TITLE", "Основная специальность");
            Columns.Add("(select be.title from book_educorg be where be.id = person_teaching.educorg_id)", "Тип уч. заведения");
            Columns.Add("ORGS_LIST.ORG_NAME", "Место работы");
            Columns.Add("person_work.post", "Должность");

            // Loading fills the dst tables the combos are bound to. ResetFilter then clears the
            // selections.
            this.LoadBooks();
            this.ResetFilter();

            // Called directly so the education filter and dropdown width match the current radio
            // state once the data exists.
            rB_OKSO_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Формирование строки запроса
        /// </summary>
        /// <returns></returns>
        public override string GetQuery()
        {
            // Each key is an SQL expression and each value is the rest of its condition. For
            // example, an education ID of 5 gives "person_education.education_id" with " = 5". A
            // null or DBNull selection adds no condition.
            Dictionary<string, string> p = new Dictionary<string, string>();

            if (cboxEducation.SelectedValue != null && cboxEducation.SelectedValue != DBNull.Value)
            {
                p["person_education.education_id"] = " = " + cboxEducation.SelectedValue.ToString();
            }
            if (cboxSpeciality.SelectedValue != null && cboxSpeciality.SelectedValue != DBNull.Value)
            {
                p["person_education.speciality_id"] = " = " + cboxSpeciality.SelectedValue.ToString();
            }
            if (cboxWorkPlace.SelectedValue != null && cboxWorkPlace.SelectedValue != DBNull.Value)
            {
                p["person_work.work_place_id"] = " = " + cboxWorkPlace.SelectedValue.ToString();
            }
            if (cboxAppointment.SelectedValue != null && cboxAppointment.SelectedValue != DBNull.Value)
            {
                p["person_work.appointment_id"] = " = " + cboxAppointment.SelectedValue.ToString();
            }
            if (cboxMainProf.SelectedValue != null && cboxMainProf.SelectedValue != DBNull.Value)
            {
                p["persons.main_profession_id"] = " = " + cboxMainProf.SelectedValue.ToString();
            }
            if(cbTeaching.Checked)
            {
                // The key is already a complete condition, so its value is empty. It matches
                // teaching rows that have a date, an institution type or a place filled in.
                p["(person_teaching.tech_date is not null or person_teaching.educorg_id is not null or person_teaching.teach_place is not null)"] = "";
            }
            return MakeQuery(p,this);
        }

        /// <summary>
        /// Загрузка данных для справочников
        /// </summary>
        private void LoadBooks()
        {
            // parent_id is not the speciality's own parent but that parent's parent, read by the
            // subquery. cboxEducation_SelectedValueChanged compares this value with the education
            // ID. Only rows with msko set are loaded.
            string query = "select\r\n" +
                            "bs.id,\r\n" +
                            "(select parent_id from book_speciality where id = bs.parent_id) as parent_id,\r\n" +
                            "bs.title\r\n" +
                           "from\r\n" +
                            "book_speciality bs\r\n" +
                           "where\r\n" +
                            "bs.msko is not null\r\n" +
                           "order by bs.title";
            // One command runs all four queries on the control's connection and transaction. Only
            // its CommandText changes, and each reader is closed before the next query runs.
            FbCommand cmd = new FbCommand(query, this.Database.Connection, this.Database.Transaction);
            FbDataReader reader = cmd.ExecuteReader();
            dst.Tables["speciality"].Load(reader);
            reader.Close();

            query = "select * from book_education";
            cmd.CommandText = query;
            reader = cmd.ExecuteReader();
            dst.Tables["education"].Load(reader);
            reader.Close();


            cmd.CommandText = "select org_id, org_name from ORGS_LIST order by org_id, org_name";
            reader = cmd.ExecuteReader();
            dst.Tables["orgs"].Load(reader);
            reader.Close();

            cmd.CommandText = "select id, title from book_appointment order by title";
            reader = cmd.ExecuteReader();
            dst.Tables["app"].Load(reader);
            reader.Close();
        }

        /// <summary>
        /// Сброс фильтра
        /// </summary>
        public override void ResetFilter()
        {
            // Only direct children are checked, and the type must match exactly. RadioButton does
            // not derive from CheckBox, so the classifier choice survives a reset.
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(ixdariaComboBox))
                {
                    (c as ixdariaComboBox).Clear();
                }

                if (c.GetType() == typeof(CheckBox))
                {
                    (c as CheckBox).Checked = false;
                }
            }
        }

        /// <summary>
        /// Событие изменения списка образования
        /// Фильтрация списка специальностей в соответствии с выбранным образованием
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboxEducation_SelectedValueChanged(object sender, EventArgs e)
        {
            // An empty selection changes nothing, so the speciality list keeps its last filter.
            // For example, education 3 gives the filter "parent_id = 3", which shows the
            // specialities whose grandparent is 3.
            if (cboxEducation.SelectedValue != null && cboxEducation.SelectedValue != DBNull.Value)
            {
                bsSpeciality.Filter = "parent_id = " + cboxEducation.SelectedValue.ToString();
                cboxSpeciality.Clear();
            }
        }

        /// <summary>
        /// Устанновка фильтра в зависимости от требуемого ОКСО
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rB_OKSO_CheckedChanged(object sender, EventArgs e)
        {
            // These are two separate checks, not an if/else. If neither button is checked, bsEdu
            // keeps its current filter.
            if (rB_OKSO2003.Checked)
            {
                bsEdu.Filter = SettingsEducationClassifier.GetBindingSourceFilterOKSO2003();
                cboxEducation.DropDownWidth = cboxEducation.Width;
            }
            if (rB_OKSO2016.Checked)
            {
                bsEdu.Filter = SettingsEducationClassifier.GetBindingSourceFilterOKSO2016();
                // The 2016 list opens with a fixed 990-pixel dropdown. The 2003 list matches the
                // combo's own width.
                cboxEducation.DropDownWidth = 990;
            }

            // The selection is cleared because the education chosen earlier may not be in the
            // newly filtered list.
            cboxEducation.Clear();
        }
    }
}
