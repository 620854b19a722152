/*
 * Carries out a farm shift chosen in the wizard against the database. MoveFarm reads the shift
 * type from the shared FarmShiftObject and runs one action method. That method writes
 * PKNIGA_FARM_SHIFTS rows, may close a farm in pkniga_farms and may create a new farm, then sets
 * departure for or moves persons through PersonMovementService. Every action reads its input from
 * the same object, and CreateNewFarm writes the new id back into ContractorFarmId, so it must run
 * before anything that uses that field. Other and CrossOver only record departure, while Cross,
 * Concat and Split move persons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.PKniga.PersonSelect;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    public class FarmShiftAction
    {
        FbDatabase Database;
        /// <summary>
        /// Shift parameters filled by the wizard pages; every action reads it, and Cross and Split
        /// also write the new farm id into it.
        /// </summary>
        FarmShiftObject p;

        public FarmShiftAction(FbDatabase db, FarmShiftObject obj)
        {
            this.Database = db;
            this.p = obj;
        }

        /// <summary>
        /// Dispatches on ShiftType; a value without a case, such as ConcatContractor or
        /// SplitContractor, does nothing.
        /// </summary>
        public void MoveFarm()
        {
            // обрабатываем разные типы перемещения
            switch (p.ShiftType)
            {
                case FarmShiftType.Other:
                    ActionOther();
                    break;
                case FarmShiftType.CrossOver:
                    ActionCrossOver();
                    break;
                case FarmShiftType.Cross:
                    ActionCross();
                    break;
                case FarmShiftType.Concat:
                    ActionConcat();
                    break;
                case FarmShiftType.Split:
                    ActionSplit();
                    break;
            }
        }

        /// <summary>
        /// Builds departure data for one person and hands it to SetDepartured. personId and
        /// fallReason are converted through their string form, so both an int and a database value
        /// work, and null stays null.
        /// </summary>
        private void SetPersonFall(object personId, DateTime fallDate, object fallReason, object fallPlace)
        {
            PersonMovementData oMData = new PersonMovementData()
            {
                PersonId = personId?.ToString().ToIntSafely(),
                FallDate = fallDate,
                FallReason = fallReason?.ToString().ToIntSafely(),
                FallPlace = fallPlace == null ? null : fallPlace.ToString()
            };

            PersonMovementService oService = new PersonMovementService(Database);
            oService.SetDepartured(oMData);
        }
        
        /// <summary>
        /// Lazily yields ids of the farm's persons whose non-archived registration has no fall
        /// date; because of the left join, a person with no such registration row also counts. The
        /// query runs when enumeration starts, and the reader stays open until the loop ends, so
        /// the callers' per-person writes happen while it is still open.
        /// </summary>
        private IEnumerable<object> GetActualPersons(object farmId)
        { 
            using (var dr = Database.ExecuteSQL(
                "select p.id from persons p " +
                "left join person_registration pr on (pr.person_id = p.id and pr.archived = 0) " +
                "where pr.fall_date is null and p.farm_id = {0}", FbDatabase.GetSQLValue(farmId)))
            {
                while (dr.Read())
                {
                    yield return dr.GetValue(0);
                }
            }
        }
        
        /// <summary>
        /// Установка выбытия для всех членов хозяйства
        /// </summary>
        /// <param name="fallReason">Причина выбытия</param>
        private void SetPersonsFall(object fallReason = null)
        {
            // With the flag off, the farm is still closed but its members' registrations are left
            // untouched.
            if (p.pSetPersonFall)
            {
                foreach (var personId in GetActualPersons(p.FarmId))
                {
                    // Every member gets the same date (ShiftDate) and place (pFallPlace); only the
                    // reason varies by caller, e.g. null for Other.
                    SetPersonFall(personId, p.ShiftDate, fallReason, p.pFallPlace);
                }
            }
        }

        /// <summary>
        /// Always logs a shift row for farmId with the shared Note and ShiftDate, even when farmId
        /// is the contractor side; contractorFarmId links the two farms and may be null. Only when
        /// setClosing is true is the farm also marked closed as of ShiftDate.
        /// </summary>
        private void SetFarmClosing(object farmId, FarmShiftType shiftType, object contractorFarmId, bool setClosing = true)
        {
            string sql = "insert into PKNIGA_FARM_SHIFTS (id, farm_id, shift_type_id, note, shift_date, contractor_farm_id) " +
                "values (gen_id(gen_pkniga_farms_shifts_id,1), {0}, {1}, {2}, {3}, {4})";
            Database.ExecuteSQLNonQuery(sql,
                FbDatabase.GetSQLValue(farmId),
                FbDatabase.GetSQLValue((int)shiftType),
                FbDatabase.GetSQLValue(p.Note),
                FbDatabase.GetSQLValue(p.ShiftDate),
                FbDatabase.GetSQLValue(contractorFarmId));

            if (setClosing)
            {
                Database.ExecuteSQLNonQuery("update pkniga_farms set closed = 1, close_date = {0} where id = {1}",
                    FbDatabase.GetSQLValue(p.ShiftDate), FbDatabase.GetSQLValue(farmId));
            }
        }

        private void CreateNewFarm()
        {
            string sql = "insert into pkniga_farms (id, account_number, book_id, book_page, book_type, address_id) values ({0}, {1}, {2}, {3}, {4}, {5})";
            // The id is taken from the generator before the insert so that the insert and the
            // later moves use the same id; storing it in ContractorFarmId overwrites any earlier
            // value.
            p.ContractorFarmId = Database.GenID("gen_pkniga_farms_id");
            // book_type is always 0; the account, book, page and address come from the wizard.
            Database.ExecuteSQL(sql, FbDatabase.GetSQLValue(p.ContractorFarmId), FbDatabase.GetSQLValue(p.pAccount), FbDatabase.GetSQLValue(p.pBookId), FbDatabase.GetSQLValue(p.pPageId), FbDatabase.GetSQLValue(0), FbDatabase.GetSQLValue(p.pAddressId));
        }

        /// <summary>
        /// Перемещение - Другие причины - закрытие хозяйства
        /// </summary>
        private void ActionOther()
        {
            // Установка факта закрытия у хозяйства
            SetFarmClosing(p.FarmId, p.ShiftType, null);

            // Установка выбытия у членов хозяйства
            SetPersonsFall();
        }

        /// <summary>
        /// Перемещение - закрытие с совместным проживанием
        /// </summary>
        private void ActionCrossOver()
        {
            // Установка факта закрытия
            SetFarmClosing(p.FarmId, p.ShiftType, null);

            // Установка выбытия у членов хозяйства
            SetPersonsFall(2);
        }

        /// <summary>
        /// Перемещение - перерегистрация в другую местность
        /// </summary>
        private void ActionCross()
        {
            // создаем новое хозяйство
            CreateNewFarm();

            // закрываем старое
            SetFarmClosing(p.FarmId, p.ShiftType, null);

            // Перемещение членов хозяйства
            if (p.pSetPersonFall)
            {
                // Only the old farm's still-registered members move, and only when the flag is
                // set; otherwise the new farm starts with no members.
                foreach (var personId in GetActualPersons(p.FarmId))
                {
                    MovePerson(personId, p.FarmId, p.ContractorFarmId);
                }
            }
        }

        private void MovePerson(object personId, object fromFarm, object toFarm)
        {
            // Departure and registration share ShiftDate; the place left for is the destination
            // farm's address text, and RegFrom is the source farm's. Three scalar queries run per
            // person, so moving 4 persons makes 12 extra round trips plus 4 service calls.
            PersonMovementData oMData = new PersonMovementData()
            {
                PersonId    = personId?.ToString().ToIntSafely(),
                FallDate    = p.ShiftDate,
                FallReason  = 5,
                FallPlace   = Database.ExecuteSQLScalar("select text from get_address_place_text((select address_id from pkniga_farms where id = {0}))", FbDatabase.GetSQLValue(toFarm))?.ToString(),
                OldFarmId   = fromFarm?.ToString().ToIntSafely(),  
                NewFarmId  = toFarm?.ToString().ToIntSafely(),            
                RegDate     = p.ShiftDate,
                RegReason   = 4,
                RegAddrId = Database.ExecuteSQLScalar("select new_addr_id from copy_address((select address_id from pkniga_farms where id = {0}))", FbDatabase.GetSQLValue(toFarm))?.ToString().ToIntSafely(),
                RegFrom     = Database.ExecuteSQLScalar("select text from get_address_place_text((select address_id from pkniga_farms where id = {0}))", FbDatabase.GetSQLValue(fromFarm))?.ToString(),
                
            };
            PersonMovementService oService = new PersonMovementService(Database);
            oService.Move(oMData);
        }

        /// <summary>
        /// Присоединение - присоединение к основному хозяйству
        /// </summary>
        private void ActionConcat()
        {
            // Устанавливаем для контрагентского хозяйства вид перемещения, отличный от основного
            SetFarmClosing(p.ContractorFarmId, FarmShiftType.ConcatContractor, p.FarmId);

            // The main farm gets its own Concat row pointing at the contractor but stays open
            // (setClosing false); the contractor was closed by the previous call.
            SetFarmClosing(p.FarmId, FarmShiftType.Concat, p.ContractorFarmId, false);

            var personIds = p.pMovablePersons;
            // Only the persons picked in the wizard move, from the contractor farm into the main
            // one. Each element must be a DataRow with an id column, or the cast throws.
            foreach (DataRow personId in personIds)
            {
                MovePerson(personId["id"], p.ContractorFarmId, p.FarmId);
            }
         }

        /// <summary>
        /// Выделение - выделение из состава основного хозяйства
        /// </summary>
        private void ActionSplit()
        {
            // создаем новое хозяйство
            CreateNewFarm();

            // Устанавливаем для вновь созданного хозяйства вид перемещения, отличный от основного
            SetFarmClosing(p.ContractorFarmId, FarmShiftType.SplitContractor, p.FarmId, false);

            // Устанавливаем для текущего хозяйства вид перемещения, отличный от контрагентского
            SetFarmClosing(p.FarmId, FarmShiftType.Split, p.ContractorFarmId, false);

            // A split closes neither farm; the selected persons move from the current farm into
            // the new one, the reverse direction of a concat.
            var personIds = p.pMovablePersons;
            foreach (DataRow personId in personIds)
            {
                MovePerson(personId["id"], p.FarmId, p.ContractorFarmId);
            }
        }

    }

}
