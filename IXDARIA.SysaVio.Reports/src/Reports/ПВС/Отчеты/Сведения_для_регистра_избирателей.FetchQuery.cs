/*
 * Builds the voter-register report rows for the current municipal organisation: it turns the
 * report parameters into one filtered query over people, runs it, then loads documents, address
 * texts and address-change history for each person found. Each person is first wrapped in a
 * DataShell, which holds the latest document, the readable living place, the "came from" text and
 * the formatted registration dates. The shells are then split into people with at least one
 * document and people with none, and both are flattened into Data rows. People without documents
 * are added only when the selEvacDocs parameter allows it, and the result is sorted by full name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Dynamic;
using System.Windows.Forms;
using Dapper;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Data.Queries;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    [Report("ПВС.Отчеты.Сведения для регистра избирателей", "Сведения для регистра избирателей")]
    public class Сведения_для_регистра_избирателей : Report
    {
        /// <summary>
        /// Declares only an integer Term property; Fetch never refers to it.
        /// </summary>
        public class LVItem
        {
            public int Term { get; set; }
        }

        /// <summary>
        /// One flat report row as handed to the report engine; every value except ID is already
        /// formatted as text, so the template does no date or lookup conversion.
        /// </summary>
        public class Data
        {
            public Guid? ID { get; set; }      // ID избирателя
            public string Fio { get; set; }      // ФИО избирателя
            public string BirthDate { get; set; }      // Дата рождения избирателя
            public string BirthPlace { get; set; }      // Место рождения избирателя
            public string Sex { get; set; }      // Пол избирателя
            public string Citizenship { get; set; }      // Гражданство избирателя
            public string LivingPlace { get; set; }      // Место жительства избирателя
            public string DocType { get; set; }      // Тип документа избирателя
            public string DocNum { get; set; }      // № Документа
            public string DocDistr { get; set; }      // Кем выдан документ
            public string DocDate { get; set; }      // Дата выдачи документа
            public string DocDepCode { get; set; }      // Код подразделения, выдавшего документ
            public string CameFrom { get; set; }      // Откуда прибыл
            public string RegDateFrom { get; set; } // С места жительства
            public string RegDateTo { get; set; } // по место жительства

            // Состав семьи избирателя
            public string FamilyMembers { get; set; }
            // Место нахождения участка избирателя
            public string LocFAP { get; set; }
            public string LocBudget { get; set; }
        }
        /// <summary>
        /// Intermediate per-person record built in the loop of Fetch before grouping; it keeps the
        /// PERSON entity and the chosen document so that the later projections can still read their
        /// fields.
        /// </summary>
        public class DataShell
        {
            public PERSON Person = null;            // ID избирателя
            public string LivingPlace = null;       // Человекочитаемый адрес проживания избирателя
            public PERSON_DOCUMENTS Doc = null;     // последний документ избирателя
            public string CameFrom = "";            // Откуда прибыл
            
            public string RegDateFrom = "";         // Дата регистрации - с 
            public string RegDateTo = "";           // Дата регистрации - по

            public string DocType = null;           // Тип документа избирателя
            public string DocNum = null;            // № Документа
            public string DocDistr = null;          // Кем выдан документ
            public DateTime? DocDate = null;        // Дата выдачи документа
            public string DocDepCode = null;        // Код подразделения, выдавшего документ

            public string OldFio = "";
        }

        /// <summary>
        /// Returns an ordered sequence of Data rows. Parameters are read through this.Params;
        /// HasValue gates each optional filter, so an unset parameter adds no condition to the
        /// query.
        /// </summary>
        public override object Fetch()
        {
            // Every query starts scoped to the people of the organisation in MoId; all further
            // filters narrow this set.
            var query = new Select().From<PERSON>()
                .Where<PERSON>(
                Q.Field(p => p.MoOrgs.ID) == this.MoId);

            // Each name part that is set is applied as a prefix match. An empty part adds no
            // condition.
            if (this.Params["FIO_FAM"].HasValue() || this.Params["FIO_IM"].HasValue() || this.Params["FIO_SNAME"].HasValue())
            {
                if (this.Params["FIO_IM"].HasValue())
                    query.Where(Q.Field(p => p.FIRST_NAME).IsLike(this.Params["FIO_IM"].Value + '%'));
                if (this.Params["FIO_FAM"].HasValue())
                    query.Where(Q.Field(p => p.LAST_NAME).IsLike(this.Params["FIO_FAM"].Value + '%'));
                if (this.Params["FIO_SNAME"].HasValue())
                    query.Where(Q.Field(p => p.SECOND_NAME).IsLike(this.Params["FIO_SNAME"].Value + '%'));
            }

            if (this.Params["ddl_Sex"].HasValue() == true)
            {
                // Dropdown parameters hold a Lookup, and its Id is compared directly with the
                // stored column value.
                query.Where(Q.Field(p => p.SEX) == ((Lookup)this.Params["ddl_Sex"].Value).Id);
            }
            
            if (this.Params["ddlCityzenShip"].HasValue() == true)
            {
                query.Where(Q.Field(p => p.CITEZENSHIP_ID) == ((Lookup)this.Params["ddlCityzenShip"].Value).Id);
            }
            
            if (this.Params["ddlEduLevel"].HasValue() == true)
            {
                query.Where(Q.Field(p => p.EDU_LEVEL_ID) == ((Lookup)this.Params["ddlEduLevel"].Value).Id);
            }

            if (this.Params["FarmCategory"].HasValue())
            {
                // Only ids 0 to 3 add a condition; any other selected id leaves BELONG unfiltered.
                // Case 1 excludes three values at once, so a person with BELONG 8 matches none of
                // the categories 1, 2 or 3.
                switch (((Lookup)this.Params["FarmCategory"].Value).Id)
                {
                    case (0):
                            query.Where(Q.Field(p => p.BELONG).IsNull());
                        break;
                    case (1):
                            query.Where(Q.Field(p => p.BELONG) != 0 &&
                            Q.Field(p => p.BELONG) != 1 &&
                            Q.Field(p => p.BELONG) != 8);
                        break;
                    case (2):
                            query.Where(Q.Field(p => p.BELONG) == 1);
                        break;
                    case (3):
                            query.Where(Q.Field(p => p.BELONG) == 10);
                        break;
                }
            }

            if (this.Params["FarmEmployees"].HasValue())
            {
                // The three farm flags are applied as boolean fields when their parameters are
                // set; the parameter values themselves are not read.
                query.Where(Q.Field(p => p.FARMEMPLOYEE));
            }
            
            if (this.Params["FarmInvalids"].HasValue())
            {
                query.Where(Q.Field(p => p.INVALID));
            }
            
            if (this.Params["FarmPensioners"].HasValue())
            {
                query.Where(Q.Field(p => p.PENSIONER));
            }

            if (this.Params["lvi_Locality_"].CheckedItems.Count > 0)
            {
                foreach (ListViewItem item in this.Params["lvi_Locality_"].CheckedItems)
                {
                    // GetTerm receives the query itself, so each checked locality can add its own
                    // territorial condition to it.
                    this.Params["lvi_Locality_"].GetTerm(item.Name, query);
                }
            }

            if (this.Params["lvi_TerrZone_Microdistricts"].CheckedItems.Count > 0)
            {
                // The Tag of each checked microdistrict item is taken as a region code, and the
                // matching address links give the parent codes used as prefixes just below.
                var query2 = new Select().From<ADDRESS_OBJECT_LINK>()
                    .Where(Q.Field(p => p.REGION_CODE).IsIn(this.Params["lvi_TerrZone_Microdistricts"].CheckedItems.Cast<ListViewItem>().Select(p => p.Tag).ToList()));

                var list = DB.Execute(query2).Cast<ADDRESS_OBJECT_LINK>().Select(p => p.ParentKladrCode).ToList();

                // Each parent code becomes its own prefix pattern, and the patterns are combined
                // with OR, so TERR_CODE may start with any of them. An empty list gives "%", which
                // matches every non-null code.
                query.Where(list.DefaultIfEmpty().Select(c => Q.Field(p => p.ADDRESS.ADRESS_EX.TERR_CODE).IsLike(c + "%")).Aggregate((a, b) => a || b));
            }

            if (this.Params["lvi_DelReasonList"].CheckedItems.Count > 0)
            {
                // The checked removal reasons and the single removal reason from the dropdown are
                // separate filters, and both are applied when both are set.
                query.Where(Q.Field(p => p.DEL_REASON_ID).IsIn(this.Params["lvi_DelReasonList"].CheckedItems.Cast<ListViewItem>().Select(p => p.Tag).ToList()));
            }

            if (this.Params["ddlOrderDelReason"].HasValue() == true)
            {
                query.Where(Q.Field(p => p.DEL_REASON_ID) == ((Lookup)this.Params["ddlOrderDelReason"].Value).Id);
            }

            if (this.Params["ddlStatusLiv"].HasValue() == true)
            {
                query.Where(Q.Field(p => p.STATUS_PERSON) == ((Lookup)this.Params["ddlStatusLiv"].Value).Id);
            }

            // rdate_switch decides which date the From/To range applies to: the value 1 filters by
            // registration date, any other value by birth date. Both bounds are inclusive (Ge/Le).
            var rdate_switch = this.Params["rdate_switch"].Value;
            if (this.Params["rdate_from"].HasValue() == true)
            {
                if (rdate_switch == 1)
                {
                    query.Where(Q.Field(p => p.REG_DATE).Ge((DateTime?)this.Params["rdate_from"].Value));
                }
                else
                {
                    query.Where(Q.Field(p => p.BIRTHDATE).Ge((DateTime?)this.Params["rdate_from"].Value));
                }
            }
            
            if (this.Params["rdate_to"].HasValue() == true)
            {
                if (rdate_switch == 1)
                {
                    query.Where(Q.Field(p => p.REG_DATE).Le((DateTime?)this.Params["rdate_to"].Value));
                }
                else
                {
                    query.Where(Q.Field(p => p.BIRTHDATE).Le((DateTime?)this.Params["rdate_to"].Value));
                }
            }
            
            if (this.Params["Age"].HasValue() == true)
            {
                // The age filter is built by the query library's Age built-in from the selected
                // AgeType and the date in ageValue.
                query.Where(Q.BuiltIns.Specified("Age", 
                    new Q.BuiltIns.SpecifiedAge(
                        Age: ((AgeType)this.Params["Age"].Value), 
                        Value: (DateTime?)this.Params["ageValue"].Value)));
            }


            // Name order fixes the order of the seed list; the returned rows are sorted again by
            // Fio at the end.
            query.Order<PERSON>(p => p.LAST_NAME).Order<PERSON>(p => p.FIRST_NAME).Order<PERSON>(p => p.SECOND_NAME);


            var baseData = DB.Execute(query);

            // Documents for all selected people are loaded in one query here rather than once per
            // person; the loop below only filters this in-memory set.
            var persIds = baseData.Cast<PERSON>().Select(p => p.ID);
            var docs = DB.Execute(new Select().From<PERSON_DOCUMENTS>().Where(
                Q.Field(p => p.PERSON_ID).IsIn(persIds)));

            List<DataShell> seed = new List<DataShell>();
            foreach (PERSON p in baseData)
            {
                // Per person, the extended address rows for both the living address and the
                // birthplace address are read, keeping only the id and territory code.
                var q1 = new Select().From<ADDRESS_EX>().Where(Q.Field(p1 => p1.ADDRESS_ID).IsIn(p.ADDRESS_ID, p.BIRTHPLACE_ADR));
                q1.Properties("ADDRESS_ID", "TERR_CODE");
                q1.Distinct();
           
                var adrExs = DB.Execute(q1);

                // Joins the territory text and the address text with a space. When neither is
                // found, for example no ADDRESS_EX row and a null address id, the result is the
                // single space " ", which the later fallback treats as blank.
                Func<Guid?, string> getTerr = (adr) =>
                {
                    var current = adrExs.Cast<ADDRESS_EX>().FirstOrDefault(p1 => p1.ADDRESS_ID == adr);
                    return (current != null ? DB.ExternalAddress.GetAdrTextView(current.TERR_CODE) : "") + " " + (adr != null ? DB.Address.GetAdrTextView(adr) : "");
                };

                DataShell Doc = new DataShell();

                // OldFio stays empty when there is no old name or it equals the current full name;
                // otherwise it carries the labelled old name for the CameFrom text.
                Doc.OldFio = ((p.OLD_NAME == null || p.OLD_NAME == "") ? 
                    "" :
                    (
                        p.OLD_NAME == p.FULLNAME ? "" : ("Имя до регистрации: " + p.OLD_NAME)
                     )
                );

                
                Doc.Person = p;

                Doc.LivingPlace = getTerr(p.ADDRESS_ID);

                // The document with the latest DISTRIB_DATE is chosen; in a descending LINQ order
                // null dates sort last, so an undated document is picked only if no dated one
                // exists.
                var tdoc = docs.Cast<PERSON_DOCUMENTS>().Where(p2 => p2.PERSON_ID == p.ID).OrderByDescending(p3 => p3.DISTRIB_DATE).FirstOrDefault();
                Doc.Doc = tdoc;
                Doc.DocDate = tdoc != null ? tdoc.DISTRIB_DATE : null;

                // Finds history entries for this person whose old value ends with the
                // living-address marker text; only HISTORY_DATE is requested, and the first row of
                // the descending result is taken as the last address change.
                var histatr = new Select().From<ATTRIBUTE_HISTORY>().Where(Q.Field(p2=>p2.RECORD_ID)==p.ID)
                    .Where(Q.Field(p2 => p2.TABLE_NAME) == "PERSON")
                    .Where(Q.Field(p2 => p2.OLD_VALUEString).IsLike("%адрес проживания"));
                histatr.Properties("HISTORY_DATE");
                histatr.Order(ORDER_BY.DESC);

                var lastHistdate = DB.Execute(histatr).Cast<ATTRIBUTE_HISTORY>().FirstOrDefault();

                // With a document, CameFrom is the change reason title (if any), then the document
                // description by the first available source: type title, own TITLE, or series and
                // number alone. Without a document it is empty, and the old name is appended after
                // "; " in both cases.
                Doc.CameFrom = (tdoc != null ? 
                    (tdoc.CHANGE_REASON_ID != null ? (tdoc.BOOK_DOCUMENT_CHANGE.TITLE + ", ") : "") +
                    (
                        // Тип документа
                        tdoc.DOC_TYPE != null && tdoc.DOC_TYPE != 0 ?
                             // если есть
                        tdoc.BOOK_DOCUMENT.TITLE + ",  серия " + tdoc.SERIA + ", № " + tdoc.NUMBER
                        :
                        tdoc.TITLE != null && tdoc.TITLE != "" ?
                        tdoc.TITLE + " серия " + tdoc.SERIA + ", № " + tdoc.NUMBER
                        :              
                            // если нет
                             " серия " + tdoc.SERIA + ", № " + tdoc.NUMBER) : "") + 
                             (Doc.OldFio != "" ? "; " + Doc.OldFio : "");

                // The last address-change date wins; otherwise the first set of FarmHistoryDate,
                // REG_DATE and CREATE_DATE is used. At least one of these must be set, or Value
                // throws InvalidOperationException.
                Doc.RegDateFrom = 
                    (
                        (lastHistdate != null && lastHistdate.HISTORY_DATE != null) ? 
                        ((DateTime)lastHistdate.HISTORY_DATE).ToString("dd.MM.yyyy") 
                        : (Doc.Person.FarmHistoryDate ?? p.REG_DATE ?? p.CREATE_DATE).Value.ToString("dd.MM.yyyy"));
                // The end date is the first set of CLOSE_DATE, FarmHistoryEnd and DEL_DATE,
                // formatted dd.MM.yyyy, or an empty string when none is set.
                Doc.RegDateTo = (Doc.Person.CLOSE_DATE ?? Doc.Person.FarmHistoryEnd ?? Doc.Person.DEL_DATE).HasValue ? (Doc.Person.CLOSE_DATE ?? Doc.Person.FarmHistoryEnd ?? Doc.Person.DEL_DATE).Value.ToString("dd.MM.yyyy") : "";

                seed.Add(Doc);
            
            }

            // Attaches each person's full document list and keeps the registration dates as
            // nullable DateTime values taken from the person fields only. If the living place is
            // blank or whitespace (such as " "), the farm address text is used when FARM_ID is
            // set.
            var history = seed
                .Select(s => new
                {
                    Person = s.Person,
                    HistLiving = s.LivingPlace,
                    RegDateFrom = s.Person.FarmHistoryDate ?? s.Person.REG_DATE ?? s.Person.CREATE_DATE,
                    RegDateTo = s.Person.CLOSE_DATE ?? s.Person.FarmHistoryEnd ?? s.Person.DEL_DATE,
                    CameFrom = s.CameFrom,
                    Docs = docs.Cast<PERSON_DOCUMENTS>().Where(d => d.PERSON_ID == s.Person.ID).ToList()
                })
                .Select(x => new
                {
                    Person = x.Person,
                    LivingPlace = !string.IsNullOrWhiteSpace(x.HistLiving) ? x.HistLiving : x.Person.FARM_ID.HasValue ? x.Person.Farm.ADDRESS.AddressTextView.Text : null,
                    Docs = x.Docs,
                    CameFrom = x.CameFrom,
                    RegDateFrom = x.RegDateFrom,
                    RegDateTo = x.RegDateTo
                })
                .ToList();

            // Keeps only the history groups that have at least one document; this list decides
            // which people take the document branch below.
            var seed_query_fio_locations = history
                                                            .GroupBy(p=> new { p.Person, p.LivingPlace, p.CameFrom, p.RegDateFrom, p.RegDateTo})
                                                            .Select(p => new {
                                                                Person = p.Key.Person, 
                                                                LivingPlace = p.Key.LivingPlace, 
                                                                Docs = p.FirstOrDefault() != null ? p.FirstOrDefault().Docs : null,
                                                                CameFrom = p.Key.CameFrom,
                                                                RegDateFrom = p.Key.RegDateFrom,
                                                                RegDateTo = p.Key.RegDateTo                                                                
                                                                })
                                                            .Where(y => y.Docs.Count > 0)
                                                            .ToList();

            // Shells whose person has documents are grouped by person, place, origin and dates.
            // Within a group the shell with the latest DocDate is kept and mapped to a row with
            // the document fields. These rows use the string dates from the shell, including the
            // address-history date.
            IEnumerable<Data> seed_query = seed
                .Where(p => seed_query_fio_locations.Any(l => l.Person == p.Person))
                .GroupBy(x => new { x.Person, x.LivingPlace, x.CameFrom, x.RegDateFrom, x.RegDateTo })
                .Select(g => g.OrderByDescending(z => z.DocDate).First())
                .Select(i => new Data
                {
                    Fio = i.Person.FULLNAME,
                    BirthDate = i.Person.BIRTHDATE.HasValue ? i.Person.BIRTHDATE.Value.ToShortDateString() : null,
                    BirthPlace = i.Person.BIRTHPLACE_ID,
                    Sex = i.Person.SEX == 0 ? "ж." : "м.",
                    Citizenship = i.Person.CITEZENSHIP_ID == 1 ? "РФ" : null,
                    LivingPlace = i.LivingPlace,
                    DocType = i.Doc != null ? i.Doc.DOC_TYPE != null && i.Doc.DOC_TYPE != 0 ? i.Doc.BOOK_DOCUMENT.TITLE : null : null,
                    DocNum = i.Doc != null ? i.Doc.SERIA + " " + i.Doc.NUMBER : null,
                    DocDistr = i.Doc != null ? i.Doc.DISTRIB_WHO : null,
                    DocDate = i.Doc != null ? (i.Doc.DISTRIB_DATE.HasValue ? i.Doc.DISTRIB_DATE.Value.ToShortDateString() : null) : null,
                    DocDepCode = i.Doc != null ? i.Doc.DEP_CODE : null,
                    CameFrom = i.CameFrom,
                    RegDateFrom = i.RegDateFrom,
                    RegDateTo = i.RegDateTo
                });

            // People without any document get rows with empty document fields. Their dates come
            // from the nullable person-field values and use the current culture's short date
            // format, not the address-history date.
            var seed_query_fio_nodocs = history
                .Where(x => x.Docs.Count == 0)
                .Select(i => new Data
                {
                    Fio = i.Person.FULLNAME,
                    BirthDate = i.Person.BIRTHDATE.HasValue ? i.Person.BIRTHDATE.Value.ToShortDateString() : null,
                    BirthPlace = i.Person.BIRTHPLACE_ID,
                    Sex = i.Person.SEX == 0 ? "ж." : "м.",
                    Citizenship = i.Person.CITEZENSHIP_ID == 1 ? "РФ" : null,
                    LivingPlace = i.LivingPlace,
                    DocType = null,
                    DocNum = null,
                    DocDistr = null,
                    DocDate = null,
                    DocDepCode = null,
                    CameFrom = i.CameFrom,
                    RegDateFrom = i.RegDateFrom.HasValue ? i.RegDateFrom.Value.ToShortDateString() : null,
                    RegDateTo = i.RegDateTo.HasValue ? i.RegDateTo.Value.ToShortDateString() : null
                });

            // People without documents are included when selEvacDocs does not convert to an
            // integer (for example when it is unset) or when its selected Lookup has Id 0; any
            // other selection returns only people with documents.
            if (!this.Params["selEvacDocs"].Value.ToInt32().HasValue ||
                (this.Params["selEvacDocs"].HasValue() == true && ((Lookup)this.Params["selEvacDocs"].Value).Id == 0))
            {
                seed_query = seed_query.Union(seed_query_fio_nodocs);
            }

            // The final sort by full name covers both the document and no-document rows after the
            // union.
            return seed_query.OrderBy(p=> p.Fio);
        }
    }
}
