/*
 * Builds a multi-year summary sheet for one farm and registers it as "Data" for the report
 * template. InitExternalParameters first copies report parameters into the shared md field, and
 * the query helpers then fill data with the header, residents, land by function and by right,
 * crops, cattle, machinery and house details. Each multi-year row is a SummaryListData whose
 * YearValue properties are reached by reflection, and the i-th setter found is treated as the
 * column for BookStartYear + i. Each year's cut-off date is the first day of month md.HalfYear,
 * which is January or July. Run must come first, since several helpers read the md field rather
 * than their metadata argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;

using IXDARIA.Core.Reports;
using Stimulsoft.Report;
using Stimulsoft.Report.Events;
using System.Data;
using IXDARIA.Core;
using System.Windows.Forms;
using IXDARIA.Data;
using System.Dynamic;
using IXDARIA.SysaVio.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Обходные_листы
{
	/// <summary>
	/// Registers the report under a menu path and a display title.
	/// </summary>
	[Report("ПХК.СкрытыеОтчеты.Обходной лист (Минсельхоз) Multi 7 year", "Обходной лист (Минсельхоз) Multi 7 year")]
	public class Обходной_лист_Минсельхоз_Multi_7_year : Report
	{
		/// <summary>
		/// Shared parameter holder filled by InitExternalParameters; PrintOnlyFirstYear,
		/// FillPersonCountTable and the square queries read this field directly even when they are
		/// given a metadata argument.
		/// </summary>
		SummaryMetadata md = new SummaryMetadata();
		/// <summary>
		/// The object passed to RegisterData; Run fills every list and text on it before
		/// registering.
		/// </summary>
		SummaryReportData data = new SummaryReportData();
		#region Локальные переменные
		/// <summary>
		/// Placeholders are {0} farm id, {1} cut-off date of the first book year and {2} DateEnd. A
		/// missing begin date becomes year 1900, and a missing end date becomes the year of {2}, so
		/// an open operation covers every column up to the end. The oper_type list is exactly the
		/// union of the four right groups used in GetLandRights. Rows are sorted by land id, with
		/// the latest operation first.
		/// </summary>
		string rightSql = "select\r\n  l.square,\r\n  o.oper_type,\r\n  l.id,\r\n  coalesce(extract (year from o.begin_date), 1900),\r\n  coalesce(extract (year from o.end_date), extract(year from cast('{2}' as date))),\r\n  coalesce(l.cadastre_num||' ','')||(select text from get_rep_msh_summary_get_op_docs(o.id)),\r\n  o.id,\r\n  l.category_id\r\nfrom\r\n  lands_item l\r\n  left join mp_operation o on (l.gid = o.gid)\r\nwhere\r\n l.general_id = {0} and o.oper_type in (1,3,4,6,12,13,15,19,21,33,35) and square is not null and\r\n (o.begin_date <= '{2}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null) \r\norder by l.id asc, o.begin_date desc";
		/// <summary>
		/// Uses the same placeholders and the same 1900 and end-year defaults as rightSql, but
		/// reads transport rows of the farm joined to their operations and type titles.
		/// </summary>
		string carsSql = "select\r\n  t.book_cars_id,\r\n  bc.title,\r\n  t.gid,\r\n  coalesce( extract(year from o.begin_date), 1900),\r\n  coalesce(extract(year from o.end_date), extract(year from cast('{2}' as date)))\r\nfrom\r\n mp_transport t\r\n left join mp_operation o on (o.gid = t.gid)\r\n left join book_cars bc on (bc.id = t.book_cars_id)\r\nwhere\r\n  t.farm_id = {0} and\r\n  (o.begin_date <= '{2}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)  \r\norder by o.begin_date desc";
		#endregion

		#region Инициализация параметров

		/// <summary>
		/// Every parameter except FarmID and PrintOnlyFirstYear is cast directly, so each one must
		/// be present with exactly that type. A FarmID of null or the text "NULL" leaves FarmId and
		/// FarmCreateYear unset, which Run treats as a blank form.
		/// </summary>
		private void InitExternalParameters()
		{
			if (this.Parameters["FarmID"] != null && this.Parameters["FarmID"].ToString() != "NULL")
			{
				md.FarmId = int.Parse(this.Parameters["FarmID"].ToString());
				// The farm's creation year, or 1900 when create_date is null;
				// FilterLandFarmingYearsByFarmCreateDate blanks every column before this year.
				md.FarmCreateYear = int.Parse(Database.ExecuteSQLScalar("select coalesce(extract(year from create_date),1900) from pkniga_farms where id = {0}", md.FarmId).ToString());

			}
			md.PersonDate = (DateTime)Parameters["PersonsDate"];
			md.ExcludeDepartured = (bool)Parameters["ExcludeDepartured"];
			md.PrimaryRegOnly = (bool)Parameters["PrimaryRegOnly"];
			md.BookStartYear = (int)Parameters["BookStartYear"];
			md.BookEndYear = (int)Parameters["BookEndYear"];
			md.DateStart = (DateTime)Parameters["DateStart"];
			md.DateEnd = (DateTime)Parameters["DateEnd"];
			// The number of extra year columns. The year loops run YearDifference + 1 times, so 4
			// gives five columns.
			md.YearDifference = (int)Parameters["YearDiffirence"];
			// This parameter is optional; when it is absent, md keeps its default flag.
			if (this.Parameters["PrintOnlyFirstYear"] != null)
			{
				md.PrintOnlyFirstYear = (bool)Parameters["PrintOnlyFirstYear"];
			}
			md.PrintEmptyFormsForPersons = (bool)Parameters["AddEmptyPage"];
			md.ShowHouseInfo = (bool)Parameters["ShowHouseInfo"];
			md.PrintAdditions = (bool)Parameters["PrintAdditions"];
			md.PageNum = (bool)Parameters["PageNum"];

			// HalfYear stores a month number that is later used in new DateTime(year, HalfYear,
			// 1). For example, year 2015 with HalfYear set gives a cut-off of 1 July 2015, and
			// without it 1 January 2015.
			if ((bool)Parameters["HalfYear"] == true)
			{
				md.HalfYear = 7;
			}
			else
				md.HalfYear = 1;
		}

		#endregion

		#region Main
		public override void Run()
		{
			// Must run before any query step, because every later step reads md.
			InitExternalParameters();

			this.InitReportInstance();

			// A genitive month word that matches the cut-off month chosen through md.HalfYear.
			data.HalfYear = md.HalfYear == 7 ? "июля" : "января";

			this.GetHeader(data, md);
			// A farm id of "NULL" means a blank form: six empty persons fill exactly one group of
			// six in the template, matching groupCount in GetPersons.
			if (Parameters["FarmID"].ToString() != "NULL")
			{
				data.Persons = this.GetPersons(md);
			}
			else
			{
				data.Persons = new List<SummaryReportPerson>();
				for(int i = 0; i < 6; i++)
				{
					data.Persons.Add(new SummaryReportPerson()
					{
						Surname = null,
						Name = null,
						Patronymic = null,
						RelationText = null,
						RelationId = null,
						Sex = null,
						Birthdate = null,
						Document = null,
						RegistrationDate = null,
						DepartureDate = null,
						Group = 0,
						Counter = 0
					});
				}
			}
			data.FarmCadstralNumber = this.GetCadastrNumber(md);
			// Rows from GetLandUsings are appended to the land-by-function rows, so both share one
			// template list. Each list passes through PrintOnlyFirstYear, which blanks future
			// years when that flag is set.
			data.LandFarming = this.PrintOnlyFirstYear(GetLandFarming(md), md);
			data.LandFarming.AddRange(this.PrintOnlyFirstYear(this.GetLandUsings(md), md));
			data.LandRights = this.PrintOnlyFirstYear(GetLandRights(md), md);
			data.Cattle = PrintOnlyFirstYear(this.GetCattle(md), md);
			// Adds two empty rows so the template shows two additional cattle lines with no
			// values.
			data.CattleAdditionals = new List<SummaryListData>();
			for (int i = 0; i < 2; i++)
			{
				data.CattleAdditionals.Add(new SummaryListData());
			}
			data.Cars = PrintOnlyFirstYear(GetCars(md), md);
			data.HouseInfo = GetHouseInformation(md);

			// Registration comes after every list is filled, so the template binds to the complete
			// object.
			RegisterData("Data", data);

			if (md.ShowHouseInfo == false)
			{
				SetComponentEnabled("FooterBand2", false);
			}

			// Switches between two alternative person layouts. With additions on, the addition and
			// document title and value components show and the "Only" pair hides; with additions
			// off, the reverse holds.
			if (md.PrintAdditions)
			{
				SetComponentEnabled("PersonAdditValue", true);
				SetComponentEnabled("PersonAdditTitle", true);
				SetComponentEnabled("PersonDocTitle", true);
				SetComponentEnabled("PersonDocValue", true);
				SetComponentEnabled("PersonAdditValueOnly", false);
				SetComponentEnabled("PersonAdditTitleOnly", false);
			}
			else
			{
				SetComponentEnabled("PersonAdditValue", false);
				SetComponentEnabled("PersonAdditTitle", false);
				SetComponentEnabled("PersonDocTitle", false);
				SetComponentEnabled("PersonDocValue", false);
				SetComponentEnabled("PersonAdditValueOnly", true);
				SetComponentEnabled("PersonAdditTitleOnly", true);
			}

			// When RenderOnly is supplied, the report is built but not shown. Page numbers are
			// computed only when PageNum is set, and ShowReport receives the opposite flag.
			if (this.Parameters["RenderOnly"] == null) // если передали параметр не показывать отчёт на пользовательском уровне
			{
				// Нумерация страниц
				if (md.PageNum)
				{
					CalculatePageNumbers(1);
				}
				ShowReport(ReportExportFormat.PDF, !md.PageNum);
			}
		}

		
		#endregion

		/// <summary>
		/// Tries lookups in order and returns an empty string when none yields a value. If the farm
		/// has a base house gid, it takes the land whose gid is that house's parent, and failing
		/// that, farm land with either of two fixed function codes. With no house gid, it takes the
		/// first farm land whose function starts with '0101' or '0201'.
		/// </summary>
		string GetCadastrNumber(SummaryMetadata md)
		{
			string cadastrNumber = string.Empty;
			string sql = "select rb.gid from rep_base_farm_house_gid('{0}') rb;"; //получаем gid(MP) основного здания по хутору (приусадебный)
			object housegid = Database.ExecuteSQLScalar(sql, md.FarmId);
			if (!string.IsNullOrEmpty(housegid.ToString()))
			{
				//мигрированные дома
				sql = "select li.cadastre_num from lands_item li where li.gid = (select mpg.parent_id from mp_general mpg where mpg.id = '{0}')";
				object fcn = Database.ExecuteSQLScalar(sql, housegid);
				if (fcn != null)
				{
					cadastrNumber = fcn.ToString();
				}
				else //немигрированные дома
				{
					sql = "select li.cadastre_num from lands_item li where li.general_id = {0} and li.functions_id in ('1106001', '0201002');";
					fcn = Database.ExecuteSQLScalar(sql, md.FarmId);
					if (fcn != null)
					{
						cadastrNumber = fcn.ToString();
					}
				}
			}
			else
			{
				object fcn = Database.ExecuteSQLScalar("select first 1 li.cadastre_num from lands_item li where (li.functions_id starts with '0101' or li.functions_id starts with '0201') and li.general_id = " + md.FarmId.ToString());
				if (fcn != null && fcn != DBNull.Value)
				{
					cadastrNumber = fcn.ToString();
				}

			}
			return cadastrNumber;
		}

		/// <summary>
		/// Reads only the first row of each query. The head of household is the person with
		/// relation_id 0 on the farm. The person count table and the administration title are
		/// filled last.
		/// </summary>
		void GetHeader(SummaryReportData d, SummaryMetadata meta)
		{
			string sql = "select account_number, (select text from get_address_text(address_id, 0)) from pkniga_farms where id = {0}";
			using (IDataReader dr = Database.ExecuteSQL(sql, meta.FarmId))
			{
				if (dr.Read())
				{
					d.FarmAccount = dr.GetString(0);
					d.FarmAddress = dr.GetString(1);
				}
			}

			// In SQL, concatenating with null gives null, so a missing name part drops together
			// with its leading space. For example, surname X, no name and patronymic Z give "X Z".
			sql = "select coalesce(surname,'')||coalesce(' '||name,'')||coalesce(' '||patronymic,''), inn, (select text from get_person_document_text(id, null)) from persons where relation_id = 0 and farm_id = {0}";
			using (IDataReader dr = Database.ExecuteSQL(sql, meta.FarmId))
			{
				if (dr.Read())
				{
					d.HeadName = dr.GetString(0);
					d.HeadINN = dr.GetString(1);
					d.HeadID = dr.GetString(2);
				}
			}
			FillPersonCountTable(d, meta);

			d.AdmTitle = AppData.Settings.Administration.Title;
		}

		/// <summary>
		/// For each book year, counts the people linked to the farm, now or through
		/// person_farm_history, who are registered at an address that compare_addresses matches to
		/// the farm's address on that year's cut-off date. It stops early when the farm has no
		/// address, which leaves the table empty.
		/// </summary>
		void FillPersonCountTable(SummaryReportData d, SummaryMetadata meta)
		{
			object address_id = Database.ExecuteSQLScalar("select address_id from pkniga_farms where id = " + meta.FarmId.ToString());
			if (address_id == null || address_id == DBNull.Value)
			{
				return;
			}

			string sql1;
			// The PrimaryRegOnly query counts only permanent registrations. The other query also
			// unions temporary ones, and its outer distinct counts a person who has both kinds
			// only once. In both queries, {0} is the farm, {1} the address and {2} the date.
			if (meta.PrimaryRegOnly)
			{
				sql1 =
				"select count(1) from\r\n(\r\nselect\r\n distinct\r\n p.id\r\nfrom\r\n  (\r\n    select\r\n      distinct\r\n      p.id\r\n    from\r\n      persons p\r\n    where\r\n      p.farm_id = {0}\r\n    union\r\n    select\r\n      distinct\r\n      pfh.person_id\r\n    from\r\n      person_farm_history pfh\r\n    where\r\n      pfh.farm_id = {0}\r\n  ) p\r\n  left join person_registration pr on (pr.person_id = p.id)\r\nwhere\r\npr.date_from <= '{2}' and (pr.fall_date >= '{2}' or pr.fall_date is null)\r\nand\r\n(select res from compare_addresses(pr.address_id, {1})) = 1\r\n)\r\n\r\n";
			}
			else
			{
				sql1 =
				"select count(1) from\r\n(\r\nselect distinct pc.id from\r\n(select\r\n distinct\r\n pa.id\r\nfrom\r\n  (\r\n    select\r\n      distinct\r\n      p.id\r\n    from\r\n      persons p\r\n    where\r\n      p.farm_id = {0}\r\n    union\r\n    select\r\n      distinct\r\n      pfh.person_id\r\n    from\r\n      person_farm_history pfh\r\n    where\r\n      pfh.farm_id = {0}\r\n  ) pa\r\n  left join person_registration pr on (pr.person_id = pa.id)\r\nwhere\r\npr.date_from <= '{2}' and (pr.fall_date >= '{2}' or pr.fall_date is null)\r\nand\r\n(select res from compare_addresses(pr.address_id, {1})) = 1\r\n\r\nunion all\r\n\r\nselect\r\n distinct\r\n pb.id\r\nfrom\r\n  (\r\n    select\r\n      distinct\r\n      p.id\r\n    from\r\n      persons p\r\n    where\r\n      p.farm_id = {0}\r\n    union\r\n    select\r\n      distinct\r\n      pfh.person_id\r\n    from\r\n      person_farm_history pfh\r\n    where\r\n      pfh.farm_id = {0}\r\n  ) pb\r\n  left join person_temp_registrations ptr on (ptr.person_id = pb.id)\r\nwhere\r\nptr.date_from <= '{2}' and (ptr.date_to >= '{2}')\r\nand\r\n(select res from compare_addresses(ptr.address_id, {1})) = 1\r\n) pc\r\n)";
			}

			int yearCounts = meta.YearDifference;
			List<object[]> objS = new List<object[]>();
			List<object[]> objE = new List<object[]>();
			// For example, BookStartYear 2010 and YearDifference 4 give the years 2010 through
			// 2014, paired with their counts at the matching index.
			for (int i = 0; i < yearCounts + 1; i++)
			{
				objS.Add(new object[] { meta.BookStartYear + i });
				objE.Add(new object[] { (int)Database.ExecuteSQLScalar(sql1, meta.FarmId, address_id, new DateTime(md.BookStartYear + i, md.HalfYear, 1).ToShortDateString()) });
			}

			// Each list entry goes to the setter at the same index among those whose names contain
			// the given text, so data's numbered properties must be found in year order.
			SetField(d, objS, "BookStartYear");
			SetField(d, objE, "PersonCountY");
		}

		/// <summary>
		/// Property accessors are compiled as set_X and get_X methods, so a substring match on
		/// "set_YearValue" picks up YearValue together with every numbered YearValueN property.
		/// </summary>
		List<MethodInfo> GetMethodsContainsName(Type type, string fieldName)
		{
			return type.GetMethods().Where((MethodInfo f) => { return f.Name.Contains(fieldName); }).ToList();
		}
		List<MethodInfo> GetMethodsContainsName(object obj, string fieldName)
		{
			return GetMethodsContainsName(obj.GetType(), fieldName);
		}

		int GetFieldCount(object obj, string fieldName)
		{
			return GetMethodsContainsName(obj, fieldName).Count;
		}

		/// <summary>
		/// Does nothing when no setter matches; otherwise it makes one call per list entry. The
		/// list must not have more entries than there are matching setters.
		/// </summary>
		void SetField(object obj, List<object[]> objectParams, string fieldName)
		{
			List<MethodInfo> _field_setters = GetMethodsContainsName(obj, "set_" + fieldName);
			if (_field_setters == null||_field_setters.Count==0)
				return;
			for (int i = 0; i < objectParams.Count; i++)
				_field_setters[i].Invoke(obj, objectParams[i]);
		}

		/// <summary>
		/// Reads the first row of get_rep_house_information by column position, skipping columns 1
		/// and 3. It then reads square, living square and room count, formatted by DELETE_ZEROS,
		/// from the first farm building whose appointment is 3.
		/// </summary>
		SummaryHouseInformationData GetHouseInformation(SummaryMetadata m)
		{
			SummaryHouseInformationData e = new SummaryHouseInformationData();

			string sql = "select * from get_rep_house_information(" + m.FarmId + ")";
			using (IDataReader dr = Database.ExecuteSQL(sql))
			{
				if (dr.Read())
				{
					e.Title = dr.GetString(0);
					e.Reg = dr.GetString(2);
					//2.1.3 Год постройки
					e.P_Year = dr.GetString(4);
					//2.1.5 
					e.Mat_walls = dr.GetString(5);
					e.Mat_roof = dr.GetString(6);
					//2.2.2
					e.Children = dr.GetString(7);
					e.Docs = dr.GetString(8);
				}
			}
			sql = "select (SELECT RESULT FROM DELETE_ZEROS(b.square)), \r\n  (SELECT RESULT FROM DELETE_ZEROS(b.living_square)), \r\n  (SELECT RESULT FROM DELETE_ZEROS(b.room_count)) from MP_BUILDINGS b\r\n  WHERE b.FARM_ID = " + m.FarmId + " and b.appointment = 3";
			using (IDataReader dr = Database.ExecuteSQL(sql))
			{
				if (dr.Read())
				{
					//2.1.6
					e.Square = dr.GetString(0);
					e.LivingSquare = dr.GetString(1);
					e.RoomsCount = dr.GetString(2);
				}
			}

			return e;
		}

		/// <summary>
		/// Reads persons from GET_REP_SUMMARY, then pads the list to whole groups of six and
		/// numbers each entry. A sexint of 0 becomes "Женский" and any other value becomes
		/// "Мужской"; null leaves Sex unset.
		/// </summary>
		List<SummaryReportPerson> GetPersons(SummaryMetadata meta)
		{
			List<SummaryReportPerson> result = new List<SummaryReportPerson>();

			// The DbValue properties of meta are concatenated as SQL literals, so their text
			// formatting is what reaches the query.
			string sql = "select surname, name, patronymic, birthdate, familyrelation, relationid, sexint, document, RegistrationDate, DepartureDate, REGDATEALL  from GET_REP_SUMMARY(" + meta.FarmId + "," + meta.PersonDateDbValue + "," + meta.ExcludeDeparturedDbValue + "," + meta.PrimaryRegOnlyDbValue + "," + meta.DateEndDbValue + ")";
			using (IDataReader dr = Database.ExecuteSQL(sql))
			{
				while (dr.Read())
				{
					SummaryReportPerson person = new SummaryReportPerson();
					person.Surname = dr.GetString(0);
					person.Name = dr.GetString(1);
					person.Patronymic = dr.GetString(2);
					if (dr.GetValue(3) != DBNull.Value)
					{
						person.Birthdate = dr.GetDateTime(3);
					}
					person.RelationText = dr.GetString(4);
					if (dr.GetValue(5) != DBNull.Value)
					{
						person.RelationId = (int?)dr.GetValue(5);
					}
					if (dr.GetValue(6) != DBNull.Value)
					{
						Int16 sex = dr.GetInt16(6);
						person.Sex = sex == 0 ? "Женский" : "Мужской";
					}
					person.Document = dr.GetString(7);
					person.RegistrationDate = dr.GetString(8);
					person.DepartureDate = dr.GetString(9);
					if (dr.GetValue(10) != DBNull.Value)
					{
						person.Regdateall = dr.GetString(10);
					}
					result.Add(person);
				}
			}

			int groupCount = 6; // кол-во в группе

			// Padding example: 8 persons give a remainder of 2, so 4 empty entries make 12. The
			// empty-forms flag adds 6 more, and 0 persons also add 6, so the list is never empty.
			int groupCountResult = result.Count / groupCount;
			int groupCountRemain = result.Count - groupCountResult * groupCount;
			int emptyItemCount = 0;
			if (groupCountRemain > 0)
			{
				emptyItemCount = groupCount - groupCountRemain;
			}

			if (meta.PrintEmptyFormsForPersons)
			{
				emptyItemCount += groupCount;
			}
			if (result.Count == 0)
			{
				emptyItemCount += groupCount;
			}

			for (int i = 0; i < emptyItemCount; i++)
			{
				result.Add(new SummaryReportPerson());
			}

			// Counter runs across the whole list, while counter resets every six entries and
			// advances groupIndex. For example, the ninth entry gets Group 1 and Counter 8.
			int groupIndex = 0;
			int counter = 0;
			int cc = 0;
			foreach (SummaryReportPerson item in result)
			{
				item.Group = groupIndex;
				item.Counter = cc;
				counter++;
				cc++;
				if (counter == groupCount)
				{
					counter = 0;
					groupIndex++;
				}
			}

			return result;
		}

		/// <summary>
		/// When the flag is set, this clears each column from index 1 on whose year BookStartYear +
		/// i is after the current calendar year; column 0 is always kept. For example, start 2020
		/// in calendar year 2022 clears i = 3 and above. The list is changed in place and returned.
		/// </summary>
		List<SummaryListData> PrintOnlyFirstYear(List<SummaryListData> l, SummaryMetadata m)
		{
			List<MethodInfo> metfields = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
			if (md.PrintOnlyFirstYear)
			{
				foreach (var item in l)
				{
					for (int i = 1; i < metfields.Count; i++)
					{
						if (md.BookStartYear + i > DateTime.Now.Year)
						{
							metfields[i].Invoke(item, new object[] { null });
						}
					}
				}
			}
			return l;
		}

		/// <summary>
		/// Nulls each column whose year is before FarmCreateYear. For example, start 2010 with
		/// creation year 2012 clears columns 0 and 1. The row is changed in place.
		/// </summary>
		SummaryListData FilterLandFarmingYearsByFarmCreateDate(SummaryListData lf, SummaryMetadata m)
		{
			List<MethodInfo> metfields = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
			for (int i = 0; i < metfields.Count; i++)
			{
				if (m.BookStartYear + i < m.FarmCreateYear)
				{
					metfields[i].Invoke(lf, new object[] { null });
				}
			}
			return lf;
		}

		/// <summary>
		/// Adds item into total column by column, treating a null total as 0. A null item value
		/// leaves the total untouched, so a total stays null only if every summed item was null
		/// there. For example, null plus 1.5 gives 1.5, and 1.5 plus null stays 1.5.
		/// </summary>
		SummaryListData LandSumToTotalValue(SummaryListData total, SummaryListData item)
		{
			List<MethodInfo> metfields_get = GetMethodsContainsName(typeof(SummaryListData), "get_YearValue");
			List<MethodInfo> metfields_set = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
			for (int i = 0; i < metfields_get.Count; i++)
			{
				var itemval = metfields_get[i].Invoke(item, null) as double?;
				var totalval = metfields_get[i].Invoke(total, null) as double?;
				if (totalval == null)
				{
					totalval = 0;
				}
				if (itemval != null)
				{
					metfields_set[i].Invoke(total, new object[] { itemval + totalval });
				}
			}
			return total;
		}

		/// <summary>
		/// Turns every column that is exactly 0 into null. The later steps then treat those columns
		/// as having no value, both for totals and for row removal.
		/// </summary>
		SummaryListData LandResetZeroValues(SummaryListData item)
		{
			List<MethodInfo> metfields_get = GetMethodsContainsName(item, "get_YearValue");
			List<MethodInfo> metfields_set = GetMethodsContainsName(item, "set_YearValue");
			for (int i = 0; i < metfields_get.Count; i++)
			{
				var itemval = metfields_get[i].Invoke(item, null) as double?;
				if (itemval != null)
				{
					if (itemval.Value.Equals(0))
					{
						metfields_set[i].Invoke(item, new object[] { null });
					}
				}
			}
			return item;
		}

		/// <summary>
		/// Signature of the per-year square lookups: the farm metadata, the year, and text inserted
		/// into an SQL IN list.
		/// </summary>
		delegate double? GetLandSquareDelegate(SummaryMetadata m, int year, string filter);


		/// <summary>
		/// Fills one row by calling filler once for each of the YearDifference + 1 columns. It then
		/// nulls zeros and the years before the farm's creation. The type needs at least that many
		/// YearValue setters.
		/// </summary>
		SummaryListData LandFillItem(GetLandSquareDelegate filler, SummaryMetadata m, KeyValuePair<string, string> titlefilter, int filterIndex, int sortIndex)
		{
			SummaryListData res = new SummaryListData();
			res.FilterIndex = filterIndex;
			res.SortIndex = sortIndex;
			res.Title = titlefilter.Key;
			List<MethodInfo> metfields = GetMethodsContainsName(res, "set_YearValue");
			for (int i = 0; i < m.YearDifference + 1; i++)
			{
				metfields[i].Invoke(res, new object[] { filler(m, m.BookStartYear + i, titlefilter.Value) });
			}

			return FilterLandFarmingYearsByFarmCreateDate(LandResetZeroValues(res), m);
		}

		/// <summary>
		/// Creates a root row and sums into it every item whose FilterIndex equals selectionIndex.
		/// The callers give detail rows an odd index and their total the even index one below it.
		/// When customData is passed, it replaces the new row entirely, so title and indexes come
		/// from customData and its existing values are included in the sum.
		/// </summary>
		SummaryListData GetTotalValue(string title, int totalFilterIndex, int selectionIndex, List<SummaryListData> items, SummaryMetadata m, int totalSortIndex, SummaryListData customData = null)
		{
			SummaryListData total = new SummaryListData();
			total.Title = title;
			total.IsRoot = true;
			total.SortIndex = totalSortIndex;
			total.FilterIndex = totalFilterIndex;
			if (customData != null)
			{
				total = customData;
			}
			foreach (var item in items)
			{
				if (item.FilterIndex == selectionIndex)
				{
					LandSumToTotalValue(total, item);
				}
			}
			return FilterLandFarmingYearsByFarmCreateDate(LandResetZeroValues(total), m);
		}

		#region НДФХ
		/// <summary>
		/// Picks one of two filter sets. If any book year has land matching an MSH filter, every
		/// row is built from functions_msh_id; otherwise every row uses functions_id. The detail
		/// rows get filter 1 and sort 1 to 4, and the total gets filter 0 and sort 0.
		/// </summary>
		List<SummaryListData> GetLandFarming(SummaryMetadata m)
		{
			var result = new List<SummaryListData>();

			var pkpost = new List<KeyValuePair<string, string>>();
			pkpost.Add(new KeyValuePair<string, string>("  приусадебный участок", "'1106001', '0201002', '2.2'"));
			pkpost.Add(new KeyValuePair<string, string>("  полевой земельный участок", "'1106002', '1106003', '1106004', '1106005', '1106006', '1106015', '1106020', '1106021', '1.1', '1.2', '1.3', '1.4', '1.5', '1.5.1', '1.6', '1.14', '1.15', '1.16', '1.17', '1.18', '1.20'"));
			pkpost.Add(new KeyValuePair<string, string>("  земельная доля", "'1106010'"));
			pkpost.Add(new KeyValuePair<string, string>("  сенокосы", "'1106003', '1.19'"));

			// МСХ
			var pkpostMSH = new List<KeyValuePair<string, string>>();
			pkpostMSH.Add(new KeyValuePair<string, string>("  приусадебный участок", "'1.1'"));
			pkpostMSH.Add(new KeyValuePair<string, string>("  полевой земельный участок", "'1.2.1'"));
			pkpostMSH.Add(new KeyValuePair<string, string>("  земельная доля", "'1.2.2'"));
			pkpostMSH.Add(new KeyValuePair<string, string>("  сенокосы", "'1.2.4'"));

			// делаем проверку и выбираем либо МСХ параметры либо НДФХ
			bool isMSH = false;
			for (int i = 0; i < m.YearDifference + 1; i++)
			{
				foreach (var fil in pkpostMSH)
				{
					if(CheckLandFunctionSquareMSH(m, m.BookStartYear + i, fil.Value) == true)
					{
						isMSH = true;
						// The break leaves only the inner loop, so later years are still checked,
						// but isMSH stays true once it is set.
						break;
					}
				}
			}
			// индекс сортировки
			int sortindex = 1;
			// выбираем необходимый фильтр
			if (isMSH == true)
			{
				foreach (var fil in pkpostMSH)
				{
					result.Add(LandFillItem(GetLandFunctionSquareMSH, m, fil, 1, sortindex++));
				}
			}
			else
			{
				foreach (var fil in pkpost)
				{
					result.Add(LandFillItem(GetLandFunctionSquare, m, fil, 1, sortindex++));
				}
			}

			result.Add(GetTotalValue("Всего земли, занятой посевами и посадками", 0, 1, result, m, 0));
			return result;
		}

		/// <summary>
		/// sum(l.square) is null when no row with a non-null square matches, so true means at least
		/// one such land is valid on the cut-off date. Land without any operation passes through
		/// the left join with null dates. {0} is the farm, {1} the date and {2} the filter list.
		/// </summary>
		bool CheckLandFunctionSquareMSH(SummaryMetadata m, int year, string functionFilter)
		{
			string sql = @"select
    distinct
    sum(l.square)
  from
    lands_item l
    left join mp_operation o on (o.gid = l.gid)
  where
    l.general_id = {0} and
    l.functions_msh_id in ({2}) and 
    (o.begin_date <= '{1}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)";
			var x = Database.ExecuteSQLScalar(sql, m.FarmId, new DateTime(year, md.HalfYear, 1).ToShortDateString(), functionFilter);
			if (x != DBNull.Value && x != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The raw sum is divided by 100, so a stored 2500 is shown as 25. A null sum gives null.
		/// </summary>
		double? GetLandFunctionSquareMSH(SummaryMetadata m, int year, string functionFilter)
		{
			string sql = @"select
    distinct
    sum(l.square)
  from
    lands_item l
    left join mp_operation o on (o.gid = l.gid)
  where
    l.general_id = {0} and
    l.functions_msh_id in ({2}) and /* преусадебный, земельная доля, сенокосы, <огород, пашня>=полевой */
    (o.begin_date <= '{1}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)";
			var x = Database.ExecuteSQLScalar(sql, m.FarmId, new DateTime(year, md.HalfYear, 1).ToShortDateString(), functionFilter);
			if (x != DBNull.Value && x != null)
			{
				return double.Parse(x.ToString()) / 100;
			}
			return null;
		}

		/// <summary>
		/// Same as GetLandFunctionSquareMSH, but it filters on functions_id.
		/// </summary>
		double? GetLandFunctionSquare(SummaryMetadata m, int year, string functionFilter)
		{
			string sql = @"select
    distinct
    sum(l.square)
  from
    lands_item l
    left join mp_operation o on (o.gid = l.gid)
  where
    l.general_id = {0} and
    l.functions_id in ({2}) and /* преусадебный, земельная доля, сенокосы, <огород, пашня>=полевой */
    (o.begin_date <= '{1}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)";
			var x = Database.ExecuteSQLScalar(sql, m.FarmId, new DateTime(year, md.HalfYear, 1).ToShortDateString(), functionFilter);
			if (x != DBNull.Value && x != null)
			{
				return double.Parse(x.ToString()) / 100;
			}
			return null;
		}
		#endregion

		#region НДПХ динамика площадей
		/// <summary>
		/// Crop rows get filter 3 and sort 6 to 11, and plantation rows get filter 5 and sort 14 to
		/// 15. Their totals use filters 2 and 4 with sorts 5 and 13. The filter list is reused
		/// after Clear, because LandFillItem keeps only the title and filter text.
		/// </summary>
		public List<SummaryListData> GetLandUsings(SummaryMetadata m)
		{
			var result = new List<SummaryListData>();

			var posevfilter = new List<KeyValuePair<string, string>>();
			posevfilter.Add(new KeyValuePair<string, string>("     картофеля", "'020002'"));
			posevfilter.Add(new KeyValuePair<string, string>("     кормовых культур", "'020006'"));
			posevfilter.Add(new KeyValuePair<string, string>("     кукурузы", "'020007'"));
			posevfilter.Add(new KeyValuePair<string, string>("     подсолнечника", "'020004'"));
			posevfilter.Add(new KeyValuePair<string, string>("     овощей открытого грунта", "'020008'"));
			posevfilter.Add(new KeyValuePair<string, string>("     овощей закрытого грунта", "'020009'"));
			int sortindex = 6;

			foreach (var fil in posevfilter)
			{
				result.Add(LandFillItem(GetLandUsingSquare, m, fil, 3, sortindex++));
			}

			posevfilter.Clear();

			posevfilter.Add(new KeyValuePair<string, string>("     плодовые насаждения", "'050001'"));
			posevfilter.Add(new KeyValuePair<string, string>("     ягодники", "'050002'"));

			sortindex = 14;

			foreach (var fil in posevfilter)
			{
				result.Add(LandFillItem(GetLandUsingSquare, m, fil, 5, sortindex++));
			}

			result.Add(GetTotalValue("Посеяно:", 2, 3, result, m, 5));
			result.Add(GetTotalValue("Многолетние насаждения и ягодные культуры:", 4, 5, result, m, 13));

			return result;
		}

		/// <summary>
		/// For each farm land that has a using record of this type added by the cut-off date, the
		/// block takes the latest such record not archived by then and adds its square. For
		/// example, records of 300 (2010) and 500 (2015) at 1 January 2016 give 500, returned as 5.
		/// Because square starts at 0, no match gives 0, which LandResetZeroValues later turns into
		/// null.
		/// </summary>
		double? GetLandUsingSquare(SummaryMetadata m, int year, string usingFilter)
		{
			if (usingFilter == null)
				return null;

			string sql = @"execute block returns (square double precision) as
declare variable lid int;
declare variable tsq double precision;
declare c cursor for (
   select distinct l.id from lands_item l left join lands_using lu on (lu.land_id = l.id)
   where l.general_id = {0} and lu.using_id = {2} and lu.add_date <= '{1}' and lu.square is not null
  );
begin

  square = 0;
  open c;
  while (1 = 1) do
  begin
    fetch c into :lid;
    if (row_count = 0) then
      leave;
    tsq = null;
    select first 1 l.square from lands_using l where l.land_id = :lid and l.using_id = {2} and l.add_date<='{1}' and (l.archive_date > '{1}' or l.archive_date is null) order by l.add_date desc into :tsq;
    if (tsq is not null) then
      square = square+tsq;
  end
  close c;
  suspend;
end";
			var x = Database.ExecuteSQLScalar(sql, m.FarmId, new DateTime(year, md.HalfYear, 1).ToShortDateString(), usingFilter);
			if (x != DBNull.Value && x != null)
			{
				return double.Parse(x.ToString()) / 100;
			}
			return null;
		}
		#endregion

		#region Динамика полей: земельные права
		/// <summary>
		/// One row of rightSql. Square is the raw value, divided by 100 when it is written into
		/// year columns.
		/// </summary>
		private class LandRightMetadata
		{
			public double Square;
			public int OperType;
			public int LandId;
			public int OperationId;
			public int BeginYear;
			public int EndYear;
			public string Title;
			public string Category;
		}

		/// <summary>
		/// Builds four right groups from fixed oper_type sets, with filters 1, 3, 5 and 7.
		/// sortIndex continues across groups, and one slot is taken before groups 2 to 4 for their
		/// totals. For example, if group 1 yields sorts 1 and 2, the next total gets sort 3 and
		/// group 2 starts at 4. Overlapping years are removed before the four totals are added.
		/// </summary>
		List<SummaryListData> GetLandRights(SummaryMetadata m)
		{
			List<SummaryListData> result = new List<SummaryListData>();

			List<LandRightMetadata> ldtmeta = GetLandRightMetadata(m);

			int sortIndex = 1;
			result.AddRange(GetLandRightItemByRight(m, ldtmeta, new List<int>() { 1, 12, 13, 35 }, 1, ref sortIndex));
			int landarendindex = sortIndex++;
			result.AddRange(GetLandRightItemByRight(m, ldtmeta, new List<int>() { 33 }, 3, ref sortIndex));
			int landtempindex = sortIndex++;
			result.AddRange(GetLandRightItemByRight(m, ldtmeta, new List<int>() { 4, 15, 19, 21 }, 5, ref sortIndex));
			int landzklindex = sortIndex++;
			result.AddRange(GetLandRightItemByRight(m, ldtmeta, new List<int>() { 3, 6 }, 7, ref sortIndex));

			result = FilterLandRightYears(result);

			result.Add(GetTotalValue("в собственности", 0, 1, result, m, 0));
			result.Add(GetTotalValue("во владении", 2, 3, result, m, landarendindex));
			result.Add(GetTotalValue("в пользовании", 4, 5, result, m, landtempindex));
			result.Add(GetTotalValue("в аренде", 6, 7, result, m, landzklindex));

			return result;
		}

		/// <summary>
		/// Adds one row per metadata record whose OperType is in rights, keeping query order, so a
		/// land with several operations gives several rows. It pads with untitled rows up to two,
		/// and FilterLandRightYears keeps those because their Title is null.
		/// </summary>
		List<SummaryListData> GetLandRightItemByRight(SummaryMetadata m, List<LandRightMetadata> ml, List<int> rights, int filterIndex, ref int sortIndex)
		{
			var result = new List<SummaryListData>();
			int majorCount = 2;
			int itemAdded = 0;
			foreach (var item in ml)
			{
				if (rights.Contains(item.OperType))
				{
					var n = new SummaryListData();
					n.Title = item.Title;
					n.LandId = item.LandId;
					n.FilterIndex = filterIndex;
					n.SortIndex = sortIndex++;
					n.Category = item.Category;
					result.Add(FilterLandFarmingYearsByFarmCreateDate(FillRightsYears(m, item, n), m));
					itemAdded++;
				}
			}
			if (itemAdded < majorCount)
			{
				for (int i = itemAdded; i < majorCount; i++)
				{
					result.Add(new SummaryListData() { SortIndex = sortIndex++, FilterIndex = filterIndex });
				}
			}
			return result;
		}


		/// <summary>
		/// Writes Square / 100 into every column whose year lies between BeginYear and EndYear
		/// inclusive. For example, begin 1900, end 2013 and start 2010 fill the columns for 2010 to
		/// 2013.
		/// </summary>
		SummaryListData FillRightsYears(SummaryMetadata m, LandRightMetadata ml, SummaryListData r)
		{
			List<MethodInfo> metfields = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
			for (int i = 0; i < metfields.Count; i++)
			{
				if (ml.BeginYear <= m.BookStartYear + i && ml.EndYear >= m.BookStartYear + i)
				{
					metfields[i].Invoke(r, new object[] { ml.Square / 100 });
				}
			}
			return r;
		}

		/// <summary>
		/// For every ordered pair of distinct rows with the same LandId, a column set in both is
		/// cleared from the second row. Since the earlier row is cleared first only if it came
		/// second in an earlier pair, the row earlier in the list keeps the value. Titled rows left
		/// with no value in any column are then removed.
		/// </summary>
		List<SummaryListData> FilterLandRightYears(List<SummaryListData> l)
		{
			foreach (var x in l)
			{
				foreach (var y in l)
				{
					if (y != x && x.LandId == y.LandId)
					{
						List<MethodInfo> metfields_set = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
						List<MethodInfo> metfields_get = GetMethodsContainsName(typeof(SummaryListData), "get_YearValue");
						for (int i = 0; i < metfields_set.Count; i++)
						{
							var a = metfields_get[i].Invoke(x, null);
							var b = metfields_get[i].Invoke(y, null);
							if (a != null && b != null)
							{
								metfields_set[i].Invoke(y, new object[] { null });
							}
						}
					}
				}
			}

			l.RemoveAll((SummaryListData data) =>
			{
				if (data.Title == null)
					return false;
				List<MethodInfo> metfields_get = GetMethodsContainsName(typeof(SummaryListData), "get_YearValue");
				foreach (MethodInfo m_year in metfields_get)
				{
					if (m_year.Invoke(data, null) != null)
						return false;
				}
				return true;
			});

			return l;
		}

		/// <summary>
		/// {1} is the cut-off date of the first book year and {2} is DateEnd. A category id
		/// starting with "003002" gives "зп", one starting with "003001" gives "схн", and any other
		/// id leaves Category null.
		/// </summary>
		List<LandRightMetadata> GetLandRightMetadata(SummaryMetadata m)
		{
			List<LandRightMetadata> result = new List<LandRightMetadata>();
			using (IDataReader dr = Database.ExecuteSQL(rightSql, m.FarmId, new DateTime(m.BookStartYear, md.HalfYear, 1).ToShortDateString(), m.DateEnd.ToShortDateString()))
			{
				while (dr.Read())
				{
					LandRightMetadata ldt = new LandRightMetadata();
					ldt.Square = dr.GetDouble(0);
					ldt.OperType = dr.GetInt32(1);
					ldt.LandId = dr.GetInt32(2);
					ldt.BeginYear = dr.GetInt32(3);
					ldt.EndYear = dr.GetInt32(4);
					ldt.Title = dr.GetString(5);
					ldt.OperationId = dr.GetInt32(6);
					if (!dr.IsDBNull(7))
					{
						string s = dr.GetString(7);
						if (s.IndexOf("003002") == 0)
						{
							ldt.Category = "зп";
						}
						else if (s.IndexOf("003001") == 0)
						{
							ldt.Category = "схн";
						}
					}
					result.Add(ldt);
				}
			}
			return result;
		}
		#endregion
		#region Динамика поголовья с.х. животных
		/// <summary>
		/// One pkniga_cattle row; Qty is taken from the quarter2 column.
		/// </summary>
		private class CattleMetadata
		{
			public int Year;
			public string Type;
			public string TypeText;
			public int Qty;
		}
		/// <summary>
		/// A book entry is a root when its id after the first two characters is exactly "000". Its
		/// children share the same first two characters.
		/// </summary>
		private class CattleBookMetadata
		{
			public string Id;
			public string Title;
			public string RootMask
			{
				get
				{
					return Id.Substring(0, 2);
				}
			}
			public bool IsRoot
			{
				get
				{
					if (Id.Substring(2) == "000")
					{
						return true;
					}
					return false;
				}
			}
		}
		/// <summary>
		/// For each root entry in id order, this adds a child row per matching entry and then the
		/// root total built on zeroed values. The k-th root (from 0) gets FilterIndex k and its
		/// children k+1, so the next root shares that index. Each total is still correct because it
		/// is summed before the next root row is added.
		/// </summary>
		private List<SummaryListData> GetCattle(SummaryMetadata m)
		{
			List<SummaryListData> r = new List<SummaryListData>();

			List<CattleMetadata> cml = new List<CattleMetadata>(GetCattleMatadata(m));
			List<CattleBookMetadata> cml_book = new List<CattleBookMetadata>(GetCattleBookMetadata());

			int sortIndex = 0;
			int filterIndex = 0;

			foreach (var item in cml_book)
			{
				if (item.IsRoot)
				{
					SummaryListData rootData = new SummaryListData()
					{
						IsRoot = true,
						Title = item.Title,
						SortIndex = sortIndex++,
						FilterIndex = filterIndex++,
						YearValue = 0,
						YearValue1 = 0,
						YearValue2 = 0,
						YearValue3 = 0,
						YearValue4 = 0,
						YearValue5 = 0,
						YearValue6 = 0,
						YearValue7 = 0,
						YearValue8 = 0,
						YearValue9 = 0
					};



					var x = GetCattleBookChildren(cml_book, item.RootMask);
					foreach (var f in x)
					{
						var item2 = new SummaryListData()
						{
							Title = "     " + f.Title,
							SortIndex = sortIndex++,
							FilterIndex = filterIndex
						};
						// GetCattleQtyOnYear fills the child row in place before the row is added.
						r.Add(GetCattleQtyOnYear(item2, cml, m, f.Id));
					}

					rootData = GetTotalValue("", rootData.FilterIndex, rootData.FilterIndex + 1, r, m, rootData.SortIndex, rootData);
					r.Add(LandResetZeroValues(rootData));
				}
			}

			return r;
		}

		/// <summary>
		/// Writes each record of this type into the column for its year; a later record for the
		/// same year overwrites an earlier one. Years outside the columns are ignored.
		/// </summary>
		SummaryListData GetCattleQtyOnYear(SummaryListData res, List<CattleMetadata> cm, SummaryMetadata m, string type)
		{
			foreach (var item_m in cm)
			{
				if (item_m.Type == type)
				{
					List<MethodInfo> metfields = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
					for (int i = 0; i < metfields.Count; i++)
					{
						if (item_m.Year == m.BookStartYear + i)
						{
							metfields[i].Invoke(res, new object[] { (double)item_m.Qty });
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// The enumeration is deferred and keeps the reader open until it ends. GetCattle copies it
		/// into a list at once, so the reader closes before the next query runs. Rows with a null
		/// quantity or type are skipped, and years are limited to BookStartYear through
		/// BookEndYear.
		/// </summary>
		IEnumerable<CattleMetadata> GetCattleMatadata(SummaryMetadata m)
		{
			string sql = @"select 
 c.""YEAR"",
 c.type_id,
 c.quarter2,
 ba.title
from
  pkniga_cattle c
  left join book_animals ba on (ba.id = c.type_id)
where
 c.quarter2 is not null and c.type_id is not null and c.""YEAR"" >= {1} and c.""YEAR"" <= {2} and c.farm_id = {0}";
			using (IDataReader dr = Database.ExecuteSQL(sql, m.FarmId, m.BookStartYear, m.BookEndYear))
			{
				while (dr.Read())
				{
					yield return new CattleMetadata()
					{
						Year = dr.GetInt32(0),
						Type = dr.GetString(1),
						Qty = dr.GetInt32(2),
						TypeText = dr.GetString(3)
					};
				}
			}
		}

		IEnumerable<CattleBookMetadata> GetCattleBookMetadata()
		{
			string sql = @"select id, title from book_animals order by id";
			using (IDataReader dr = Database.ExecuteSQL(sql))
			{
				while (dr.Read())
				{
					yield return new CattleBookMetadata()
					{
						Id = dr.GetString(0),
						Title = dr.GetString(1)
					};
				}
			}
		}

		/// <summary>
		/// Yields the non-root entries whose first two id characters equal rootMask, in list order.
		/// </summary>
		IEnumerable<CattleBookMetadata> GetCattleBookChildren(List<CattleBookMetadata> cb, string rootMask)
		{
			foreach (CattleBookMetadata item in cb)
			{
				if (item.RootMask == rootMask && !item.IsRoot)
				{
					yield return item;
				}
			}
		}
		#endregion

		#region Транспорт
		/// <summary>
		/// A fixed list of output rows. Category holds one or more type codes separated by '|'. The
		/// four trailing rows have an empty title and category, so they stay blank unless a car
		/// type id is itself empty.
		/// </summary>
		List<SummaryListData> GetCarsBook()
		{
			return new List<SummaryListData>()
			{
				new SummaryListData(){ Title = "Тракторы",                        Category = "040000", SortIndex = 1  },
				new SummaryListData(){ Title = "Комбайны",                        Category = "110001", SortIndex = 2  },
				new SummaryListData(){ Title = "Сеялки и посевные комплексы",     Category = "110002", SortIndex = 3  },
				new SummaryListData(){ Title = "Поливальные машины",              Category = "110003", SortIndex = 4  },
				new SummaryListData(){ Title = "Плуги",                           Category = "110004", SortIndex = 5  },
				new SummaryListData(){ Title = "Сенокосилки",                     Category = "110005", SortIndex = 6  },
				new SummaryListData(){ Title = "Мотоблоки",                       Category = "080001", SortIndex = 7  },
				new SummaryListData(){ Title = "Доильные установки",              Category = "110006", SortIndex = 8  },
				new SummaryListData(){ Title = "Транспортеры для уборки навоза",  Category = "110007", SortIndex = 9  },
				new SummaryListData(){ Title = "Раздатчики кормов",               Category = "110008", SortIndex = 10 },
				new SummaryListData(){ Title = "Сепараторы для молока",           Category = "110009", SortIndex = 11 },
				new SummaryListData(){ Title = "Оборудование для переработки молока",Category = "110010", SortIndex = 12 },
				new SummaryListData(){ Title = "Холодильное оборудование",        Category = "110011", SortIndex = 13 },
				new SummaryListData(){ Title = "Мукомольное оборудование",        Category = "110012", SortIndex = 14 },
				new SummaryListData(){ Title = "Грузовые автомобили",             Category = "030000|100000", SortIndex = 15 },
				new SummaryListData(){ Title = "Прицепы и полуприцепы",           Category = "050000", SortIndex = 16 },
				new SummaryListData(){ Title = "Легковые автомобили",             Category = "010000|020000", SortIndex = 17 },
				new SummaryListData(){ Title = "Мотоциклы",                       Category = "070000", SortIndex = 18 },
				new SummaryListData(){ Title = "Снегоходы",                       Category = "080002", SortIndex = 19 },
				new SummaryListData(){ Title = "Моторные лодки и катера",         Category = "060000", SortIndex = 20 },
				new SummaryListData(){ Title = "",         Category = "", SortIndex = 21 },
				new SummaryListData(){ Title = "",         Category = "", SortIndex = 22 },
				new SummaryListData(){ Title = "",         Category = "", SortIndex = 23 },
				new SummaryListData(){ Title = "",         Category = "", SortIndex = 24 },
			};
		}

		/// <summary>
		/// One carsSql row; Id is the transport gid and is stored in LandId, so
		/// FilterLandRightYears deduplicates by vehicle.
		/// </summary>
		class CarsMetadata
		{
			public string TypeId;
			public string Type;
			public int Id;
			public int BeginYear;
			public int EndYear;
		}

		/// <summary>
		/// Gives each transport record a 1 in every year it existed and clears years before the
		/// farm's creation. Overlapping years of the same vehicle are then dropped, so a vehicle
		/// counts once per year. Rows are merged by title and mapped onto the fixed book, and the
		/// result is always the book's rows.
		/// </summary>
		List<SummaryListData> GetCars(SummaryMetadata m)
		{
			List<SummaryListData> r = new List<SummaryListData>();
			List<CarsMetadata> cml = new List<CarsMetadata>(GetCarsMetadata(m));

			int sortIndex = 0;
			foreach (var item in cml)
			{
				SummaryListData n = new SummaryListData();
				n.SortIndex = sortIndex++;
				n.Title = item.Type;
				n.Category = item.TypeId;
				n.LandId = item.Id;
				n = FillCarsYear(n, item, m);
				r.Add(FilterLandFarmingYearsByFarmCreateDate(n, m));
			}
			r= FilterLandRightYears(r);
			r = GroupCars(r);

			return ReflectCarsToBook(r);
		}

		/// <summary>
		/// For each grouped car, this adds its column values onto the matching book row, treating
		/// nulls as 0; cars with no matching row are dropped. For example, 2 cars under "010000"
		/// and 1 under "020000" in a year give 3 in the shared row. Zeros are then turned back into
		/// null.
		/// </summary>
		List<SummaryListData> ReflectCarsToBook(List<SummaryListData> cars)
		{
			List<MethodInfo> metfields_setter = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
			List<MethodInfo> metfields_getter = GetMethodsContainsName(typeof(SummaryListData), "get_YearValue");
			List<SummaryListData> civilBook = GetCarsBook();
			foreach (var car in cars)
			{
				var book = GetCarByTypeId(civilBook, car.Category);
				if (book != null)
				{
					for (int i = 0; i < metfields_setter.Count; i++)
					{
						var bval = (metfields_getter[i].Invoke(book, null) as double?);
						var cval = (metfields_getter[i].Invoke(car, null) as double?);
						metfields_setter[i].Invoke(book, new object[] { (!bval.HasValue ? 0 : bval.Value) + (!cval.HasValue ? 0 : cval.Value) });
					}
				}
			}

			foreach (var book in civilBook)
			{
				for (int i = 0; i < metfields_setter.Count; i++)
				{
					var bval = (metfields_getter[i].Invoke(book, null) as double?);
					if (bval != null)
					{
						if (bval.Value.Equals(0))
						{
							metfields_setter[i].Invoke(book, new object[] { null });
						}
					}
				}
			}
			return civilBook;
		}

		/// <summary>
		/// First looks for an exact code match across all rows. Failing that, it matches the first
		/// two characters of tid followed by "0000". For example, "040123" falls back to "040000",
		/// while "110099" becomes "110000", matches no row and returns null.
		/// </summary>
		SummaryListData GetCarByTypeId(List<SummaryListData> list, string tid)
		{
			foreach (var item in list)
			{
				string[] cats = item.Category.Split('|');
				foreach (var cat in cats)
				{
					if (cat == tid)
					{
						return item;
					}
				}
			}
			foreach (var item in list)
			{
				string[] cats = item.Category.Split('|');
				foreach (var cat in cats)
				{
					// для подборки используются первые 2 цифры Category = "040xxx"
					if (cat == tid.Substring(0, 2) + "0000")
					{
						return item;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Puts 1 in every column whose year lies between BeginYear and EndYear inclusive, so the
		/// sums later count vehicles.
		/// </summary>
		SummaryListData FillCarsYear(SummaryListData r, CarsMetadata cl, SummaryMetadata m)
		{
			List<MethodInfo> metfields = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
			for (int i = 0; i < metfields.Count; i++)
			{
				if (cl.BeginYear <= m.BookStartYear + i && cl.EndYear >= m.BookStartYear + i)
				{
					metfields[i].Invoke(r, new object[] { 1d });
				}
			}
			return r;
		}

		/// <summary>
		/// Deferred like GetCattleMatadata; GetCars copies it into a list, which closes the reader.
		/// {1} is the cut-off of the first book year and {2} is DateEnd.
		/// </summary>
		IEnumerable<CarsMetadata> GetCarsMetadata(SummaryMetadata m)
		{

			using (IDataReader dr = Database.ExecuteSQL(carsSql, m.FarmId, new DateTime(m.BookStartYear, md.HalfYear, 1).ToShortDateString(), m.DateEnd.ToShortDateString()))
			{
				while (dr.Read())
				{
					yield return new CarsMetadata()
					{
						TypeId = dr.GetString(0),
						Type = dr.GetString(1),
						Id = dr.GetInt32(2),
						BeginYear = dr.GetInt32(3),
						EndYear = dr.GetInt32(4)
					};
				}
			}
		}

		/// <summary>
		/// Merges rows that have equal titles. The first row copies its values, Category and
		/// SortIndex; later rows add column by column with null as 0, and their Category is not
		/// kept. So a title is mapped to the book by its first row's type code.
		/// </summary>
		List<SummaryListData> GroupCars(List<SummaryListData> l)
		{
			List<SummaryListData> r = new List<SummaryListData>();
			foreach (var c in l)
			{
				SummaryListData a = ListHasCar(r, c.Title);
				List<MethodInfo> metfields_setter = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
				List<MethodInfo> metfields_getter = GetMethodsContainsName(typeof(SummaryListData), "get_YearValue");
				if (a == null)
				{
					a = new SummaryListData();
					a.Title = c.Title;
					a.Category = c.Category;
					a.SortIndex = c.SortIndex;
					for (int i = 0; i < metfields_setter.Count; i++)
					{
						var gval = (metfields_getter[i].Invoke(c, null));
						metfields_setter[i].Invoke(a, new object[] { gval });
					}
					r.Add(a);
				}
				else
				{
					for (int i = 0; i < metfields_setter.Count; i++)
					{
						var cval = (metfields_getter[i].Invoke(c, null) as double?);
						var tval = (metfields_getter[i].Invoke(a, null) as double?);
						metfields_setter[i].Invoke(a, new object[] { ((cval==null ? 0:cval.Value) + (tval==null?0:tval.Value)) });
					}
				}
			}
			return r;
		}

		/// <summary>
		/// Returns the first row whose title is equal, or null when there is none.
		/// </summary>
		SummaryListData ListHasCar(List<SummaryListData> list, string carTitle)
		{
			foreach (var item in list)
			{
				if (item.Title == carTitle)
				{
					return item;
				}
			}
			return null;
		}
		#endregion
	}
}
