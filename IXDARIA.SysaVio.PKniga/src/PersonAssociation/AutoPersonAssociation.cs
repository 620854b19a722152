using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.PKniga.PersonAssociation
{
    /// <summary>
    /// Класс для автоматической корректировки данных объекта ассоциации
    /// </summary>
    public class AutoPersonAssociation
    {
        /// <summary>
        /// База данных
        /// </summary>
        private FbDatabase Database;

        public AutoPersonAssociation(FbDatabase db)
        {
            this.Database = db;
        }

        /// <summary>
        /// Processes every row and returns the ID values of rows that were associated, in row
        /// order. Those rows also get corrected = 1 in the passed table. The progress form is
        /// closed even when a row throws, and the exception then ends the batch.
        /// </summary>
        public List<object> Run(System.Data.DataTable Data)
        {

            WaitFormProgress.Show("Автоматическая корректировка справочника физических лиц...", 0, Data.Rows.Count);
            List<object> PrimaryIDs = new List<object>();
            try
            {
                foreach (System.Data.DataRow dr in Data.Rows)
                {
                    if (Run(dr))
                    {
                        PrimaryIDs.Add(dr["ID"]);
                    }
                    WaitFormProgress.Increment();
                }
            }
            finally
            {
                WaitFormProgress.Close();
            }
            return PrimaryIDs;
        }

        /// <summary>
        /// Попытаться выполнить ассоциацию для одной записи.
        /// Считается ассоциация возможна если:
        /// 1) есть одна запись дублей, проживающая в хозяйстве, к которому доступ есть у пользователя
        /// 2) есть хоть одна запись дублей, изначально выбывшая и доступная пользователю
        /// </summary>
        /// <param name="personRow">Строка личных данных из справочника</param>
        /// <returns>true - если ассоциация выполнена, false - если нет</returns>
        public bool Run(DataRow personRow)
        {
            // Аггрегированный объект ассоциации для одной строки данных из справочника
            PersonAssociationObject assocObj = new PersonAssociationObject();

            assocObj.Name = personRow["name"];
            assocObj.Patronymic = personRow["patronymic"];
            assocObj.Surname = personRow["surname"];
            assocObj.Birthdate = personRow["birthdate"];

            // Получаем главную запись
            assocObj.PrimaryPersonID = FindPrimary(assocObj);

            // Если главная запись найдена
            if (assocObj.PrimaryPersonID != null)
            {
                // Получаем подчиненные записи
                assocObj.SlavePeronsIDs = FindSlaves(assocObj);

                // Если подчиненные записи найдены
                if (assocObj.SlavePeronsIDs != null)
                {
                    // Запускаем процесс ассоциации
                    PersonAssociator pa = new PersonAssociator(this.Database, assocObj);

                    // No transaction is opened in this method. An exception from any step
                    // propagates to the caller, and corrected is not set for this row.
                    pa.MarkupFarms();
                    pa.AssociateDocument();
                    pa.AssociateRegistration();
                    pa.AssociateTempRegistration();
                    pa.AssociateSurname();
                    pa.AssociateEducation();
                    pa.AssociatePension();
                    pa.AssociatePriv();
                    pa.AssociateService();
                    pa.AssociateTeaching();
                    pa.AssociateTempfall();
                    pa.AssociateWork();
                    pa.AssociateProperty();

                    // Последняя операция, удаляем выбранные записи
                    pa.RemoveSlaves();

                    // Для другого способа обработки заодно запишем 1 в поле corrected
                    // (при обработке WinForms будем запрашивать записи (в данном случае одну) с corrected = 0)
                    personRow["corrected"] = 1;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Поиск главной записи
        /// </summary>
        private object FindPrimary(PersonAssociationObject p)
        {
            // Persons with no non-archived registration also pass the fall_date filter, because
            // the left join yields null there. A person joined to several such registration rows
            // appears several times, which pushes the count above one.
            string sql = @"select                       
                      p.id                      
                     from
                      persons p                      
                      left join person_registration_view pr on (pr.person_id = p.id and pr.archived = 0)
                     where " + p.GetWhere() + " and pr.fall_date is null";

            DataTable dt = new DataTable();
            dt.Load(this.Database.ExecuteSQL(sql));

            // Only an unambiguous match counts. Zero rows or more than one row give null, and the
            // person is skipped.
            if (dt.Rows.Count == 1)
                return dt.Rows[0]["ID"];
            else
                return null;
        }

        /// <summary>
        /// Поиск подчиненных записей
        /// </summary>
        private List<object> FindSlaves(PersonAssociationObject p)
        {
            // Duplicates are all other persons matching the same GetWhere condition. The primary
            // ID is appended as literal text.
            string sql = @"select                      
                      p.id,                      
                      pr.fall_date as falldate
                     from
                      persons p
                      left join pkniga_farms pf on (pf.id = p.farm_id)
                      left join person_registration_view pr on (pr.person_id = p.id and pr.archived = 0)
                     where " + p.GetWhere() + " and p.id <> " + p.PrimaryPersonID.ToString();

            DataTable dt = new DataTable();
            dt.Load(this.Database.ExecuteSQL(sql));

            // Проверяем на выбывших жителей, но разрешаем ассоциировать доступные пользователю записи
            if (dt.Select("falldate is not null").Length == dt.Rows.Count)
            {
                // Reached only when every duplicate row has a fall date. A duplicate with no
                // non-archived registration gets a null falldate through the left join and blocks
                // the association.
                List<object> SlaveIDs = new List<object>();
                foreach (DataRow dr in dt.Rows)
                {
                    SlaveIDs.Add(dr["ID"]);
                }

                // With no duplicates the check above passes as 0 == 0, so the empty list is turned
                // into null here.
                if (SlaveIDs.Count != 0)
                    return SlaveIDs;
            }

            return null;
        }

    }
}
