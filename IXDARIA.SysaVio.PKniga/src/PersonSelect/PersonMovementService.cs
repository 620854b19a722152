/*
 * Records a person's registration changes and moves between farms in the database. Move is the
 * entry point: it creates the person when no id is given, and for any registration type other than
 * Living it stamps departure on the active row, archives that type's rows and inserts a new active
 * row. It then reassigns the person to the new farm. MoveToFarm writes a farm-history row through
 * AddToLog when an old farm is known. Both of its branches may call PrevRegCheck, which can delete
 * the newest archived registration row or ask the user first. Every step uses the one database
 * object and writes results back into the passed data object.
 */
using Dapper;
using System;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.PKniga.FormsPerson;
using IXDARIA.SysaVio.MP;

namespace IXDARIA.SysaVio.PKniga.PersonSelect
{
    public class PersonMovementService
    {
        /// <summary>
        /// Assigned only in the constructor and used by every query and update below.
        /// </summary>
        private FbDatabase Database;

        public PersonMovementService(FbDatabase db)
        {
            Database = db;
        }

        public PersonMovementData Move(PersonMovementData data)
        {
            if (!data.PersonId.HasValue)
            {
                // The generated id is written back into data, so every later step and the returned
                // object use it.
                data.PersonId = CreateNewPerson(data);
                // a person created in the farm skips the registration page: registered at the farm's address
                if (!data.RegAddrId.HasValue && data.RegType == PersonRegistrationType.Constant)
                    data.RegAddrId = CopyAddressFromFarm(data.NewFarmId);
            }
            // With Living, MoveToFarm gets a null regId, so AddToLog returns at once and no
            // history row is written; PrevRegCheck runs only when there is no old farm.
            if (data.RegType != PersonRegistrationType.Living) // если идет регистрация
            {
                // Read before Register, because Register archives every row and afterwards the
                // active id would be the new row; this older id is the one the farm history links
                // to.
                var currentId = GetCurrentRegistrationId(data.PersonId, data.RegType);


                // Must run before Register so the departure fields land on the row that is still
                // unarchived.
                SetDepartured(data);                
                Register(data, currentId);
                MoveToFarm(currentId, data);
            }
            else // идет убытие/перемещение
            {
                MoveToFarm(null, data);
            }

            return data;
        }

        /// <summary>
        /// Returns the id of the row given departure fields, or null when no fall date was entered
        /// or the person has no active row of this type.
        /// </summary>
        public int? SetDepartured(PersonMovementData data)
        {
            if (!data.FallDate.HasValue) return null; // выбытие не указано

            var currentId = GetCurrentRegistrationId(data.PersonId, data.RegType);
            if (!currentId.HasValue) return null; // нет текущей регистрации, переселяемый только ожидается


            // Constant registrations store date, reason and place; the temporary table stores only
            // the departure date and the destination.
            if (data.RegType == PersonRegistrationType.Constant) // у постоянной регистрации другой набор полей выбытия                                                              
                Database.Execute(@"update person_registration set fall_date = @date, fall_reason_id = @reason, fall_place = @place where id = @id", 
                    new { id = currentId, date = data.FallDate, reason = data.FallReason, place = data.FallPlace });            
            else
                Database.Execute("update person_temp_registrations set fact_dept_date = @date, newcomer_from = @newcomer_from where id = @id",
                    new { id = currentId, date = data.FallDate, newcomer_from = data.RegToPlace });
           
            return currentId;
        }

        /// <summary>
        /// Returns the new row id, or null when there is no person.
        /// </summary>
        public int? Register(PersonMovementData data, int? currentRegId)
        {
            if (!data.PersonId.HasValue) return null;

            // Constant registrations draw ids from a different generator than the temporary ones.
            int id = Database.GenID(data.RegType == PersonRegistrationType.Constant 
                ? "gen_person_registration_id" : "gen_person_temp_reg_id");

             // Archives every row of this type for the person, so after the insert below the new
             // row is the only unarchived one and GetCurrentRegistrationId finds it.
             Database.Execute($"update {GetTableNameByRegType(data.RegType)} set archived = 1 where person_id = @personId",
                 new { personId = data.PersonId });

             Database.Execute($@"
                        insert into {GetTableNameByRegType(data.RegType)} 
                            (id, person_id, archived, date_from, date_to, newcomer_reason_id, address_id, newcomer_from)
                            values (@id, @personId, 0, @from, @to, @reason, @aid, @from_place)",
                new { id, personId = data.PersonId, from = data.RegDate, to= data.RegTo, reason=data.RegReason, aid= data.RegAddrId, from_place = data.RegFrom });

            return id;
        }

        /// <summary>
        /// Inserts only the name fields and birthdate; other person columns are left to later
        /// steps.
        /// </summary>
        private int? CreateNewPerson(PersonMovementData data)
        {
            int id = Database.GenID("gen_persons_id");
            Database.Execute("insert into persons (id, surname, name, patronymic, birthdate) values (@PersonId, @Surname, @Name, @Patronymic, @Birthdate)", 
                new { PersonId = id, data.Surname, data.Name, data.Patronymic, data.Birthdate});
            return id;
        }

        /// <summary>
        /// Constant maps to person_registration; any other type, Living included, maps to
        /// person_temp_registrations.
        /// </summary>
        private string GetTableNameByRegType(PersonRegistrationType regType) =>
            regType == PersonRegistrationType.Constant ? "person_registration" : "person_temp_registrations";

        /// <summary>
        /// Returns new_addr_id from the copy_address procedure for the farm's address. Returns null
        /// when no farm id is given or the farm has no address.
        /// </summary>
        private int? CopyAddressFromFarm(int? farmId)
        {
            if (!farmId.HasValue) return null;

            var aid = Database.Query<int?>("select address_id from pkniga_farms where id = @id", new {id = farmId}).FirstOrDefault();
            if(aid.HasValue)
                return Database.Query<int?>("select new_addr_id from copy_address(@aid)", new {aid}).FirstOrDefault();

            return null;
        }


        /// <summary>
        /// Writes the history row for the farm being left. For a constant registration the fall
        /// date is re-read from the row. For a temporary one GetDepartureDate returns null, so
        /// data.FallDate is used.
        /// </summary>
        private void AddToLog(int? regId, PersonMovementData data)
        {            
            if (!regId.HasValue) return;
            // Runs before the insert so any incomplete archived row is removed or confirmed first.
            PrevRegCheck(data);
            var date = GetDepartureDate(regId, data.RegType);
            date = date.HasValue ? date : data.FallDate;

            // GetPersonRelationId reads the relation before MoveToFarm clears it, so the history
            // row keeps the old value.
            Database.Execute(@"
                insert into person_farm_history (id, farm_id, person_id, registration_id, farm_fall_date, relation_id, reg_type) 
                values (gen_id(gen_person_farm_history_id, 1), @oldFarmId, @personId, @regCurrentId, @regCurrentFallDate, @relationId, @regType)",
                new { oldFarmId = data.OldFarmId, personId = data.PersonId, regCurrentId = regId, regCurrentFallDate = date, relationId = GetPersonRelationId(data.PersonId), regType = data.RegType });
        }

        /// <summary>
        /// Looks at the newest archived row of this type, which after Register is the row that was
        /// active just before. It deletes that row or asks the user when its data is incomplete.
        /// </summary>
        private void PrevRegCheck(PersonMovementData data)
        {
            // These three queries read date_from, address_id and date_to from that same newest
            // archived row.
            var sql = $"select first 1 pr.date_from from {GetTableNameByRegType(data.RegType)} pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc";
            var insql = Database.ExecuteSQLScalar(sql);

            var sql1 = $"select first 1 pr.address_id from {GetTableNameByRegType(data.RegType)} pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc";
            var outsql1 = Database.ExecuteSQLScalar(sql1);

            var sqlto = $"select first 1 pr.date_to from {GetTableNameByRegType(data.RegType)} pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc";
            var outsqlto = Database.ExecuteSQLScalar(sqlto);

            var fall_date = $"select first 1 pr.fall_date from person_registration pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc";
            var outfall = Database.ExecuteSQLScalar(fall_date);


            // Constant: a row with no fall date is deleted silently if date_from or address is
            // missing. A row with a fall date is deleted only if date_from is missing and the user
            // answers No.
            if (data.RegType == PersonRegistrationType.Constant)
            {
                if (outfall == null || outfall == DBNull.Value)
                {
                    if (insql == null || insql == DBNull.Value || outsql1 == null || outsql1 == DBNull.Value)
                    {
                        string sql2 = $"delete from {GetTableNameByRegType(data.RegType)} pr where id = (select first 1 id  from {GetTableNameByRegType(data.RegType)} pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc)";
                        Database.ExecuteSQLScalar(sql2);
                    }
                }
                else
                { 
                    if (insql == null || insql == DBNull.Value)
                    {
                        if (outsql1 != null || DBNull.Value != null)
                        {
                            if (MessageBox.Show("Создать запись в архиве с неполными регистрационными данными?", "Внимание", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                string sql2 = $"delete from {GetTableNameByRegType(data.RegType)} pr where id = (select first 1 id  from {GetTableNameByRegType(data.RegType)} pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc)";
                                Database.ExecuteSQLScalar(sql2);
                            }
                        }
                    }
                }
            }
            else
            {
                // Temporary rows keep their departure date in fact_dept_date, so the fall date is
                // re-read from that table.
                fall_date= $"select first 1  pr.fact_dept_date from person_temp_registrations pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc";
                outfall = Database.ExecuteSQLScalar(fall_date);

                // Example: newest archived temporary row with no address_id is deleted at once,
                // whatever its dates.
                if (outsql1 == null || outsql1 == DBNull.Value)
                {
                    string sql2 = $"delete from {GetTableNameByRegType(data.RegType)} pr where id = (select first 1 id  from {GetTableNameByRegType(data.RegType)} pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc)";
                    Database.ExecuteSQLScalar(sql2);
                }
                else
                {
                    // The row has an address but lacks date_from or date_to. With no departure
                    // date it is deleted; with one, the user decides.
                    if (insql == null || insql == DBNull.Value || outsqlto == null || outsqlto == DBNull.Value)
                    {
                        if (outfall == null || outfall == DBNull.Value)
                        {
                            string sql2 = $"delete from {GetTableNameByRegType(data.RegType)} pr where id = (select first 1 id  from {GetTableNameByRegType(data.RegType)} pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc)";
                            Database.ExecuteSQLScalar(sql2);
                        }
                        else 
                        {
                            if (MessageBox.Show("Создать запись в архиве с неполными регистрационными данными?", "Внимание", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                string sql2 = $"delete from {GetTableNameByRegType(data.RegType)} pr where id = (select first 1 id  from {GetTableNameByRegType(data.RegType)} pr where pr.person_id = {data.PersonId} and pr.archived = 1 order by pr.id desc)";
                                Database.ExecuteSQLScalar(sql2);
                            }
                        }
                    }
                }
            }
        }




        /// <summary>
        /// A known old farm means a history entry through AddToLog; otherwise only the archived-row
        /// check runs.
        /// </summary>
        private void MoveToFarm(int? regId, PersonMovementData data)
        {
            if (data.OldFarmId.HasValue) AddToLog(regId, data);
            else PrevRegCheck(data);
            // Clears relation_id on every move, so the person starts without a relation at the new
            // farm.
            Database.Execute("update persons p set p.relation_id = null, p.farm_id = @fid where p.id = @pid", new { fid = data.NewFarmId, pid = data.PersonId });
        }

        /// <summary>
        /// Only constant registrations have fall_date here; any other type or a null id yields
        /// null.
        /// </summary>
        private DateTime? GetDepartureDate(int? regId, PersonRegistrationType regType)
        {
            if (!regId.HasValue || regType != PersonRegistrationType.Constant) return null;

            return Database.Query<DateTime?>("select fall_date from person_registration where id = @id", new { id = regId }).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first unarchived row of that type, or null when there is none or no person
        /// id.
        /// </summary>
        private int? GetCurrentRegistrationId(int? personId, PersonRegistrationType regType)
        {
            if (!personId.HasValue) return null;

            return Database.Query<int?>($"select first 1 pr.id from {GetTableNameByRegType(regType)} pr where pr.person_id = @pid and pr.archived = 0", new { pid = personId }).FirstOrDefault();
        }

        /// <summary>
        /// Null when no person id is given or the person has no relation.
        /// </summary>
        private int? GetPersonRelationId(int? personId)
        {
            if (!personId.HasValue) return null;

            return Database.Query<int?>("select relation_id from persons where id = @id", new { id = personId }).FirstOrDefault();
        }
    }
}
