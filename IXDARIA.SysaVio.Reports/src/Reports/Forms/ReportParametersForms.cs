/*
 * Dialog that hosts report parameter controls built by an injected factory. Callers add controls
 * with AddParameter before showing the form; each control is docked at the top, hidden, and adds
 * its height to the form. When the form is shown it calls Init on every parameter and then reveals
 * all controls. OK joins every ValidateValues message and closes with DialogResult.OK only when
 * the result is blank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.Forms
{
    /// <summary>
    /// Выбор параметров формирования отчета
    /// </summary>
    public partial class ReportParametersForm : Form
    {
        private readonly Func<Type, object> _reportParametersControlFactory;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ReportParametersForm(Func<Type, object> reportParametersControlFactory)
        {
            _reportParametersControlFactory = reportParametersControlFactory;
            InitializeComponent();
            // AddParameter grows the form from this base height. For example, with the 45-pixel
            // DateParameter added, the form becomes 145 pixels high.
            Height = 100; // снижаем высоту формы до минимума, чтобы оставить только pnButtons, что бы не было видно какие параметры доступны в форме до загрузки таковых
            Shown += ReportParametersForm_Shown;
        }

        private void ReportParametersForm_Shown(object sender, EventArgs e)
        {
            Text += $" ({Core.Reports.ReportManager.Instance.addressName})";

            lblProgress.Show();
            pnButtons.Hide();

            // Lets the loading label paint before the Init calls, which run on the UI thread.
            Application.DoEvents();
            foreach (ReportParameterBase item in GetParameters())
            {
                item.Init();
            }

            Application.DoEvents();
            NeedDisableDate();
            // Reveals the parameter controls and the button panel; the loading label is hidden
            // afterwards.
            foreach (Control control in Controls)
            {
                control.Show();
            }
            lblProgress.Hide();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            var parameters = GetParameters();
            // Parameters that pass return null, which joins as an empty string. With two passing
            // parameters the result is "\r\n", which Trim reduces to "" so the check below lets it
            // through.
            var validateResult = string.Join("\r\n", parameters.Select(x => x.ValidateValues()))?.Trim();

            if (!string.IsNullOrWhiteSpace(validateResult))
            {
                MessageBox.Show(validateResult, "Проверка параметров", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public T AddParameter<T>() where T : ReportParameterBase
        {
            // Throws InvalidCastException if the factory returns an object of another type.
            var control = (T) _reportParametersControlFactory(typeof(T));
            control.Dock = DockStyle.Top;
            control.Visible = false;
            Controls.Add(control);
            // Index 0 is docked last, so each new parameter sits below the ones added before it,
            // and the Fill-docked loading label takes the remaining space.
            Controls.SetChildIndex(control, 0);
            Height += control.Height;
            return control;
        }

        /// <summary>
        ///Вывести комментарий
        /// </summary>
        public void ShowLabel(string text)
        {
            DescriptionLabel.Text = text;
            DescriptionLabel.Visible = true;
        }

        public T GetParameter<T>() where T : ReportParameterBase
        {
            // Matches the exact type only, so subclasses are not found; returns null when there is
            // none.
            return Controls.Cast<Control>().Where(x => x.GetType() == typeof(T)).Cast<T>().FirstOrDefault();
        }

        public IReadOnlyCollection<ReportParameterBase> GetParameters()
        {
            return Controls.Cast<Control>().Where(control => control is ReportParameterBase).Cast<ReportParameterBase>().ToList();
        }

        public void NeedDisableDate()
        {
            List<ReportParameterBase> parameters = GetParameters().ToList();

            int count = 0;

            foreach (ReportParameterBase param in parameters)
            {
                // Matches on the controls' Name property rather than on their type.
                switch (param.Name)
                {
                    case "DateParameter":
                    case "RegistrationParameter":
                        count++;
                        break;
                }
            }
            if (count == 2)
            {
                // From here on, the registration parameter's event decides whether the date picker
                // is locked.
                RegistrationParameter.NeedDisableDate += NeedDisableDateEventHandler;
            }
        }

        private void NeedDisableDateEventHandler(bool disabled)
        {
            // Nothing changes when the form has no DateParameter.
            DateParameter dateParameter = GetParameters().FirstOrDefault(x => x is DateParameter) as DateParameter;
            if (dateParameter == null)
            {
                return;
            }

            dateParameter.SetDisableDate(disabled);
        }
    }
}
