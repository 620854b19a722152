using System;
using System.Collections.Generic;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.PKniga.PersonAssociation
{
    /// <summary>
    /// Личные данные, по которым ищутся дубли, главная запись и подчиненные записи.
    /// </summary>
    public class PersonAssociationObject
    {
        public object Surname;
        public object Name;
        public object Patronymic;
        public object Birthdate;
        public object PrimaryPersonID;
        public List<object> SlavePeronsIDs;

        /// <summary>
        /// Условие отбора по таблице persons с псевдонимом p.
        /// </summary>
        public string GetWhere()
        {
            return string.Format("p.surname {0} and p.name {1} and p.patronymic {2} and p.birthdate {3}",
                Condition(Surname), Condition(Name), Condition(Patronymic), Condition(Birthdate));
        }

        private static string Condition(object value)
        {
            return value == null || value == DBNull.Value ? "is null" : "= " + FbDatabase.GetSQLValue(value);
        }
    }
}
