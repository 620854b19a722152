/*
 * A dialog for editing one education record: education level, specialty, institution, graduation
 * year and document type. The two radio buttons pick a classifier that filters the education list,
 * and the chosen education's ID in turn filters the specialty list by parent_id. Load first
 * settles the classifier, then applies both filters, and only then attaches the change handlers,
 * so that its own setup does not clear the fields. CheckData returns the combined error text,
 * which is empty when the input is valid.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Books.PKniga;
using System.Linq;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    public partial class fmEditEducation : IXDARIA.Core.Forms.DataEditorDialog
    {
        /// <summary>
        /// Set from InitData; when no parameter is passed it keeps the enum's default value.
        /// </summary>
        private EditFlag _flag; // флаг режима работы формы: вставка или редактирование

        public fmEditEducation()
        {
            InitializeComponent();
            // Mono binds the lists only when the form is shown, on their first items: bound now, they keep the values the caller selects
            this.BindingContext = new BindingContext();
            // Mono's list drops its selection when its levels are sorted: they are sorted before the caller selects one
            bsEdu.Sort = "ID";
            rB_OKSO2003.Text = SettingsEducationClassifier.cbTextOKSO2003;
            rB_OKSO2016.Text = SettingsEducationClassifier.cbTextOKSO2016;
        }

        /// <summary>
        /// Процедура инициализации параметров, переданных форме
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        protected override bool InitData(params object[] Params)
        {
            // Only the first parameter is read, and any others are ignored.
            if (Params.Length > 0)
            {
                _flag = (EditFlag)Params[0];
            }

            return true;
        }

        /// <summary>
        /// The handlers are attached only after the filters are applied, so the radio button and
        /// filter changes made here do not fire the clearing handlers.
        /// </summary>
        private void fmEditEducation_Load(object sender, EventArgs e)
        {
            // Первоначальная инициализация для вставки новой записи, выбираем классификатор по умолчанию
            if (_flag == EditFlag.NewRecord)
            {
                rB_OKSO2003.Checked = !(SettingsEducationClassifier.newDefaultClassifier);
                rB_OKSO2016.Checked = SettingsEducationClassifier.newDefaultClassifier;
            }
            // When editing, the selected education's ID can override the radio buttons that were
            // set above.
            SetCheckedOKSO();
            SetFilterEducation();
            SetFilterSpecialty();
            if (_flag == EditFlag.NewRecord)
                {           
                cboxDoc.Clear();
                cboxEdu.Clear();
                cboxSpec.Clear();
                }

            SetEvents();

            if (_flag == EditFlag.NewRecord)
                cboxSpec.SelectedIndex = -1;
            
        }

        /// <summary>
        /// Education IDs above 15 belong to the newer classifier: ID 16 checks the 2016 button and
        /// ID 15 the 2003 one. With no education selected, nothing changes.
        /// </summary>
        private void SetCheckedOKSO()
        {
            if (cboxEdu.SelectedValue != null && cboxEdu.SelectedValue != DBNull.Value)
            {
                if ((Int32)cboxEdu.SelectedValue > 15)
                {
                    rB_OKSO2016.Checked = true;
                    return;
                }
                rB_OKSO2003.Checked = true;
            }
        }

        /// <summary>
        /// The current row is remembered before filtering and restored only if it still passes the
        /// new filter.
        /// </summary>
        void SetFilterEducation()
        {
            object curEdu = null;
            if (cboxEdu.SelectedValue != null && cboxEdu.SelectedValue != DBNull.Value)
            {
                curEdu = cboxEdu.SelectedItem;
            }
            if (rB_OKSO2003.Checked)
            {
                bsEdu.Filter = SettingsEducationClassifier.GetBindingSourceFilterOKSO2003();
                cboxEdu.DropDownWidth = cboxEdu.Width;
            }
            if (rB_OKSO2016.Checked)
            {
                bsEdu.Filter = SettingsEducationClassifier.GetBindingSourceFilterOKSO2016();
                // The newer classifier gets a fixed 990-pixel drop-down, while the older one
                // matches the box width.
                cboxEdu.DropDownWidth = 990;
            }
            if (curEdu != null && curEdu != DBNull.Value && cboxEdu.Items.Contains(curEdu))
            {
                cboxEdu.SelectedIndex = cboxEdu.Items.IndexOf(curEdu);
            }
        }

        /// <summary>
        /// Specialties are rows whose parent_id equals the selected education ID: ID 7 gives
        /// "parent_id = 7". With no education selected, the filter uses -1.
        /// </summary>
        void SetFilterSpecialty()
        {
            object curSpec = null;
            if (cboxSpec.SelectedValue != null && cboxSpec.SelectedValue != DBNull.Value)
            {
                curSpec = cboxSpec.SelectedItem;
            }

            if (cboxEdu.SelectedValue != null && cboxEdu.SelectedValue != DBNull.Value)
            {
                bsSpec.Filter = "parent_id = " + cboxEdu.SelectedValue.ToString();
            }
            else
            {
                bsSpec.Filter = "parent_id = -1";
            }
            if (curSpec != null && curSpec != DBNull.Value && cboxSpec.Items.Contains(curSpec))
            {
                cboxSpec.SelectedIndex = cboxSpec.Items.IndexOf(curSpec);
            }
        }
        /// <summary>
        /// Called once from Load; a second call would attach every handler twice.
        /// </summary>
        private void SetEvents()
        {
            rB_OKSO2016.CheckedChanged += rB_OKSO_CheckedChanged;
            rB_OKSO2003.CheckedChanged += rB_OKSO_CheckedChanged;
            cboxEdu.SelectedValueChanged += cboxEdu_SelectedValueChanged;
        }
        /// <summary>
        /// Switching the classifier fires CheckedChanged on both buttons, so this handler runs
        /// twice.
        /// </summary>
        private void rB_OKSO_CheckedChanged(object sender, EventArgs e)
        {
            SetFilterEducation();
            cboxEdu.Clear();
        }
        private void cboxEdu_SelectedValueChanged(object sender, EventArgs e)
        {
            SetFilterSpecialty();
            cboxSpec.Clear();
        }

        /// <summary>
        /// Messages are appended with no separator between them.
        /// </summary>
        public override string CheckData()
        {
            string Res = String.Empty;
            
           
            bool flag = true;
           
            // Проверка года окончания
            if (this.tbYear.Text != String.Empty)
            {
                int yr;
                // A failed parse leaves yr at 0, which is rejected below. For example, "1899"
                // fails, while "2005" passes as long as the current year is not earlier.
                int.TryParse(this.tbYear.Text, out yr);
                if ((yr == 0) || (yr < 1900 || yr > System.DateTime.Now.Date.Year))
                    flag = false;
            }
            if (!flag) Res = Res + " - Значение года должно быть в пределах от 1900 до " + System.DateTime.Now.Date.Year.ToString();

            // Проверка обязательного наличия выбранного образования
            if (this.cboxEdu.SelectedValue == null || this.cboxEdu.SelectedValue == System.DBNull.Value)
                Res = Res + "Поле образование должно иметь значение!";

            return Res;
        }
    }
}
