/*
 * Merges several person records into one primary person. PersonAssociator keeps the FbDatabase and
 * a PersonAssociationObject that supplies the primary ID and the slave IDs. Each Associate method
 * loads one person-related table for the primary and for the slaves, drops the slave rows whose
 * chosen columns equal some primary row, and moves the rest to the primary ID.
 * PersonAssociatorUpdateProperties builds the single UPDATE run for each moved row. MarkupFarms
 * reads the slaves' persons rows and current registrations, so it has to run before the
 * registration moves and before RemoveSlaves deletes the slave persons.
 */
namespace IXDARIA.SysaVio.PKniga.PersonAssociation {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using IXDARIA.Core.Database;
    using IXDARIA.Core;
    using IXDARIA.SysaVio.PKniga.PersonSelect;

	/// <summary>
	/// Holds no state of its own beyond the two fields, so the same instance can run any mix of the
	/// public steps, in whatever order the caller chooses.
	/// </summary>
	public class PersonAssociator {
		FbDatabase Database;
        /// <summary>
        /// Supplies PrimaryPersonID, the target of every reassignment, and SlavePeronsIDs, the
        /// persons whose rows are moved and who are then removed.
        /// </summary>
        PersonAssociationObject p;
		public PersonAssociator(FbDatabase db, PersonAssociationObject po) {
			Database = db;
            p = po;
		}

		/// <summary>
		/// Builds one text line per row, with every column value followed by " | ", and shows them
		/// all in a single message box.
		/// </summary>
		void ShowMess(DataTable t) {
			string r = string.Empty;
			foreach( DataRow row in t.Rows)  {
				string s = string.Empty;
				foreach( object o in row.ItemArray ) {
					s += o.ToString() + " | " ;
				}
				r += s + "\r\n";
			}
			System.Windows.Forms.MessageBox.Show( r );
		}

		/// <summary>
		/// Runs one UPDATE per remaining row. The row's KeyColumn value fills {0} of the statement
		/// and props.NewValue fills {1}.
		/// </summary>
		void UpdateRecords(DataTable data, PersonAssociatorUpdateProperties props) {
			foreach( DataRow r in data.Rows )  {
				object o = r[props.KeyColumn];
				Database.ExecuteSQLNonQuery(props.GetSQLQuery(o));
			}
		}
		/// <summary>
		/// Returns the first row that matches the DataTable filter expression, or null when nothing
		/// matches. The filter is evaluated twice when there is a match.
		/// </summary>
		DataRow GetOriginalRow(DataTable data, string sqlCondition) {
			if (data.Select(sqlCondition).Length > 0)
				return data.Select(sqlCondition)[0];
			else
				return null;
		}

		/// <summary>
		/// Returns the slave table itself, not a copy, holding only the slave rows that have no
		/// equal in primary. A row is equal when every listed column matches.
		/// </summary>
		DataTable GetJoinedRecords(DataTable primary, DataTable slave, string[] CompareCols) {
			foreach( DataRow r in slave.Rows ) {
				// Rows filled by DataTable.Load start as Unchanged, so Delete only marks them as
				// Deleted and the foreach over Rows can go on.
				if (HasRow(primary, r, CompareCols))
					r.Delete();
			}
			// Physically drops the rows marked as Deleted, so that UpdateRecords sees only the
			// survivors.
			slave.AcceptChanges();
			return slave;
		}

		bool HasRow(DataTable table, DataRow r, string[] CompareCols) {
			foreach( DataRow rr in table.Rows) {
				if (IsSame(rr,r,CompareCols)) 
					return true;
			}
			return false;
		}
		/// <summary>
		/// Compares the columns with object.Equals. Two DBNull values count as equal, so a pair of
		/// rows with the same nulls in the same columns is treated as a duplicate.
		/// </summary>
		bool IsSame(DataRow r1, DataRow r2, string[] CompareCols) {
			foreach( string s in CompareCols) {
				if (! r1[s].Equals( r2[s]) )
					return false;
			}
			return true;
		}
		/// <summary>
		/// Matches case-insensitively by upper-casing both sides, and returns at the first hit.
		/// </summary>
		bool ArrayContains(IEnumerable<string> list, string pattern) {
			foreach( string s in list )
				if (s.ToUpper() == pattern.ToUpper())
					return true;
			return false;
		}

		/// <summary>
		/// Reads the whole result set into a new DataTable. The using block closes the reader once
		/// Load has consumed it.
		/// </summary>
		DataTable FillTable(string sql) {
			DataTable r = new DataTable();
			using( System.Data.IDataReader dr = Database.ExecuteSQL(sql) ){
				r.Load(dr);
			}
			return r;
		}
		/// <summary>
		/// Upper-cases the strings lazily, one at a time, as the caller enumerates them.
		/// </summary>
		IEnumerable<string> UpperStringArray(string[] ss) {
			foreach( string s in ss )
				yield return s.ToUpper();
		}

		/// <summary>
		/// Joins p.SlavePeronsIDs into a comma list for an SQL "in (...)". For example, 5 and 7
		/// give "5,7," and the final comma is cut to give "5,7".
		/// </summary>
		string CreateIDString(System.Collections.Generic.List<object> ss) {
			string r = string.Empty;
			foreach( object o in p.SlavePeronsIDs) {
				r += o.ToString() + ",";
			}
			if (r.Length > 1)
				r = r.Substring(0, r.Length - 1);
			return r;
		}

		/// <summary>
		/// Moves fio-change rows from the slaves to the primary. A slave row is skipped when the
		/// primary already has a row with the same old surname, name and patronymic.
		/// </summary>
		public void AssociateSurname() {
			string sql = @"select * from PERSON_FIO_CHANGING where person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			// Slave rows that duplicate a primary row stay with their slave person and are not
			// touched here.
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"OLD_SURNAME","OLD_NAME","OLD_PATRONYMIC"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update person_fio_changing set person_id = {1} where id = {0}", "ID", p.PrimaryPersonID));
		}
		public void AssociateRegistration() {
			// addr_text is computed from address_id by get_address_text, so duplicates are found
			// by the address text rather than by the address ID.
			string sql = @"select pr.*, 
						(select text from get_address_text(pr.address_id,1)) as addr_text
						from person_registration pr where pr.person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"DATE_FROM","ADDR_TEXT","FALL_DATE"});
			// Moved registrations are also set to archived = 1. This is why MarkupFarms, which
			// looks only at archived = 0 registrations, has to run first.
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update person_registration set person_id = {1}, archived  = 1 where id = {0}", "ID", p.PrimaryPersonID));
		}
		public void AssociateTempRegistration() {
			string sql = @"select pr.*, 
						(select text from get_address_text(pr.address_id,1)) as addr_text
						from person_temp_registrations pr where pr.person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			// Temporary registrations count as duplicates when their start date, address text and
			// end date match.
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"DATE_FROM","ADDR_TEXT","DATE_TO"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update person_temp_registrations set person_id = {1}, archived  = 1 where id = {0}", "ID", p.PrimaryPersonID));
		}

		public void AssociateDocument() {
			string sql = @"select * from PERSON_DOCUMENTS where person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			// A document counts as a duplicate on type, series, number and issue date. Moved
			// documents are archived.
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"DOC_TYPE","SERIA","NUMBER","DISTRIB_DATE"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update person_documents set person_id = {1}, archived = 1 where id = {0}", "ID", p.PrimaryPersonID));
		}

		public void AssociateEducation() {
			string sql = @"select * from PERSON_EDUCATION where person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"EDUCATION_ID","SPECIALITY_ID"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update person_education set person_id = {1} where id = {0}", "ID", p.PrimaryPersonID));
		}
		public void AssociateTeaching() {
			string sql = @"select * from PERSON_TEACHING where person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			// Teaching rows compare four columns and are archived when moved.
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"TECH_DATE","EDUCORG_ID","GRADE","TEACH_PLACE"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update PERSON_TEACHING set person_id = {1}, archived = 1 where id = {0}", "ID", p.PrimaryPersonID));
		}
		public void AssociateWork() {
			string sql = @"select * from PERSON_WORK where person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			// Work rows compare place, appointment, taking date and fired date, and are archived
			// when moved.
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"WORK_PLACE_ID","APPOINTMENT_ID","TAKING_DATE","FIRED_DATE"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update PERSON_WORK set person_id = {1}, archived = 1 where id = {0}", "ID", p.PrimaryPersonID));
		}
		public void AssociatePension() {
			string sql = @"select * from PERSON_PENSION where person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			// Pension rows compare type and both dates and are moved without archiving, as are
			// privilege and service rows.
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"TYPE_ID","PENSION_DATE","END_DATE"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update PERSON_PENSION set person_id = {1} where id = {0}", "ID", p.PrimaryPersonID));
		}
		public void AssociatePriv() {
			string sql = @"select * from PERSON_PRIVILEGE where person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"PRIVILEGE_ID","PRIVILEGE_DATE","END_DATE"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update PERSON_PRIVILEGE set person_id = {1} where id = {0}", "ID", p.PrimaryPersonID));
		}
		public void AssociateService() {
			string sql = @"select * from PERSON_SERVICE where person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"SERVICE_ID","SERVICE_DATE"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update PERSON_SERVICE set person_id = {1} where id = {0}", "ID", p.PrimaryPersonID));
		}
		public void AssociateTempfall() {
			string sql = @"select * from PERSON_TEMP_FALL where person_id in ({0})";
			DataTable primaryData = FillTable(string.Format(sql, p.PrimaryPersonID ));
			DataTable slaveData = FillTable(string.Format(sql, CreateIDString( p.SlavePeronsIDs ) ));
			// Temp-fall rows compare both dates and the reason, and are archived when moved.
			DataTable joinedData = GetJoinedRecords(primaryData, slaveData, new string[]{"FALL_DATE","RETURN_DATE","FALL_REASON"});
			UpdateRecords(joinedData, new PersonAssociatorUpdateProperties("update PERSON_TEMP_FALL set person_id = {1}, archived = 1  where id = {0}", "ID", p.PrimaryPersonID));
		}
		public void AssociateProperty() {
			// Works directly in SQL with no duplicate check. Every slave's MP_OPERATION_PERSON
			// rows whose isjur is null or 0 get the primary ID.
			foreach( object slavePID in p.SlavePeronsIDs ) {
				Database.ExecuteSQLNonQuery(
					"update MP_OPERATION_PERSON set pid = " + FbDatabase.GetSQLValue(p.PrimaryPersonID) +
					" where pid = {0} and coalesce(isjur,0) = 0", new object[]{slavePID});
			}

		}

		
		public void MarkupFarms() {
			object primaryFarmID = GetPersonFarmID(p.PrimaryPersonID);
			// Slaves without a farm_id, or without a current registration that has both an ID and
			// a fall date, produce no history row.
			foreach( object slavePID in p.SlavePeronsIDs ) {
				object slaveFarmID = GetPersonFarmID(slavePID);
				object relationId = GetPersonRelationId(slavePID);
				if (slaveFarmID != null) {
					var regInfo = GetPersonRegistration(slavePID);
					if (regInfo != null && regInfo.PersonRegId !=null && regInfo.RegFallDate != null) {
						// The new history row gets its ID from the gen_person_farm_history_id
						// generator. It stores the slave's farm, registration and relation under
						// the primary person's ID.
						string insertSqlFormat = @"insert into person_farm_history (id, farm_id, person_id, registration_id, farm_fall_date, relation_id) values (gen_id(gen_person_farm_history_id,1), {0}, {1}, {2}, {3}, {4})";
						Database.ExecuteSQLNonQuery(insertSqlFormat, 
							new object[]{
											FbDatabase.GetSQLValue(slaveFarmID), 
											FbDatabase.GetSQLValue(p.PrimaryPersonID),
											FbDatabase.GetSQLValue(regInfo.PersonRegId), 
											FbDatabase.GetSQLValue(regInfo.RegFallDate),
											FbDatabase.GetSQLValue(relationId)
										 });
					}
				}
			}
		}

		/// <summary>
		/// Deletes each slave from persons, one statement per ID. Run this only after the other
		/// steps, because they still read the slaves' rows.
		/// </summary>
		public void RemoveSlaves() {
			foreach( object slavePID in p.SlavePeronsIDs ) {
				string sql = @"delete from persons where id = {0}";
				Database.ExecuteSQLNonQuery(sql, new object[]{slavePID});
			}
		}

		/// <summary>
		/// Returns the slave's farm_id, with both null and DBNull turned into null, so callers only
		/// need one null check.
		/// </summary>
		object GetPersonFarmID(object personID) {
			var s = Database.ExecuteSQLScalar("select farm_id from persons where id = " + personID.ToString());
			if (s == null || s == DBNull.Value)
				s = null;
			return s;
		}
		/// <summary>
		/// Same normalisation as GetPersonFarmID, applied to relation_id.
		/// </summary>
		object GetPersonRelationId(object personID) {
			var s = Database.ExecuteSQLScalar("select relation_id from persons where id = " + personID.ToString());
			if (s == null || s == DBNull.Value)
				s = null;
			return s;
		}

		/// <summary>
		/// Returns null when the person has no archived = 0 row in person_registration_view.
		/// RegFallDate stays null when fall_date is null in the database.
		/// </summary>
		PersonMovementData GetPersonRegistration(object personId) {
			PersonMovementData person = null;
			using( IDataReader reader = Database.ExecuteSQL(@"select first 1 id, fall_date 
from person_registration_view where person_id = {0} and archived = 0", new object[]{FbDatabase.GetSQLValue(personId)})) {
				if (reader.Read()) {
					person = new PersonMovementData();
					person.PersonRegId = reader.GetValue(0).ToString().ToIntSafely();
					person.RegFallDate = reader.IsDBNull(1) ? (DateTime?)null : reader.GetDateTime(1);
				}
			}
			return person;
		}
	}

	/// <summary>
	/// Describes one per-row UPDATE: the statement format, the column whose value identifies the
	/// row, and the value written into every row.
	/// </summary>
	public class PersonAssociatorUpdateProperties {
		public string SQLQueryFormat;
		public string KeyColumn;
		public object NewValue;
		public PersonAssociatorUpdateProperties(string sqlFormat, string keyCol, object newValue) {
			SQLQueryFormat = sqlFormat;
			KeyColumn = keyCol;
			NewValue = newValue;
		}
		public PersonAssociatorUpdateProperties() {
		}
		/// <summary>
		/// Fills {0} with the formatted key value and {1} with the formatted NewValue, so the
		/// format string must use exactly these two placeholders.
		/// </summary>
		public string GetSQLQuery(object keyValue) {
			return string.Format(SQLQueryFormat, 
				FbDatabase.GetSQLValue(keyValue),
				FbDatabase.GetSQLValue(this.NewValue) );
		}
	}
}
