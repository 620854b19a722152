/*
 * Builds a multi-year household summary report for one farm. It reads the run parameters into the
 * shared metadata field md, then queries the database for the header, household members, land
 * areas by function and by usage, land rights, livestock counts, vehicles and house details. These
 * results fill the shared data field, which is registered under "Data" before template components
 * are switched on or off and the report is shown. Most table rows are SummaryListData objects
 * whose per-year cells are properties whose names contain YearValue; they are read and written
 * through reflection, with position i standing for year BookStartYear + i. InitExternalParameters
 * must run first, because every query reads FarmId, BookStartYear, HalfYear and other metadata
 * fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXDARIA.Core.Reports;
using System.Reflection;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Обходные_листы
{
    /// <summary>
    /// Summary По специальной заявке для Минсельхоз
    /// </summary>
    [Report("ПХК.СкрытыеОтчеты.Обходной лист (Минсельхоз) Multi 5 year", "Обходной лист (Минсельхоз) Multi 5 year")]
    public class Обходной_лист_Минсельхоз_Multi_5_year : Report
    {
        /// <summary>
        /// Shared report metadata filled from Parameters by InitExternalParameters. Several helpers
        /// read md.HalfYear or md.PrintOnlyFirstYear directly even when a metadata argument is
        /// passed; Run passes this same object, so both refer to the same values.
        /// </summary>
        SummaryMetadata md = new SummaryMetadata();
        /// <summary>
        /// Aggregate of all report sections, filled step by step in Run and bound to the template
        /// by RegisterData.
        /// </summary>
        SummaryReportData data = new SummaryReportData();

        /// <summary>
        /// Signature of the per-year area lookups passed to LandFillItem: metadata, a calendar year
        /// and an SQL IN-list fragment go in, and an area or null comes out.
        /// </summary>
        private delegate double? GetLandSquareDelegate(SummaryMetadata m, int year, string filter);

        #region SQL statements

        /// <summary>
        /// Land rights query. Placeholder {0} is the farm id, {1} the period start and {2} the
        /// period end; only operations that overlap that period and have one of the listed
        /// operation types are kept. A missing begin year becomes 1900 and a missing end year
        /// becomes the year of the period end, so open-ended operations cover every year up to the
        /// end. The column order matches the reads in GetLandRightMetadata.
        /// </summary>
        string rightSql = @"select
  l.square,
  o.oper_type,
  l.id,
  coalesce(extract (year from o.begin_date), 1900),
  coalesce(extract (year from o.end_date), extract(year from cast('{2}' as date))),
  coalesce(l.cadastre_num||' ','')||(select text from get_rep_msh_summary_get_op_docs(o.id)),
  o.id,
  l.category_id
from
  lands_item l
  left join mp_operation o on (l.gid = o.gid)
where
 l.general_id = {0} and o.oper_type in (1,3,4,6,12,13,15,19,21,33,35) and square is not null and
 (o.begin_date <= '{2}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null) 
order by l.id asc, o.begin_date desc";

        /// <summary>
        /// Vehicle query that uses the same placeholders and the same year defaults as rightSql;
        /// its five columns are read in order by GetCarsMetadata.
        /// </summary>
        string carsSql = @"select
  t.book_cars_id,
  bc.title,
  t.gid,
  coalesce( extract(year from o.begin_date), 1900),
  coalesce(extract(year from o.end_date), extract(year from cast('{2}' as date)))
from
 mp_transport t
 left join mp_operation o on (o.gid = t.gid)
 left join book_cars bc on (bc.id = t.book_cars_id)
where
  t.farm_id = {0} and
  (o.begin_date <= '{2}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)  
order by o.begin_date desc";

        #endregion

        #region External parameters

        /// <summary>
        /// Copies run parameters into md. Each value is unboxed with a direct cast, so every key
        /// except FarmID and PrintOnlyFirstYear must be present and hold exactly the expected type,
        /// or the cast throws.
        /// </summary>
        private void InitExternalParameters()
        {
            // FarmID is optional: when it is null or the string "NULL", FarmId and FarmCreateYear
            // keep their default values.
            if (Parameters["FarmID"] != null && Parameters["FarmID"].ToString() != "NULL")
            {
                md.FarmId = int.Parse(Parameters["FarmID"].ToString());
                // FarmCreateYear is the year of the farm's creation date, or 1900 when that date
                // is empty; FilterLandFarmingYearsByFarmCreateDate later blanks every year column
                // before it.
                md.FarmCreateYear = int.Parse(Database.ExecuteSQLScalar(@"select coalesce(extract(year from create_date),1900) from pkniga_farms where id = {0}", md.FarmId).ToString());
            }
            md.PersonDate = (DateTime)Parameters["PersonsDate"];
            md.ExcludeDepartured = (bool)Parameters["ExcludeDepartured"];
            md.PrimaryRegOnly = (bool)Parameters["PrimaryRegOnly"];
            md.BookStartYear = (int)Parameters["BookStartYear"];
            md.BookEndYear = (int)Parameters["BookEndYear"];
            md.DateStart = (DateTime)Parameters["DateStart"];
            md.DateEnd = (DateTime)Parameters["DateEnd"];
            // The key is looked up with the spelling "YearDiffirence". YearDifference + 1 is the
            // number of year columns filled by FillPersonCountTable, LandFillItem and
            // GetLandFarming.
            md.YearDifference = (int)Parameters["YearDiffirence"];
            if (Parameters["PrintOnlyFirstYear"] != null)
                md.PrintOnlyFirstYear = (bool)Parameters["PrintOnlyFirstYear"];

            md.PrintEmptyFormsForPersons = (bool)Parameters["AddEmptyPage"];
            md.ShowHouseInfo = (bool)Parameters["ShowHouseInfo"];
            md.PrintAdditions = (bool)Parameters["PrintAdditions"];
            md.PageNum = (bool)Parameters["PageNum"];

            // HalfYear is used as the month number of each year's reference date: 7 gives 1 July
            // and 1 gives 1 January. For example, year 2023 with HalfYear 7 is measured on
            // 2023-07-01.
            if ((bool)Parameters["HalfYear"])
                md.HalfYear = 7;
            else
                md.HalfYear = 1;
        }

        #endregion

        /// <summary>
        /// Стартовая процедура построения отчета
        /// </summary>
        public override void Run()
        {
            // Parameters are read before anything else because every later step reads md.
            InitExternalParameters();
            InitReportInstance();
            // The header text uses the genitive month word that matches the reference month chosen
            // in InitExternalParameters.
            data.HalfYear = md.HalfYear == 7 ? "июля" : "января";
            GetHeader(data, md);

            // With a farm, household members come from the database. Otherwise six blank persons
            // are added, all in group 0, so the template still prints one empty block of member
            // rows.
            if (Parameters["FarmID"].ToString() != "NULL")
                data.Persons = GetPersons(md);
            else
            {
                data.Persons = new List<SummaryReportPerson>();
                for (int i = 0; i < 6; i++)
                    data.Persons.Add(new SummaryReportPerson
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
            
            data.FarmCadstralNumber = GetCadastrNumber(md);

            // Sown areas by land function and the crop and planting rows by usage share one list;
            // PrintOnlyFirstYear blanks future-year columns in both when that option is on.
            data.LandFarming = PrintOnlyFirstYear(GetLandFarming(md), md);
            data.LandFarming.AddRange(PrintOnlyFirstYear(GetLandUsings(md), md));
            
            data.LandRights = PrintOnlyFirstYear(GetLandRights(md), md);

            data.Cattle = PrintOnlyFirstYear(GetCattle(md), md);
            // Two empty rows give the template blank lines for extra livestock entries.
            data.CattleAdditionals = new List<SummaryListData>();
            for (int i = 0; i < 2; i++)
                data.CattleAdditionals.Add(new SummaryListData());

            data.Cars = PrintOnlyFirstYear(GetCars(md), md);

            data.HouseInfo = GetHouseInformation(md);

            // The template binds to the name "Data", so the name must match the data source used
            // in the layout.
            RegisterData("Data", data);
            // FooterBand2 is disabled when house information is not requested.
            if (!md.ShowHouseInfo)
                SetComponentEnabled("FooterBand2", false);
            // PrintAdditions switches between two sets of person columns: the full set with
            // additional and document columns, or the "Only" variants. Exactly one set is enabled
            // in each branch.
            if(md.PrintAdditions)
            {
                SetComponentEnabled("PersonAdditValue", true);
                SetComponentEnabled("PersonAdditTitle", true);
                SetComponentEnabled("PersonDocTitle", true);
                SetComponentEnabled("PersonDocValue", true);
                SetComponentEnabled("PersonAdditValueOnly", false);
                SetComponentEnabled("PersonAdditTitleOnly", false);

            } else {
                SetComponentEnabled("PersonAdditValue", false);
                SetComponentEnabled("PersonAdditTitle", false);
                SetComponentEnabled("PersonDocTitle", false);
                SetComponentEnabled("PersonDocValue", false);
                SetComponentEnabled("PersonAdditValueOnly", true);
                SetComponentEnabled("PersonAdditTitleOnly", true);
            }
            // When RenderOnly is given, the report is only prepared and not shown. Otherwise page
            // numbers are calculated from 1 if PageNum is set, and !md.PageNum is passed to
            // ShowReport.
            if (Parameters["RenderOnly"] == null)
            {
                if(md.PageNum)
                     CalculatePageNumbers(1);

                ShowReport(ReportExportFormat.Word2007, !md.PageNum);
            }
        }

        /// <summary>
        /// Кадастровый номер ландшафта хо
        /// </summary>
        /// <param name="md"></param>
        /// <returns></returns>
        private string GetCadastrNumber(SummaryMetadata md)
        {
            // An empty string is returned when none of the lookups finds a number.
            var cadastrNumber = string.Empty;

            // The first lookup asks rep_base_farm_house_gid for the farm's house gid; a non-empty
            // value selects the mp_general-based path.
            var censusGid = @"select rb.gid from rep_base_farm_house_gid('{0}') rb;";
            var censusGidValue = this.Database.ExecuteSQLScalar(censusGid, md.FarmId);

            if (!String.IsNullOrEmpty(censusGidValue.ToString()))
            {
                // The cadastre number is taken from the land item that is the parent of that
                // mp_general record.
                censusGid = "select li.cadastre_num from lands_item li where li.gid = (select mpg.parent_id from mp_general mpg where mpg.id = '{0}')";
                var censusCadastrNumber = this.Database.ExecuteSQLScalar(censusGid, censusGidValue);
                // A DBNull result also passes this check and becomes an empty string through
                // ToString.
                if (censusCadastrNumber != null)
                    cadastrNumber = censusCadastrNumber.ToString();
                else
                {
                    // Fallback: the cadastre number of the farm's land item whose function is
                    // '1106001' or '0201002'.
                    censusGid = @"select li.cadastre_num from lands_item li where li.general_id = {0} and li.functions_id in ('1106001', '0201002');";
                    censusCadastrNumber = this.Database.ExecuteSQLScalar(censusGid, md.FarmId);
                    if (censusCadastrNumber != null)
                        cadastrNumber = censusCadastrNumber.ToString();
                }
            }
            else
            {
                //no regards to mp_general
                var cNum = Database.ExecuteSQLScalar("select first 1 li.cadastre_num from lands_item li where (li.functions_id starts with '0101' or li.functions_id starts with '0201') and li.general_id = " + md.FarmId);
                // Without a house gid, the first land item whose function id starts with '0101' or
                // '0201' is used; NULL and DBNull both leave the empty string.
                if (cNum != null && cNum != DBNull.Value)
                    cadastrNumber = cNum.ToString();
            }

            return cadastrNumber;
        }

        /// <summary>
        /// Заполнение заголовка отчета: номер хо, адрес, число работников
        /// </summary>
        /// <param name="d">Данные отчета</param>
        /// <param name="meta">Метаданные отчета</param>
        private void GetHeader(SummaryReportData d, SummaryMetadata meta)
        {
            // Only the first row is read. If the farm row is missing, FarmAccount and FarmAddress
            // stay unset.
            var s = @"select account_number, (select text from get_address_text(address_id, 0)) from pkniga_farms where id = {0}";
            using (var r = Database.ExecuteSQL(s, meta.FarmId))
                if (r.Read())
                {
                    d.FarmAccount = r.GetString(0);
                    d.FarmAddress = r.GetString(1);
                }
            // The head of the farm is the person with relation_id 0. The name is built with
            // coalesce so that a missing part is skipped instead of making the whole string NULL;
            // only the first matching person is used.
            s = @"select coalesce(surname,'')||coalesce(' '||name,'')||coalesce(' '||patronymic,''), inn, (select text from get_person_document_text(id, null)) from persons where relation_id = 0 and farm_id = {0}";
            using (var r = Database.ExecuteSQL(s, meta.FarmId))
                if (r.Read())
                {
                    d.HeadName = r.GetString(0);
                    d.HeadINN = r.GetString(1);
                    d.HeadID = r.GetString(2);
                }

            // Runs after the account and head lookups and fills the per-year registered-person
            // counts.
            FillPersonCountTable(d, meta);

            // The administration title comes from application settings, not from the database
            // queries above.
            d.AdmTitle = IXDARIA.Data.AppData.Settings.Administration.Title;
        }

        /// <summary>
        /// Заполнение таблицы с числом работников хо
        /// </summary>
        /// <param name="d">Данные отчета</param>
        /// <param name="meta">Метаданные отчета</param>
        private void FillPersonCountTable(SummaryReportData d, SummaryMetadata meta)
        {
            string s;
            // Without a farm address, no counts can be compared, so the year and count fields are
            // left unset and the method returns.
            var address_id = Database.ExecuteSQLScalar("select address_id from pkniga_farms where id = " + meta.FarmId);
            if (address_id == null || address_id == DBNull.Value)
                return;

            // Both queries count distinct people ever linked to the farm (through persons.farm_id
            // or person_farm_history) who, on reference date {2}, had a registration at an address
            // that compare_addresses matches with the farm address {1}. With PrimaryRegOnly only
            // permanent registrations count. Otherwise temporary registrations active on that date
            // are added with union all, and the outer distinct on pc.id counts a person with both
            // kinds only once.
            if (meta.PrimaryRegOnly)
                s = @"select count(1) from
(
select
 distinct
 p.id
from
  (
    select
      distinct
      p.id
    from
      persons p
    where
      p.farm_id = {0}
    union
    select
      distinct
      pfh.person_id
    from
      person_farm_history pfh
    where
      pfh.farm_id = {0}
  ) p
  left join person_registration pr on (pr.person_id = p.id)
where
pr.date_from <= '{2}' and (pr.fall_date >= '{2}' or pr.fall_date is null)
and
(select res from compare_addresses(pr.address_id, {1})) = 1
)

";
            else
                s = @"select count(1) from
(
select distinct pc.id from
(select
 distinct
 pa.id
from
  (
    select
      distinct
      p.id
    from
      persons p
    where
      p.farm_id = {0}
    union
    select
      distinct
      pfh.person_id
    from
      person_farm_history pfh
    where
      pfh.farm_id = {0}
  ) pa
  left join person_registration pr on (pr.person_id = pa.id)
where
pr.date_from <= '{2}' and (pr.fall_date >= '{2}' or pr.fall_date is null)
and
(select res from compare_addresses(pr.address_id, {1})) = 1

union all

select
 distinct
 pb.id
from
  (
    select
      distinct
      p.id
    from
      persons p
    where
      p.farm_id = {0}
    union
    select
      distinct
      pfh.person_id
    from
      person_farm_history pfh
    where
      pfh.farm_id = {0}
  ) pb
  left join person_temp_registrations ptr on (ptr.person_id = pb.id)
where
ptr.date_from <= '{2}' and (ptr.date_to >= '{2}')
and
(select res from compare_addresses(ptr.address_id, {1})) = 1
) pc
)";

            // One column is filled for each year from BookStartYear to BookStartYear +
            // YearDifference. For example, 2020 with difference 4 gives five labels, 2020 to 2024,
            // and five counts, each taken on the 1 January or 1 July of its year.
            var c = meta.YearDifference;
            var od = new List<object[]>();
            var oc = new List<object[]>();
            for (int i = 0; i < c + 1; i++)
            {
                od.Add(new object[] { meta.BookStartYear + i });
                // The scalar is unboxed straight to int, so the count must come back as an Int32.
                oc.Add(new object[] { (int)Database.ExecuteSQLScalar(s, meta.FarmId, address_id, new DateTime(md.BookStartYear + i, md.HalfYear, 1).ToShortDateString()) });
            }
            // SetField pairs the i-th list entry with the i-th setter whose name contains
            // "set_BookStartYear" or "set_PersonCountY", so labels and counts fill matching
            // numbered properties.
            SetField(d, od, "BookStartYear");
            SetField(d, oc, "PersonCountY");
        }

        /// <summary>
        /// Возвращает список методов, которые содержат определенные переменные года в имени метода [NameYear] и возвращает только эти методы
        /// </summary>
        /// <returns>List methods</returns>
        /// <param name="type">Type</param>
        /// <param name="fieldName">Field name</param>
        private List<MethodInfo> GetMethodsContainsName(Type type, string fieldName)
        {
            // Matching is by substring, so "set_YearValue" matches YearValue as well as YearValue1
            // to YearValue9. Callers use positions in this list as year offsets, so they depend on
            // the order in which Type.GetMethods returns the members.
            return type.GetMethods().Where(f => f.Name.Contains(fieldName)).ToList();
        }

        /// <summary>
        /// Возвращает список методов, которые содержат определенные переменные года в имени метода [NameYear] и возвращает только эти методы
        /// </summary>
        /// <returns>List methods</returns>
        /// <param name="obj">Object</param>
        /// <param name="fieldName">Field name</param>
        private List<MethodInfo> GetMethodsContainsName(object obj, string fieldName)
        {
            return GetMethodsContainsName(obj.GetType(), fieldName);
        }

        /// <summary>
        /// Number of public methods on obj's type whose name contains fieldName.
        /// </summary>
        private int  GetFieldCount(object obj, string fieldName)
        {
            return GetMethodsContainsName(obj, fieldName).Count;
        }

        /// <summary>
        /// Does nothing when no setter matches. Each objectParams entry is the argument array for
        /// one setter call, so the list must not have more entries than there are matching setters.
        /// </summary>
        private void SetField(object obj, List<object[]> objectParams, string fieldName)
        {
            var ml = GetMethodsContainsName(obj, "set_" + fieldName);
            if (ml == null || ml.Count == 0)
                return;
            
            for (int i = 0; i < objectParams.Count; i++)
                ml[i].Invoke(obj, objectParams[i]);
        }

        /// <summary>
        /// Получить информацию по "Жилому дому"
        /// </summary>
        /// <returns>Информация по жилому дому</returns>
        /// <param name="m">Метаданные отчета</param>
        private SummaryHouseInformationData GetHouseInformation(SummaryMetadata m)
        {
            // Values stay at their defaults when a query returns no row. Fields are read by fixed
            // column position, and columns 1 and 3 of get_rep_house_information are skipped.
            SummaryHouseInformationData r = new SummaryHouseInformationData();
            string ql = @"select * from get_rep_house_information("+m.FarmId+")";
            using (var dr = Database.ExecuteSQL(ql)) 
            {
                if(dr.Read())
                {
                    r.Title = dr.GetString(0);
                    r.Reg = dr.GetString(2);
                    r.P_Year = dr.GetString(4);
                    r.Mat_walls = dr.GetString(5);
                    r.Mat_roof = dr.GetString(6);
                    r.Children = dr.GetString(7);
                    r.Docs = dr.GetString(8);
                }
            }

            // Only the first farm building with appointment 3 is read; DELETE_ZEROS is applied to
            // each of its three numeric values.
            ql = @"select (SELECT RESULT FROM DELETE_ZEROS(b.square)), 
  (SELECT RESULT FROM DELETE_ZEROS(b.living_square)), 
  (SELECT RESULT FROM DELETE_ZEROS(b.room_count)) from MP_BUILDINGS b
  WHERE b.FARM_ID = "+m.FarmId+" and b.appointment = 3";
            using (var dr = Database.ExecuteSQL(ql))
            {
                if (dr.Read())
                {
                    r.Square = dr.GetString(0);
                    r.LivingSquare = dr.GetString(1);
                    r.RoomsCount = dr.GetString(2);
                }
            }

            return r;
        }

        /// <summary>
        /// Получить список работников подворья
        /// </summary>
        /// <returns>Список работников</returns>
        /// <param name="meta">Метаданные</param>
        private List<SummaryReportPerson> GetPersons(SummaryMetadata meta)
        {
            var l = new List<SummaryReportPerson>();
            // The farm id and the *DbValue properties of the metadata are written directly into
            // the SQL text as arguments of GET_REP_SUMMARY; the column order matches the reads
            // below.
            var s = @"select surname, name, patronymic, birthdate, familyrelation, relationid, sexint, document, RegistrationDate, DepartureDate, REGDATEALL from GET_REP_SUMMARY(" + meta.FarmId + "," + meta.PersonDateDbValue + "," + meta.ExcludeDeparturedDbValue + "," + meta.PrimaryRegOnlyDbValue + "," + meta.DateEndDbValue + ")";
            using (var dr = Database.ExecuteSQL(s))
            {
                while (dr.Read())
                {
                    SummaryReportPerson p = new SummaryReportPerson();
                    p.Surname = dr.GetString(0);
                    p.Name = dr.GetString(1);
                    p.Patronymic = dr.GetString(2);
                    // Nullable columns are checked for DBNull before typed reads; null birthdates
                    // and relation ids stay null on the person.
                    if (dr.GetValue(3) != DBNull.Value)
                        p.Birthdate = dr.GetDateTime(3);
                    p.RelationText = dr.GetString(4);
                    if (dr.GetValue(5) != DBNull.Value)
                        p.RelationId = (int?)dr.GetValue(5);
                    if (dr.GetValue(6) != DBNull.Value)
                        p.Sex = dr.GetInt16(6) == 0 ? "Женский" : "Мужской";
                    p.Document = dr.GetString(7);
                    p.RegistrationDate = dr.GetString(8);
                    p.DepartureDate = dr.GetString(9);
                    if (dr.GetValue(6) != DBNull.Value)
                        p.Regdateall = dr.GetString(10);
                    l.Add(p);
                }
            }

            // The list is padded to a multiple of six, the size of one group. For example, 8
            // people give lc 1 and last 2, so ic is 4 and there are 12 rows.
            // PrintEmptyFormsForPersons adds six more blank rows, an empty result also adds six,
            // and both together add twelve.
            var tr = 6;
            var lc = l.Count / tr;
            var last = l.Count - (lc * tr);
            var ic = 0;
            if (last > 0)
                ic = tr - last;

            if (meta.PrintEmptyFormsForPersons)
                ic += tr;

            if (l.Count == 0)
                ic += tr;

            for (int i = 0; i < ic; i++)
                l.Add(new SummaryReportPerson());
            // Group increases after every six rows (0 for rows 0 to 5, 1 for rows 6 to 11).
            // Counter is the running index over the whole padded list.
            var cg = 0;
            var cc = 0;
            var cnt = 0;
            foreach (var item in l)
            {
                item.Group = cg;
                item.Counter = cnt;
                cc++;
                cnt++;
                if (cc == tr)
                {
                    cc = 0;
                    cg++;
                }
            }

            return l;
        }

        /// <summary>
        /// When md.PrintOnlyFirstYear is set, every year column from position 1 on whose year
        /// BookStartYear + i is later than the current calendar year is cleared to null, and column
        /// 0 is never cleared. For example, with start 2022 and a current year of 2024, positions 3
        /// and above (2025 and later) become null. The list is changed in place and returned.
        /// </summary>
        private List<SummaryListData> PrintOnlyFirstYear(List<SummaryListData> l, SummaryMetadata m)
        {
            var ml = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
            
            if (md.PrintOnlyFirstYear)
            {
                foreach (var f in l)
                {
                    for (int i = 1; i < ml.Count; i++)
                    {
                        if (md.BookStartYear + i > DateTime.Now.Year)
                            ml[i].Invoke(f, new object[] { null });
                    }
                }
            }
            return l;
        }

        /// <summary>
        /// Clears every year column whose year is before FarmCreateYear. For example, with start
        /// 2019 and creation year 2021, positions 0 and 1 become null. All matching setters are
        /// visited, not only the YearDifference + 1 filled ones, and the row is changed in place.
        /// </summary>
        private SummaryListData FilterLandFarmingYearsByFarmCreateDate(SummaryListData lf, SummaryMetadata m)
        {
            var ml = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
            for (int i = 0; i < ml.Count; i++)
            {
                if (m.BookStartYear + i < m.FarmCreateYear)
                    ml[i].Invoke(lf, new object[] { null });
            }
            return lf;
        }

        /// <summary>
        /// Подсчет сумм по строкам
        /// </summary>
        /// <returns>The sum to total value.</returns>
        /// <param name="total">Результирующий итоговый массив</param>
        /// <param name="item">Сумируемый массив</param>
        private SummaryListData LandSumToTotalValue(SummaryListData total, SummaryListData item)
        {
            // Adds each year value of item into total, with the getter and setter at the same
            // position standing for the same column. A null total counts as 0, and a null item
            // value leaves total unchanged: 1.5 plus 2 gives 3.5, while null plus null stays null.
            var ml = GetMethodsContainsName(typeof(SummaryListData), "get_YearValue");
            var sl = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
            for (int i = 0; i < ml.Count; i++)
            {
                var a = ml[i].Invoke(item, null) as double?;
                var b = ml[i].Invoke(total, null) as double?;
                if (!b.HasValue)
                    b = 0;
                if (a.HasValue)
                    sl[i].Invoke(total, new object[] { a + b });
            }
            return total;
        }

        /// <summary>
        /// Turns every zero year value into null so the cell prints blank. Totals pass through here
        /// too, so a zero total is shown as blank.
        /// </summary>
        private SummaryListData LandResetZeroValues(SummaryListData item)
        {
            var ml = GetMethodsContainsName(item, "get_YearValue");
            var sl = GetMethodsContainsName(item, "set_YearValue");
            for (int i = 0; i < ml.Count; i++)
            {
                var a = ml[i].Invoke(item, null) as double?;
                if (a.HasValue)
                    if (a.Value.Equals((double)0))
                        sl[i].Invoke(item, new object[] { null });
            }
            return item;
        }

        /// <summary>
        /// Заполнить строку по параметрам
        /// </summary>
        /// <returns>The fill item.</returns>
        /// <param name="filler">Функция-фильтр</param>
        /// <param name="m">Метаданные хо</param>
        /// <param name="titlefilter">Фильтр заголовка</param>
        /// <param name="filterIndex">Фильтр</param>
        /// <param name="sortIndex">Индекс сортировки</param>
        private SummaryListData LandFillItem(GetLandSquareDelegate filler, SummaryMetadata m, KeyValuePair<string, string> titlefilter, int filterIndex, int sortIndex)
        {
            // FilterIndex links a detail row to the total that sums it; SortIndex gives its
            // position in the template.
            SummaryListData l = new SummaryListData();
            l.FilterIndex = filterIndex;
            l.SortIndex = sortIndex;
            l.Title = titlefilter.Key;
            var fl = GetMethodsContainsName(l, "set_YearValue");
            // Only the first YearDifference + 1 columns are queried; the remaining columns keep
            // their default values.
            for (int i = 0; i < m.YearDifference + 1; i++)
                fl[i].Invoke(l, new object[] { filler(m, m.BookStartYear + i, titlefilter.Value) });
            
            // Zeros are blanked first, then years before the farm was created are cleared.
            return FilterLandFarmingYearsByFarmCreateDate(LandResetZeroValues(l), m);
        }

        /// <summary>
        /// Получить итоговую строку для таблицы
        /// </summary>
        /// <returns>The total value.</returns>
        /// <param name="title">Заголовок</param>
        /// <param name="totalFilterIndex">Индекс фильтра итоговой строки</param>
        /// <param name="selectionIndex">Индекс выбираемого фильтра</param>
        /// <param name="items">Предоставляемые записи</param>
        /// <param name="m">Метаданные</param>
        /// <param name="totalSortIndex">Индекс сортировки итоговой строки</param>
        /// <param name="customData">Пользовательская запись</param>
        private SummaryListData GetTotalValue(string title, int totalFilterIndex, int selectionIndex, List<SummaryListData> items, SummaryMetadata m, int totalSortIndex, SummaryListData customData = null)
        {
            // Builds a total row. When customData is given, that row is used as the accumulator
            // and keeps its own title and indexes, so title, totalFilterIndex and totalSortIndex
            // are then ignored. Only items whose FilterIndex equals selectionIndex are added; for
            // example, GetLandFarming's detail rows have index 1 and their total has 0.
            SummaryListData l = new SummaryListData { Title = title, IsRoot = true, SortIndex = totalSortIndex, FilterIndex = totalFilterIndex };
            if (customData != null)
                l = customData;
            foreach (var item in items)
            {
                if (item.FilterIndex == selectionIndex)
                {
                    LandSumToTotalValue(l, item);
                }
            }
            return FilterLandFarmingYearsByFarmCreateDate(LandResetZeroValues(l), m);
        }

        /// <summary>
        /// Получить данные по посевам
        /// </summary>
        /// <returns>Данные по посевам</returns>
        /// <param name="m">Метаданные хо</param>
        private List<SummaryListData> GetLandFarming(SummaryMetadata m)
        {
            // Two alternative filter sets: fl filters lands_item.functions_id and flmsh filters
            // functions_msh_id. Keys become row titles, indented with leading spaces, and values
            // are IN-list fragments put into placeholder {2}.
            List<SummaryListData> l = new List<SummaryListData>();
            var fl = new List<KeyValuePair<string, string>>();
            fl.Add(new KeyValuePair<string, string>("  приусадебный участок", "'1106001', '0201002', '2.2'"));
            fl.Add(new KeyValuePair<string, string>("  полевой земельный участок", "'1106002', '1106003', '1106004', '1106005', '1106006', '1106015', '1106020', '1106021', '1.1', '1.2', '1.3', '1.4', '1.5', '1.5.1', '1.6', '1.14', '1.15', '1.16', '1.17', '1.18', '1.20'"));
            fl.Add(new KeyValuePair<string, string>("  земельная доля", "'1106010'"));
            fl.Add(new KeyValuePair<string, string>("  сенокосы", "'1106003', '1.19'"));

            //Новый вариант
            var flmsh = new List<KeyValuePair<string, string>>();
            flmsh.Add(new KeyValuePair<string, string>("  приусадебный участок", "'1.1'"));
            flmsh.Add(new KeyValuePair<string, string>("  полевой земельный участок", "'1.2.1'"));
            flmsh.Add(new KeyValuePair<string, string>("  земельная доля", "'1.2.2'"));
            flmsh.Add(new KeyValuePair<string, string>("  сенокосы", "'1.2.4'"));
            // If any flmsh filter has an area in any year of the range, the whole table uses the
            // flmsh set instead of fl. The break only leaves the inner loop, but once the flag is
            // set it stays true.
            bool isMSHFunction = false;
            for (int i = 0; i < m.YearDifference + 1; i++)
            {
                foreach (var item in flmsh)
                {
                    if (CheckLandFunctionSquareMSH(m, m.BookStartYear + i, item.Value))
                    {
                        isMSHFunction = true;
                        break;
                    }
                }
            }

            // Detail rows take sort indexes 1 to 4, so the total added below at index 0 comes
            // first.
            var ccnt = 1;

            if (isMSHFunction)
            {
                foreach (var item in flmsh)
                {
                    l.Add(LandFillItem(GetLandFunctionSquareMSH, m, item, 1, ccnt++));
                }
            }
            else
            {
                foreach (var item in fl)
                {
                    l.Add(LandFillItem(GetLandFunctionSquare, m, item, 1, ccnt++));
                }
            }

            // The total sums the rows with FilterIndex 1 and gets FilterIndex 0 and SortIndex 0.
            l.Add(GetTotalValue("Всего земли, занятой посевами и посадками", 0, 1, l, m, 0));

            return l;
        }

        /// <summary>
        /// Returns true when the sum is non-null, that is, when at least one matching land item
        /// with an area is active on the reference date. In SQL, a sum over no rows is NULL, which
        /// gives false. Because of the left join, an item with no operation has null dates and
        /// passes the date conditions.
        /// </summary>
        private bool CheckLandFunctionSquareMSH(SummaryMetadata m, int year, string functionFilter)
        {
            var s = @"select
    distinct
    sum(l.square)
  from
    lands_item l
    left join mp_operation o on (o.gid = l.gid)
  where
    l.general_id = {0} and
    l.functions_msh_id in ({2}) and 
    (o.begin_date <= '{1}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)";
            var r = Database.ExecuteSQLScalar(s, m.FarmId, new DateTime(year, md.HalfYear, 1).ToShortDateString(), functionFilter);
            if (r != DBNull.Value && r != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same query as CheckLandFunctionSquareMSH, but it returns the sum divided by 100, or null
        /// when there is no sum; for example, 2500 becomes 25.
        /// </summary>
        private double? GetLandFunctionSquareMSH(SummaryMetadata m, int year, string functionFilter)
        {
            var s = @"select
    distinct
    sum(l.square)
  from
    lands_item l
    left join mp_operation o on (o.gid = l.gid)
  where
    l.general_id = {0} and
    l.functions_msh_id in ({2}) and /* преусадебный, земельная доля, сенокосы, <огород, пашня>=полевой */
    (o.begin_date <= '{1}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)";
            var r = Database.ExecuteSQLScalar(s, m.FarmId, new DateTime(year, md.HalfYear, 1).ToShortDateString(), functionFilter);
            if (r != DBNull.Value && r != null)
            {
                return double.Parse(r.ToString()) / 100;
            }
            return null;
        }

        /// <summary>
        /// Same calculation as GetLandFunctionSquareMSH, but it filters on functions_id, the code
        /// set used by the fl filters.
        /// </summary>
        private double? GetLandFunctionSquare(SummaryMetadata m, int year, string functionFilter)
        {
            var s = @"select
    distinct
    sum(l.square)
  from
    lands_item l
    left join mp_operation o on (o.gid = l.gid)
  where
    l.general_id = {0} and
    l.functions_id in ({2}) and /* преусадебный, земельная доля, сенокосы, <огород, пашня>=полевой */
    (o.begin_date <= '{1}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)";
            var r = Database.ExecuteSQLScalar(s, m.FarmId, new DateTime(year, md.HalfYear, 1).ToShortDateString(), functionFilter);
            if (r != DBNull.Value && r != null)
            {
                return double.Parse(r.ToString()) / 100;
            }
            return null;
        }

        /// <summary>
        /// Crop rows get FilterIndex 3 and sort indexes 6 to 11; the two planting rows get
        /// FilterIndex 5 and sort indexes 14 and 15. "Посеяно:" sums FilterIndex 3 and sorts at 5,
        /// and the planting total sums FilterIndex 5 and sorts at 13, so each total sits just above
        /// its group.
        /// </summary>
        public List<SummaryListData> GetLandUsings(SummaryMetadata m)
        {
            List<SummaryListData> l = new List<SummaryListData>();
            var fl = new List<KeyValuePair<string, string>>();
            fl.Add(new KeyValuePair<string, string>("  картофеля", "'020002'"));
            fl.Add(new KeyValuePair<string, string>("  кормовых культур", "'020006'"));
            fl.Add(new KeyValuePair<string, string>("  кукурузы", "'020007'"));
            fl.Add(new KeyValuePair<string, string>("  подсолнечника", "'020004'"));
            fl.Add(new KeyValuePair<string, string>("  овощей открытого грунта", "'020008'"));
            fl.Add(new KeyValuePair<string, string>("  овощей закрытого грунта", "'020009'"));

            var ccnt = 6;

            foreach (var item in fl)
            {
                l.Add(LandFillItem(GetLandUsingSquare, m, item, 3, ccnt++));
            }
            // The filter list is reused for the second group after the first group's rows have
            // been built.
            fl.Clear();
            fl.Add(new KeyValuePair<string, string>("  плодовые насаждения", "'050001'"));
            fl.Add(new KeyValuePair<string, string>("  ягодники", "'050002'"));

            ccnt = 14;
            foreach (var item in fl)
            {
                l.Add(LandFillItem(GetLandUsingSquare, m, item, 5, ccnt++));
            }

            l.Add(GetTotalValue("Посеяно:", 2, 3, l, m, 5));
            l.Add(GetTotalValue("Многолетние насаждения и ягодные культуры:", 4, 5, l, m, 13));

            return l;
        }

        private double? GetLandUsingSquare(SummaryMetadata m, int year, string usingFilter)
        {
            // A null filter returns null without running a query.
            if(usingFilter == null)
                return null;
            // For each distinct farm land item that has usage {2} added on or before date {1}, the
            // block takes that item's latest usage record dated on or before {1} and not archived
            // by then, and adds its square. Items whose latest such record is archived add
            // nothing. square starts at 0, so the block returns 0 rather than NULL when nothing
            // matches, and LandResetZeroValues later blanks that 0.
            var s = @"execute block returns (square double precision) as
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
            var r = Database.ExecuteSQLScalar(s, m.FarmId, new DateTime(year, md.HalfYear, 1).ToShortDateString(), usingFilter);
            if (r != DBNull.Value && r != null)
            {
                // Like the function-based lookups, the summed square is divided by 100, so 350
                // becomes 3.5.
                return double.Parse(r.ToString()) / 100;
            }
            return null;
        }

        /// <summary>
        /// Получить данные о землях, в зависимости от прав
        /// </summary>
        /// <returns>Данные по правам на землю</returns>
        /// <param name="m">Метаданные хо</param>
        private List<SummaryListData> GetLandRights(SummaryMetadata m)
        {
            // Rights are split into four groups by operation type, with FilterIndex 1, 3, 5 and 7.
            // sortIndex is passed by reference and, after each group, one index is reserved (si1
            // to si3) for the next group's total. For example, if the first group has three rows,
            // they sort at 1 to 3, si1 becomes 4 and the second group starts at 5.
            List<SummaryListData> l = new List<SummaryListData>();
            List<LandRightMetadata> lm = GetLandRightMetadata(m);
            var sortIndex = 1;
            l.AddRange(GetLandRightItemByRight(m, lm, new List<int>(new int[] { 1, 12, 13, 35 }), 1, ref sortIndex));
            int si1 = sortIndex++;
            l.AddRange(GetLandRightItemByRight(m, lm, new List<int>(new int[] { 33 }), 3, ref sortIndex));
            int si2 = sortIndex++;
            l.AddRange(GetLandRightItemByRight(m, lm, new List<int>(new int[] { 4, 15, 19, 21 }), 5, ref sortIndex));
            int si3 = sortIndex++;
            l.AddRange(GetLandRightItemByRight(m, lm, new List<int>(new int[] { 3, 6 }), 7, ref sortIndex));

            // Duplicate years per land item are removed before the totals, so an item present in
            // two groups is counted only once per year.
            l = FilterLandRightYears(l);

            // Each total sums the group whose FilterIndex is one higher than its own; the first
            // total sorts at 0, and the others use the reserved indexes.
            l.Add(GetTotalValue("в собственности", 0, 1, l, m, 0));
            l.Add(GetTotalValue("во владении", 2, 3, l, m, si1));
            l.Add(GetTotalValue("в пользовании", 4, 5, l, m, si2));
            l.Add(GetTotalValue("в аренде", 6, 7, l, m, si3));
            return l;
        }

        private List<SummaryListData> GetLandRightItemByRight(SummaryMetadata m, List<LandRightMetadata> ml, List<int> rights, int filterIndex, ref int sortIndex)
        {
            var l = new List<SummaryListData>();
            // Each group gets at least two rows. If fewer rights match, untitled blank rows are
            // added; for example, one match gets one padding row. Padding rows have no Title, so
            // FilterLandRightYears keeps them.
            int hardMax = 2;
            int onMax = 0;
            SummaryListData f;
            foreach (LandRightMetadata r in ml)
            {
                if (rights.Contains(r.OperType))
                {
                    f = new SummaryListData();
                    f.Title = r.Title;
                    f.LandId = r.LandId;
                    f.FilterIndex = filterIndex;
                    f.SortIndex = sortIndex++;
                    f.Category = r.Category;
                    // Year values are filled from the operation's year range first, then years
                    // before the farm was created are cleared.
                    l.Add(FilterLandFarmingYearsByFarmCreateDate(FillRightsYears(m, r, f), m));
                    onMax++;
                }
            }
            if (onMax < hardMax)
            {
                for (int i = onMax; i < hardMax; i++)
                {
                    l.Add(new SummaryListData { SortIndex = sortIndex++, FilterIndex = filterIndex });
                }

            }
            return l;
        }

        /// <summary>
        /// Writes Square / 100 into every year column whose year lies in [BeginYear, EndYear]. For
        /// example, begin 2019, end 2021 and a start year of 2020 fill positions 0 and 1. All
        /// matching setters are visited, not only the first YearDifference + 1.
        /// </summary>
        private SummaryListData FillRightsYears(SummaryMetadata m, LandRightMetadata ml, SummaryListData r)
        {
            var ql = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
            for (int i = 0; i < ql.Count; i++)
            {
                if (ml.BeginYear <= m.BookStartYear + i && ml.EndYear >= m.BookStartYear + i)
                {
                    ql[i].Invoke(r, new object[] { ml.Square/100 });
                }
            }
            return r;
        }

        /// <summary>
        /// Отфильтровать повторяющиеся строки для годов
        /// </summary>
        /// <returns>The land right years.</returns>
        /// <param name="l">Предоставленный список</param>
        private List<SummaryListData> FilterLandRightYears(List<SummaryListData> l)
        {
            // For every pair of different rows with the same LandId, a year where both have a
            // value is cleared in item2. A later visit of the reversed pair finds that value
            // already null, so the row that comes earlier in the list keeps the value. GetCars
            // calls this too, with LandId holding the vehicle gid.
            foreach (var item in l)
            {
                foreach (var item2 in l)
                {
                    if (item2 != item)
                        if (item.LandId == item2.LandId)
                        {
                            var cl = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
                            var cl2 = GetMethodsContainsName(typeof(SummaryListData), "get_YearValue");
                            for (int i = 0; i < cl.Count; i++)
                            {
                                var ob1 = cl2[i].Invoke(item, null) as double?;
                                var ob2 = cl2[i].Invoke(item2, null) as double?;
                                if (ob1.HasValue && ob2.HasValue)
                                {
                                    cl[i].Invoke(item2, new object[] { null });
                                }
                            }
                        }
                }
            }
            // Removes titled rows that have no year value left. Untitled rows, such as padding,
            // always stay. The test is against null, so a row whose only value is 0 is kept.
            l.RemoveAll(data =>
            {
                if (data.Title == null)
                    return false;
                foreach (var item in GetMethodsContainsName(typeof(SummaryListData), "get_YearValue"))
                {
                    if (item.Invoke(data, null) != null)
                        return false;
                }
                return true;
            });
            return l;
        }

        /// <summary>
        /// Описывает структуру, где хранятся метаданные по правам на землю
        /// </summary>
        private class LandRightMetadata
        {
            /// <summary>
            /// Raw area from lands_item; it is divided by 100 when written into year columns.
            /// </summary>
            public double Square;
            public int OperType;
            public int LandId;
            public int OperationId;
            public int BeginYear;
            public int EndYear;
            /// <summary>
            /// Cadastre number followed by the operation's document text, as built by rightSql.
            /// </summary>
            public string Title;
            /// <summary>
            /// "зп" or "схн" depending on the category id prefix, or null for any other or missing
            /// category.
            /// </summary>
            public string Category;
        }

        private List<LandRightMetadata> GetLandRightMetadata(SummaryMetadata m)
        {
            List<LandRightMetadata> r = new List<LandRightMetadata>();
            // The period runs from the reference date of BookStartYear to DateEnd. Inside the
            // loop, the local md shadows the report's md field.
            using (var dr = Database.ExecuteSQL(rightSql, m.FarmId, new DateTime(m.BookStartYear, md.HalfYear, 1).ToShortDateString(), m.DateEnd.ToShortDateString()))
            {
                while (dr.Read())
                {
                    LandRightMetadata md = new LandRightMetadata();
                    md.Square = dr.GetDouble(0);
                    md.OperType = dr.GetInt32(1);
                    md.LandId = dr.GetInt32(2);
                    md.BeginYear = dr.GetInt32(3);
                    md.EndYear = dr.GetInt32(4);
                    md.Title = dr.GetString(5);
                    md.OperationId = dr.GetInt32(6);
                    if (!dr.IsDBNull(7))
                    {
                        string catStr = dr.GetString(7);
                        // Only a prefix at position 0 counts; ids with other prefixes leave
                        // Category null.
                        if (catStr.IndexOf("003002") == 0)
                        {
                            md.Category = "зп";
                        }
                        else if (catStr.IndexOf("003001") == 0)
                        {
                            md.Category = "схн";
                        }
                    }
                    r.Add(md);
                }
            }
            return r;
        }

        /// <summary>
        /// Описывает структуру, где хранятся метаданные по скоту
        /// </summary>
        private class CattleMetadata
        {
            public int Year;
            public string Type;
            public string TypeText;
            public int Qty;
        }

        /// <summary>
        /// Walks the animal book in id order. For each root entry it adds one row per child sharing
        /// the root's two-character mask, then a total. The root gets FilterIndex f and its
        /// children get f + 1, so the total adds only that root's children. The next root then
        /// takes f + 1, after the previous total has already been computed.
        /// </summary>
        private List<SummaryListData> GetCattle(SummaryMetadata m)
        {
            var r = new List<SummaryListData>();

            
            // Both lazy readers are copied into lists, because the book list is scanned again for
            // each root.
            var cm = new List<CattleMetadata>(GetCattleMatadata(m));
            var cb = new List<CattleBookMetadata>(GetCattleBookMetadata());
            var sortIndex = 0;
            var filterIndex = 0;
            foreach (var item in cb)
            {
                if (item.IsRoot)
                {
                    // All ten year values start at 0, so the total has a number in every year
                    // column before children are added; zero columns are blanked afterwards.
                    var root = new SummaryListData { IsRoot = true, Title = item.Title, SortIndex = sortIndex++, FilterIndex = filterIndex++, YearValue = 0, YearValue1 = 0, YearValue2 = 0, YearValue3 = 0, YearValue4 = 0, YearValue5 = 0, YearValue6 = 0, YearValue7 = 0, YearValue8 = 0, YearValue9 = 0 };
                    foreach (var child in GetCattleBookChildren(cb, item.RootMask))
                    {
                        SummaryListData newItem = new SummaryListData { Title = "     " + child.Title, SortIndex = sortIndex++, FilterIndex = filterIndex };
                        r.Add(GetCattleQtyOnYear(newItem, cm, m, child.Id));
                    }
                    // The root row is passed as customData, so it keeps its title, SortIndex and
                    // FilterIndex. Its SortIndex was taken before the children's, so it sorts
                    // above them even though it is added to the list after them.
                    root = GetTotalValue("", root.FilterIndex, root.FilterIndex + 1, r, m, root.SortIndex, root);
                    r.Add(LandResetZeroValues(root));
                }
            }

            return r;
        }

        /// <summary>
        /// Определяет количество скота на записанный год
        /// </summary>
        /// <returns>The cattle qty on year.</returns>
        /// <param name="res">Строка, которая заполняется</param>
        /// <param name="cm">Данные о сведениях о скоте</param>
        /// <param name="m">Метаданные хо</param>
        /// <param name="type">Тип животного</param>
        private SummaryListData GetCattleQtyOnYear(SummaryListData res, List<CattleMetadata> cm, SummaryMetadata m, string type)
        {
            // Each record of the given type puts its Qty into its year's column. A later record
            // for the same type and year overwrites the earlier one, and years outside the column
            // range are ignored.
            foreach (var item in cm)
            {
                if (item.Type == type)
                {
                    var l = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
                    for (int i = 0; i < l.Count; i++)
                    {
                        if (item.Year == m.BookStartYear + i)
                        {
                            l[i].Invoke(res, new object[] { (double)item.Qty });
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Загружает метаданные о скоте
        /// </summary>
        /// <returns>The cattle matadata.</returns>
        private IEnumerable<CattleMetadata> GetCattleMatadata(SummaryMetadata m)
        {
            // quarter2 is read as the quantity. Years range from BookStartYear to BookEndYear
            // inclusive, and rows with no quantity or type are excluded.
            string s = @"select 
 c.""YEAR"",
 c.type_id,
 c.quarter2,
 ba.title
from
  pkniga_cattle c
  left join book_animals ba on (ba.id = c.type_id)
where
 c.quarter2 is not null and c.type_id is not null and c.""YEAR"" >= {1} and c.""YEAR"" <= {2} and c.farm_id = {0}";
            // As an iterator, the query runs only when enumerated, and the reader is disposed when
            // enumeration ends or is abandoned.
            using (var dr = Database.ExecuteSQL(s, m.FarmId, m.BookStartYear, m.BookEndYear))
            {
                while (dr.Read())
                {
                    yield return new CattleMetadata
                    {
                        Year = dr.GetInt32(0),
                        Type = dr.GetString(1),
                        Qty = dr.GetInt32(2),
                        TypeText = dr.GetString(3)
                    };
                }
            }
        }

        /// <summary>
        /// Описывает структуру, где хранятся данные из таблицы, чтобы легко можно было строить структуру данных
        /// </summary>
        private class CattleBookMetadata
        {
            public string Id;
            /// <summary>
            /// RootMask is the first two characters of Id, so Id must have at least two. IsRoot is
            /// true when everything after them is "000"; for example, "01000" is a root and "01003"
            /// is one of its children.
            /// </summary>
            public string RootMask { get { return Id.Substring(0, 2); } }
            public string Title;
            public bool IsRoot { get { if (Id.Substring(2) == "000") return true; else return false; } }
        }

        private IEnumerable<CattleBookMetadata> GetCattleBookMetadata()
        {
            using (var dr = Database.ExecuteSQL(@"select id, title from book_animals order by id"))
            {
                while (dr.Read())
                {
                    yield return new CattleBookMetadata
                    {
                        Id = dr.GetString(0),
                        Title = dr.GetString(1)
                    };
                }
            }
        }

        /// <summary>
        /// Lazily yields non-root entries whose two-character mask equals rootMask, in book order.
        /// </summary>
        private IEnumerable<CattleBookMetadata> GetCattleBookChildren(List<CattleBookMetadata> cb, string rootMask)
        {
            foreach (var item in cb)
            {
                if (item.RootMask == rootMask && !item.IsRoot)
                    yield return item;
            }
        }

        /// <summary>
        /// Fixed list of vehicle rows. Category holds one or more type ids separated by '|', and
        /// the four final rows are blanks for the template. A fresh list is built on each call, so
        /// sums always start empty.
        /// </summary>
        private List<SummaryListData> GetCarsBook()
        {
            return new List<SummaryListData>()
            {
                new SummaryListData { Title = "Тракторы", Category = "040000", SortIndex = 1 },
                new SummaryListData { Title = "Комбайны", Category = "110001", SortIndex = 2 },
                new SummaryListData { Title = "Сеялки и посевные комплексы", Category = "110002", SortIndex = 3 },
                new SummaryListData { Title = "Поливальные машины", Category = "110003", SortIndex = 4 },
                new SummaryListData { Title = "Плуги", Category = "110004", SortIndex = 5 },
                new SummaryListData { Title = "Сенокосилки", Category = "110005", SortIndex = 6 },
                new SummaryListData { Title = "Мотоблоки", Category = "080001", SortIndex = 7 },
                new SummaryListData { Title = "Доильные установки", Category = "110006", SortIndex = 8 },
                new SummaryListData { Title = "Транспортеры для уборки навоза", Category = "110007", SortIndex = 9 },
                new SummaryListData { Title = "Раздатчики кормов", Category = "110008", SortIndex = 10 },
                new SummaryListData { Title = "Сепараторы для молока", Category = "110009", SortIndex = 11 },
                new SummaryListData { Title = "Оборудование для переработки молока", Category = "110010", SortIndex = 12 },
                new SummaryListData { Title = "Холодильное оборудование", Category = "110011", SortIndex = 13 },
                new SummaryListData { Title = "Мукомольное оборудование", Category = "110012", SortIndex = 14 },
                new SummaryListData { Title = "Грузовые автомобили", Category = "030000|100000", SortIndex = 15 },
                new SummaryListData { Title = "Прицепы и полуприцепы", Category = "050000", SortIndex = 16 },
                new SummaryListData { Title = "Легковые автомобили", Category = "010000|020000", SortIndex = 17 },
                new SummaryListData { Title = "Мотоциклы", Category = "070000", SortIndex = 18 },
                new SummaryListData { Title = "Снегоходы", Category = "080002", SortIndex = 19 },
                new SummaryListData { Title = "Моторные лодки и катера", Category = "060000", SortIndex = 20 },
                new SummaryListData { Title = "", Category = "", SortIndex = 21 },
                new SummaryListData { Title = "", Category = "", SortIndex = 22 },
                new SummaryListData { Title = "", Category = "", SortIndex = 23 },
                new SummaryListData { Title = "", Category = "", SortIndex = 24 }
            };
        }

        /// <summary>
        /// Builds one row per vehicle and operation record, with 1 in each year the vehicle was
        /// held. FilterLandRightYears, keyed by gid in LandId, keeps one value per vehicle per
        /// year; GroupCars sums rows by title; and ReflectCarsToBook adds the sums into the fixed
        /// book rows. Vehicles whose type matches no book row do not appear in the result.
        /// </summary>
        private List<SummaryListData> GetCars(SummaryMetadata m)
        {
            var l = new List<SummaryListData>();
            var cl = new List<CarsMetadata>(GetCarsMetadata(m));
            var ci = 0;
            foreach (var item in cl)
            {
                var cd = new SummaryListData();
                cd.SortIndex = ci++;
                cd.Title = item.Type;
                cd.Category = item.TypeId;
                cd.LandId = item.Id;
                cd = FillCarsYear(cd, item, m);
                l.Add(FilterLandFarmingYearsByFarmCreateDate(cd, m));
            }

            l = FilterLandRightYears(l);

            l = GroupCars(l);

            return ReflectCarsToBook(l);
        }

        /// <summary>
        /// Отразить корневые категории в дочерних
        /// </summary>
        /// <returns>The cars to book.</returns>
        /// <param name="cars">Cars.</param>
        private List<SummaryListData> ReflectCarsToBook(List<SummaryListData> cars)
        {
            // Every column of a matched book row is written, with null counted as 0, so untouched
            // columns become 0 and are cleared again in the second loop.
            var fl = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
            var gl = GetMethodsContainsName(typeof(SummaryListData), "get_YearValue");
            List<SummaryListData> bookList = GetCarsBook();
            foreach (var car in cars)
            {
                var g = GetCarByTypeId(bookList, car.Category);
                if (g != null)
                {
                    for (var i = 0; i < fl.Count; i++)
                    {
                        var val1 = gl[i].Invoke(g, null) as double?;
                        var val2 = gl[i].Invoke(car, null) as double?;
                        fl[i].Invoke(g, new object[] { (!val1.HasValue ? 0 : val1.Value) + (!val2.HasValue ? 0 : val2.Value) });
                    }
                }
            }
            foreach (var b in bookList)
            {
                for (int i = 0; i < fl.Count; i++)
                {
                    var v = gl[i].Invoke(b, null) as double?;
                    if (v.HasValue)
                        if (v.Value.Equals((double)0))
                            fl[i].Invoke(b, new object[] { null });
                }
            }
            return bookList;
        }

        /// <summary>
        /// Выборка ТС по фильтру
        /// </summary>
        /// <returns>The car by type identifier.</returns>
        /// <param name="list">Список</param>
        /// <param name="tid">Фильтр Типа ТС</param>
        private SummaryListData GetCarByTypeId(List<SummaryListData> list, string tid)
        {
            // The first pass looks for an exact match of any '|'-separated id. The second pass
            // matches the first two characters plus "0000"; for example, "030105" has no exact
            // row, falls back to "030000" and lands in "Грузовые автомобили". tid must have at
            // least two characters.
            foreach (var item in list)
            {
                var filters = item.Category.Split('|');
                foreach (var filter in filters)
                {
                    if (filter == tid)
                        return item;
                }
            }
            foreach (var item in list)
            {
                var filters = item.Category.Split('|');
                foreach (var filter in filters)
                {
                    if (filter == tid.Substring(0, 2) + "0000")
                        return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes 1 into each year column whose year lies in [BeginYear, EndYear], marking the
        /// vehicle as held that year.
        /// </summary>
        private SummaryListData FillCarsYear(SummaryListData r, CarsMetadata cl, SummaryMetadata m)
        {
            var ql = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
            for (int i = 0; i < ql.Count; i++)
            {
                if (cl.BeginYear <= m.BookStartYear + i && cl.EndYear >= m.BookStartYear + i)
                {
                    ql[i].Invoke(r, new object[] { 1d });
                }
            }
            return r;
        }

        private class CarsMetadata
        {
            public string TypeId;
            public string Type;
            public int Id;
            public int BeginYear;
            public int EndYear;
        }

        private IEnumerable<CarsMetadata> GetCarsMetadata(SummaryMetadata m)
        {
            // Uses the same period as GetLandRightMetadata: the reference date of BookStartYear to
            // DateEnd.
            using (var dr = Database.ExecuteSQL(carsSql, m.FarmId, new DateTime(m.BookStartYear, md.HalfYear, 1).ToShortDateString(), m.DateEnd.ToShortDateString()))
            {
                while (dr.Read())
                {
                    yield return new CarsMetadata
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
        /// Merges rows with the same Title. The first occurrence copies its values and its Category
        /// and SortIndex, and later ones are added with null counted as 0. The result keeps
        /// first-appearance order.
        /// </summary>
        private List<SummaryListData> GroupCars(List<SummaryListData> l)
        {
            var fl = new List<SummaryListData>();
            foreach (var item in l)
            {
                var ItemExist = ListHasCar(fl, item.Title);
                var gl = GetMethodsContainsName(typeof(SummaryListData), "set_YearValue");
                var gl2 = GetMethodsContainsName(typeof(SummaryListData), "get_YearValue");
                if (ItemExist == null)
                {
                    ItemExist = new SummaryListData { Title = item.Title, Category = item.Category, SortIndex = item.SortIndex };
                    for (int i = 0; i < gl.Count; i++)
                    {
                        var derived = gl2[i].Invoke(item, null);
                        gl[i].Invoke(ItemExist, new object[] { derived });
                    }
                    fl.Add(ItemExist);
                }
                else
                {
                    for (int i = 0; i < gl.Count; i++)
                    {
                        var val1 = gl2[i].Invoke(item, null) as double?;
                        var val2 = gl2[i].Invoke(ItemExist, null) as double?;
                        gl[i].Invoke(ItemExist, new object[] { (val1.HasValue ? val1.Value : 0) + (val2.HasValue ? val2.Value : 0) });
                    }
                }
            }
            return fl;
        }

        /// <summary>
        /// Linear search by exact title; returns null when no row matches.
        /// </summary>
        private SummaryListData ListHasCar(List<SummaryListData> list, string carTitle)
        {
            foreach (var item in list)
            {
                if (item.Title == carTitle)
                    return item;
            }
            return null;
        }
    }
}
