using IXDARIA.Core.Search;

namespace IXDARIA.SysaVio.PKniga.Search.Persons
{
    /// <summary>
    /// «Жители»: основная панель поиска жителей (таблица persons). Регистрация, образование и работа, пенсии и льготы
    /// присоединяются к ней по persons.id; ключ жителя в результате - IDFIELDpersons_id (PKnigaParams, {Житель})
    /// </summary>
    public class PersonMain : SearchControl
    {
        public PersonMain()
        {
            ID = "IXDARIA.Search.Persons";
            TableName = "persons";
            IDFields.Add("persons.id");
        }

        protected override void InitData()
        {
            // Поля отчета
            Columns.Add("persons.fullname", "ФИО", true);
            Columns.Add("persons.birthdate", "Дата рождения");
        }
    }
}
