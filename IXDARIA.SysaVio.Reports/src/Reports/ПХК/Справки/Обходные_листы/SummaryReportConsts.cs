namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Обходные_листы
{
    /// <summary>
    /// Жилой фонд
    /// </summary>
    public class SummaryHouseInformationData
    {
        /// <summary>
        /// Тип строения
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Год постройки
        /// </summary>
        public string P_Year { get; set; }

        /// <summary>
        /// Стены
        /// </summary>
        public string Mat_walls { get; set; }

        /// <summary>
        /// Крыша
        /// </summary>
        public string Mat_roof { get; set; }

        /// <summary>
        /// Детей до 18 
        /// </summary>
        public string Children { get; set; }

        /// <summary>
        /// Зарег. всего
        /// </summary>
        public string Reg { get; set; }

        /// <summary>
        /// Площадь общая
        /// </summary>
        public string Square { get; set; }

        /// <summary>
        /// Площадь жилая
        /// </summary>
        public string LivingSquare { get; set; }

        /// <summary>
        /// Количество комнат
        /// </summary>
        public string RoomsCount { get; set; }

        /// <summary>
        /// Реквизиты документа
        /// </summary>
        public string Docs { get; set; }
    }

    /// <summary>
    /// ЛПХ. Плодово-ягодные насаждения.
    /// Крупнорогатый скот
    /// </summary>
    public class SummaryListData
    {
        /// <summary>
        /// New rows start as non-root; only rows explicitly flagged become roots.
        /// </summary>
        public SummaryListData()
        {
            this.IsRoot = false;
        }

        /// <summary>
        /// Вид
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Корневой
        /// </summary>
        public bool IsRoot { get; set; }

        /// <summary>
        /// Категория скота
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// One value per year of the selected period. The dialog allows at most ten years, so
        /// YearValue through YearValue9 give exactly ten slots, from the start year onward. Null
        /// means no value for that year.
        /// </summary>
        public double? YearValue { get; set; }

        public double? YearValue1 { get; set; }
        
        public double? YearValue2 { get; set; }

        public double? YearValue3 { get; set; }

        public double? YearValue4 { get; set; }

        public double? YearValue5 { get; set; }

        public double? YearValue6 { get; set; }

        public double? YearValue7 { get; set; }
        public double? YearValue8 { get; set; }
        public double? YearValue9 { get; set; }
        /// <summary>
        /// Начало периода
        /// </summary>
        public double? Year1Value { get; set; }
        /// <summary>
        /// Середина периода
        /// </summary>
        public double? Year2Value { get; set; }
        /// <summary>
        /// Конец периода
        /// </summary>
        public double? Year3Value { get; set; }
        /// <summary>
        /// These continue the Year1Value–Year3Value series (start, middle and end of the period)
        /// with more period points.
        /// </summary>
        public double? Year4Value { get; set; }
        public double? Year5Value { get; set; }
        public double? Year6Value { get; set; }
        public double? Year7Value { get; set; }

        /// <summary>
        /// Sort position of the row within its list.
        /// </summary>
        public int SortIndex { get; set; }

        /// <summary>
        /// Integer key used to select rows for a section; its meaning is set by whoever fills the
        /// list.
        /// </summary>
        public int FilterIndex { get; set; }

        /// <summary>
        /// Land record this row belongs to, as an integer id.
        /// </summary>
        public int LandId { get; set; }
    }

    /// <summary>
    /// Список жителей.
    /// </summary>
    public class SummaryReportPerson
    {
        /// <summary>
        /// Фамилия
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Имя
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Отчество
        /// </summary>
        public string Patronymic { get; set; }

        /// <summary>
        /// Отношение к главе
        /// </summary>
        public string RelationText { get; set; }

        /// <summary>
        /// Id типа отношения
        /// </summary>
        public int? RelationId { get; set; }

        /// <summary>
        /// Пол
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// Дата рождения
        /// </summary>
        public System.DateTime? Birthdate { get; set; }

        /// <summary>
        /// Реквизиты документа
        /// </summary>
        public string Document { get; set; }

        /// <summary>
        /// Дата регистрации
        /// </summary>
        public string RegistrationDate { get; set; }

        /// <summary>
        /// Дата выбытия
        /// </summary>
        public string DepartureDate { get; set; }

        /// <summary>
        /// Прописка с
        /// </summary>
        public string Regdateall { get; set; }

        /// <summary>
        /// Группа
        /// 0 - главный калькулируемый элемент
        /// 1 - глава
        /// 2 - прочие
        /// </summary>
        public int Group { get; set; }

        /// <summary>
        /// Счетчик для некоторых печатных форм
        /// </summary>
        public int Counter { get; set; }
    }

    /// <summary>
    /// Data for one household sheet. Its yearly fields are numbered to match the up-to-ten-year
    /// period chosen in the parameter dialog.
    /// </summary>
    public class SummaryReportData
    {
        /// <summary>
        /// Номер страницы
        /// </summary>
        public string PageNumber { get; set; }

        /// <summary>
        /// ЛПХ
        /// </summary>
        public string FarmAccount { get; set; }

        /// <summary>
        /// Домашний адрес
        /// </summary>
        public string FarmAddress { get; set; }

        /// <summary>
        /// Кадастровый номер
        /// </summary>
        public string FarmCadstralNumber { get; set; }

        /// <summary>
        /// Глава ЛПХ
        /// </summary>
        public string HeadName { get; set; }

        /// <summary>
        /// Head identifier, kept as text.
        /// </summary>
        public string HeadID { get; set; }

        /// <summary>
        /// Head tax number, kept as text so leading zeros are not lost.
        /// </summary>
        public string HeadINN { get; set; }

        /// <summary>
        /// Half-year marker printed on the sheet. It is text, unlike the boolean HalfYear in the
        /// print parameters.
        /// </summary>
        public string HalfYear { get; set; }

        /// <summary>
        /// Год ведения хозяйства начало периода
        /// </summary>
        public int? BookStartYear { get; set; }
        /// <summary>
        /// Год ведения хозяйства середина периода
        /// </summary>
        public int? BookStartYear1 { get; set; }
        /// <summary>
        /// Год ведения хозяйства конец периода
        /// </summary>
        public int? BookStartYear2 { get; set; }
        /// <summary>
        /// BookStartYear through BookStartYear9 hold one value per year of the period, up to ten.
        /// Unused trailing slots stay null.
        /// </summary>
        public int? BookStartYear3 { get; set; }
        public int? BookStartYear4 { get; set; }
        public int? BookStartYear5 { get; set; }
        public int? BookStartYear6 { get; set; }
        public int? BookStartYear7 { get; set; }
        public int? BookStartYear8 { get; set; }
        public int? BookStartYear9 { get; set; }
        /// <summary>
        /// Начало периода
        /// </summary>
        public int? PersonCountY { get; set; }
        /// <summary>
        /// Resident counts per year, indexed the same way as BookStartYear…BookStartYear9. Y is the
        /// first year and Y9 the tenth.
        /// </summary>
        public int? PersonCountY1 { get; set; }
        public int? PersonCountY2 { get; set; }
        public int? PersonCountY3 { get; set; }
        public int? PersonCountY4 { get; set; }
        public int? PersonCountY5 { get; set; }
        public int? PersonCountY6 { get; set; }
        public int? PersonCountY7 { get; set; }
        public int? PersonCountY8 { get; set; }
        public int? PersonCountY9 { get; set; }

        /// <summary>
        /// Администрация
        /// </summary>
        public string AdmTitle { get; set; }

        /// <summary>
        /// Null when housing is not filled in, for example when house info is not requested.
        /// </summary>
        public SummaryHouseInformationData HouseInfo { get; set; }

        /// <summary>
        /// Список жителей
        /// </summary>
        public System.Collections.Generic.List<SummaryReportPerson> Persons { get; set; }

        /// <summary>
        /// Земли под посадку
        /// -LandFarming
        /// </summary>
        public System.Collections.Generic.List<SummaryListData> LandFarming { get; set; }

        /// <summary>
        /// Права на землю ПХ
        /// -LandRights
        /// </summary>
        public System.Collections.Generic.List<SummaryListData> LandRights { get; set; }

        /// <summary>
        /// КРС
        /// </summary>
        public System.Collections.Generic.List<SummaryListData> Cattle { get; set; }

        /// <summary>
        /// СМЖ
        /// </summary>
        public System.Collections.Generic.List<SummaryListData> CattleAdditionals { get; set; }

        /// <summary>
        /// Автомобили
        /// -Cars
        /// </summary>
        public System.Collections.Generic.List<SummaryListData> Cars { get; set; }
    }
}
