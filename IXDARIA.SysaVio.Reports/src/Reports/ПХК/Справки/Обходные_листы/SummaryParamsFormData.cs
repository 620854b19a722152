using System;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Обходные_листы
{
    /// <summary>
    /// Параметры печати обходного листа
    /// </summary>
    public class SummaryParamsFormData
    {
        /// <summary>
        /// Год начала закладки
        /// </summary>
        public int BookStartYear { get; set; }

        /// <summary>
        /// Год окончания закладки
        /// </summary>
        public int BookEndYear { get; set; }

        ///<summary>
        /// Разница между заклвдками.
        /// </summary>
        public int YearDiffirence { get; set; }

        ///<summary>
        /// Печать только первой страницы.
        /// </summary>
        public bool PrintOnlyFirstYear { get; set; }

        /// <summary>
        /// Добавить к списку пустые формы для анкетных данных.
        /// </summary>
        public bool PrintEmptyFormsForPersons { get; set; }

        ///<summary>
        /// Сведения о жилом доме
        /// </summary>
        public bool ShowHouseInfo { get; set; }

        ///<summary>
        /// Дата для списка жителей.
        /// </summary>
        public DateTime PersonDate { get; set; }

        ///<summary>
        /// Дата начала для списка жителей.
        /// </summary>
        public DateTime DateStart { get; set; }

        ///<summary>
        /// Дата конца для списка жителей.
        /// </summary>
        public DateTime DateEnd { get; set; }

        ///<summary>
        /// Исключить выбывших
        /// </summary>
        public bool ExcludeDepartured { get; set; }

        ///<summary>
        /// Печать дополнительных сведений о жителях
        /// </summary>
        public bool PrintAdditions { get; set; }

        ///<summary>
        /// Включать только постоянно зарегистрированных
        /// </summary>
        public bool PrimaryRegOnly { get; set; }

        ///<summary>
        /// Отчет на середину / конец года
        /// </summary>
        public bool HalfYear { get; set; }

        /// <summary>
        /// Нумерация страниц
        /// </summary>
        public bool PageNum { get; set; }
    }
}
