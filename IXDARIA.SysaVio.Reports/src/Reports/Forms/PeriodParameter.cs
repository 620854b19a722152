using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.Forms
{
    /// <summary>
    /// Выбор периода формирования отчета
    /// </summary>
    public partial class PeriodParameter : ReportParameterBase
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public PeriodParameter()
        {
            InitializeComponent();
            // The default period is the last year up to now, the same as SetPeriodToYear with the
            // current time.
            this.dtpFrom.Value = DateTime.Now.AddYears(-1);
            this.dtpTo.Value = DateTime.Now;
        }

        /// <summary>
        /// Установка значений по умолчанию
        /// </summary>
        public void SetDefaults(DateTime from, DateTime to)
        {
            // The order of the two dates is not checked here; a start after the end is reported
            // only by ValidateValues.
            this.dtpFrom.Value = from;
            this.dtpTo.Value = to;
        }
        /// <summary>
        /// Установка значений по умолчанию
        /// </summary>
        public void SetPeriodToYear(DateTime date)
        {
            SetDefaults(date.AddYears(-1), date);
        }

        /// <summary>
        /// Дата начала периода
        /// </summary>
        public DateTime DateFrom => (DateTime)this.dtpFrom.Value;

        /// <summary>
        /// Дата окончания периода
        /// </summary>
        public DateTime DateTo => (DateTime)this.dtpTo.Value;

        /// <summary>
        /// Валидация на выбранные значения
        /// </summary>
        public override string ValidateValues()
        {
            // Run this before reading DateFrom or DateTo: their casts fail when a picker is empty.
            var errors = new List<string>();

            // Проверка на указания даты начала периода
            if (this.dtpFrom.Value == null) errors.Add(" - Укажите дату начала периода");

            // Проверка на указание даты окончания периода
            if (this.dtpTo.Value == null) errors.Add(" - Укажите дату окончания периода");

            // проверка выполнения условия
            if (this.dtpFrom.Value != null && this.dtpTo.Value != null && (DateTime)this.dtpFrom.Value > (DateTime)this.dtpTo.Value)
                errors.Add(" - Дата начала периода не может быть меньше даты окончания");

            // Null means no errors; the form treats null and blank results the same.
            if (!errors.Any())
                return null;
            return string.Join("\r\n", errors.ToArray());
        }
    }
}
