/*
 * Report-date parameter control, made of a date picker that starts at the current time, a
 * birth-date checkbox that stays hidden until ShowBirthDateVisible turns it on, and an optional
 * caller-supplied validator. SetDefaults and SetValidator return the control so they can be
 * chained after ReportParametersForm.AddParameter. ValidateValues gathers messages that the form
 * joins with those of the other parameters, and SetDisableDate lets the form lock the picker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.Forms
{
    /// <summary>
    /// Дата формирования отчета
    /// </summary>
    public partial class DateParameter : ReportParameterBase
    {
        /// <summary>
        /// Disabling also resets the date to the current time; enabling leaves the value as it was.
        /// </summary>
        public void SetDisableDate(bool disable)
        {
            dtpDate.Enabled = !disable;
            if (disable)
            {
                dtpDate.Value = DateTime.Now;
            }
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        public DateParameter()
        {
            InitializeComponent();
            // Replaces the fixed value set in InitializeComponent with the current time.
            this.dtpDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Выбранная дата
        /// </summary>
        public DateTime Date => (DateTime?)this.dtpDate.Value ?? DateTime.Now;


        public bool ShowBirthDate => cbShowBirthDate.Checked;

        /// <summary>
        /// Установка начальных значений параметров
        /// </summary>
        public DateParameter SetDefaults(DateTime date)
        {
           dtpDate.Value = date;
            return this;
        }

        /// <summary>
        /// Установка валидатора
        /// </summary>
        public DateParameter SetValidator(Func<DateTime?, string> validateFn)
        {
            // Date is passed to this validator, and Date falls back to the current time, so the
            // validator never receives null.
            _validateFn = validateFn;
            return this;
        }

        public void ShowBirthDateVisible(bool show)
        {
            cbShowBirthDate.Visible = show;
        }

        /// <summary>
        /// Валидация на выбранные значения
        /// </summary>
        public override string ValidateValues()
        {
            var errors = new List<string>();

            // Проверка на указание даты
            if (this.dtpDate.Value == null)
                errors.Add(" - Укажите дату формирования отчета");

            // значение даты
            var date = this.Date;

            if (_validateFn != null)
                errors.Add(_validateFn(date));

            // проверка выполнения условия
            if (!errors.Any())
                return null;

            // Messages are joined with CRLF; the form joins them again with those of the other
            // parameters.
            return string.Join("\r\n", errors.ToArray());
        }
    }
}
