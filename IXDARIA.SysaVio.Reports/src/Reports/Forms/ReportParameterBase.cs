using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.Forms
{
    /// <summary>
    /// Базовый класс для UC параметров отчета
    /// </summary>
    public class ReportParameterBase : UserControl
    {
        /// <summary>
        /// Инициализация параметров
        /// </summary>
        public virtual void Init()
        {
        }

        /// <summary>
        /// Валидация выбранных значений параметров
        /// </summary>
        public virtual string ValidateValues()
        {
            // Null means valid. The form joins every result and shows an error only if the trimmed
            // text is not blank.
            return null;
        }
    }
}
