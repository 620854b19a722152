/*
 * Builds the rows of a voter-register report and binds them to a Stimulsoft report template. Show
 * reads the filter choices from the main form and chains them onto one LINQ to SQL query over
 * PERSON records, so every applied condition narrows the same set. The stages run in a fixed
 * order: base filter, the included selection, the optional excluded selection and an optional
 * address filter. Then one of five branches, chosen by three checkboxes, projects the rows into
 * DataShell objects, duplicates are merged, and flat Data rows are formatted. The last step
 * registers report variables and the REPORT data source. Data and DataShell are the row types used
 * along this path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using Stimulsoft.Report;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Data;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    [IXDARIA.Core.Reports.Report("ПВС.Отчеты.Сведения для регистра избирателей", "Сведения для регистра избирателей")]
    public partial class Сведения_для_регистра_избирателей : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// Runs the whole pipeline and always returns true once the report is prepared. Any
        /// exception raised along the way propagates to the caller: a failed cast, a missing
        /// district or an unparsable ID list.
        /// </summary>
        public new bool Show()
        {
            // The cast throws InvalidCastException if MainForm is not this form type. Every filter
            // option below is read from this one form instance.
            frmСведения_для_регистра_избирателных_списков ed = ((frmСведения_для_регистра_избирателных_списков)this.MainForm);
            // The same context serves every query in this method. Entities loaded in the pass at
            // the foreach loop further down are therefore the instances seen later.
            SysaVioDataContext ctx = GetContext();
            // The base query is ordered by RegDateFrom and then District_id. The Where calls below
            // add conditions to this same query object.
            IQueryable<PERSON> q = from per in ctx.PERSONs
                    orderby per.RegDateFrom, per.District_id
                    select per;

            // включенные
            q = q.Where(per => per.RegDateTo == null && per.District_id == null);

            // Any Selection value other than the two listed strings leaves q with only the base
            // filter.
            switch (ed.Selection)
            {
                // The included-persons filters applied when the user combined choices from the
                // district tree.
                case "CombUserChoice":
                    {


                        // -------------                      НЕ избранными округами ------------------------
                        foreach (UgsTreeNode1 item in ed.UgsNodes.Unwrap().Where(i => i.Bookmarked == 1).ToList())
                        {
                            // First throws InvalidOperationException if no DISTRICT row has this
                            // ID. Each bookmarked node costs one separate database query here.
                            if (ctx.DISTRICTs.Where(s => s.id == item.ID).First().NOVISITS == 1)
                            {
                                // Each bookmarked district with NOVISITS == 1 adds another Where,
                                // so all such districts are excluded together. Persons with a null
                                // District_id are kept. Because a C# foreach variable is fresh on
                                // each iteration, every lambda keeps its own item.ID.
                                q = q.Where(a => a.District_id != item.ID || a.District_id == null);
                            }
                        }

                        // ---------------------- включенные в списки --------------
                        if (!ed.cbPerson.Checked) q = q.Where(p => ((p.JobType == null ||
                                                                p.JobType == "Постоянное место работы, должность" ||
                                                                p.JobType == "На пенсии, является обеспеченным лицом" ||
                                                                p.JobType == "Временная работа, подработка" ||
                                                                p.JobType == "Учусь в образовательном учреждении"))
                                                                );

                        // исключить из выводе лиц досрочного голосования
                        if (!ed.cbPrevVoting.Checked)
                        {
                            // The join yields one row per person and document pair where TO_ELECT
                            // is null or 0. Grouping by the person and taking the first row
                            // collapses these back to one row per person. A person with no such
                            // document drops out entirely.
                            q = (from per in q
                                 from doc in ctx.PERSON_DOCUMENTSs
                                 where per.id == doc.PERSON_ID
                                 && (doc.TO_ELECT == null || doc.TO_ELECT == 0)
                                 group per by (per) into gper
                                 select gper.FirstOrDefault());

                        }

                        // если выводить только на совместное проживание 
                        if (ed.rbSemeinoVmeste.Checked)
                        {
                            // The condition keeps persons whose SNILS is set. The group by the
                            // person itself, taking the first element, yields each person once.
                            q = from per in q

                                where per.SNILS != null

                                group per by (per) into gper
                                select gper.FirstOrDefault();
                        }

                        // если выводить только с регистрацией
                        if (ed.rbRegistred.Checked)
                        {
                            // An inner join to LIVING_PLACEs. A person without any living-place
                            // row other than SIGN_LIVING 4 is removed. A person with several
                            // qualifying rows is returned once per matching row, because there is
                            // no grouping here.
                            q = from per in q
                                join livingPlace in ctx.LIVING_PLACEs on per.id equals livingPlace.PERSON_ID
                                where
                                    livingPlace.SIGN_LIVING != 4

                                select per;
                        }

                        // The break ends only the switch. The excluded-persons section below still
                        // applies to the same q.
                        break;
                    }

                // The included-persons filters applied when districts were picked explicitly,
                // either from the Spec1 control or from a comma-separated ID string.
                case "UserChoice":
                    {
                        // If IDGroups is empty, the IDs come from Spec1.GetSelectedIDs(); the
                        // as-cast gives null if that result is not an int[]. Otherwise the string
                        // is split on commas and each piece is parsed, so "3,7" yields {3, 7`},
                        // and a blank or non-numeric piece makes int.Parse throw FormatException.
                        int[] IDs = ed.IDGroups == "" ? ed.Spec1.GetSelectedIDs() as int[] : rtl.Split(ed.IDGroups.ToString(), ',').Select(int.Parse).ToArray();

                        // Contains on the local array is sent to the database as a membership test
                        // against the listed IDs.
                        q = q.Where(p => IDs.Contains((int)p.District_id));

                        // ---------------------- включенные в списки --------------
                        if (!ed.cbPerson.Checked) q = q.Where(p => ((p.JobType == null ||
                                                                p.JobType == "Постоянное место работы, должность" ||
                                                                p.JobType == "На пенсии, является обеспеченным лицом" ||
                                                                p.JobType == "Временная работа, подработка" ||
                                                                p.JobType == "Учусь в образовательном учреждении"))
                                                                );


                        // исключить из выводе лиц досрочного голосования
                        if (!ed.cbPrevVoting.Checked)
                        {
                            // Works as in the combined branch: only persons with at least one
                            // document whose TO_ELECT is null or 0 survive, and each appears once.
                            q = (from per in q
                                 from doc in ctx.PERSON_DOCUMENTSs
                                 where per.id == doc.PERSON_ID
                                 && (doc.TO_ELECT == null || doc.TO_ELECT == 0)
                                 group per by (per) into gper
                                 select gper.FirstOrDefault());

                        }

                        // если выводить только на совместное проживание
                        if (ed.rbSemeinoVmeste.Checked)
                        {
                            // Keeps persons with a SNILS, each one once, as in the combined
                            // branch.
                            q = from per in q
                                where per.SNILS != null
                                group per by (per) into gper
                                select gper.FirstOrDefault();
                        };

                        // если выводить только с регистрацией
                        if (ed.rbRegistred.Checked)
                        {
                            // An inner join on LIVING_PLACEs, excluding SIGN_LIVING 4. A person is
                            // repeated once for each matching living place.
                            q = from per in q
                                join livingPlace in ctx.LIVING_PLACEs on per.id equals livingPlace.PERSON_ID
                                where
                                    livingPlace.SIGN_LIVING != 4
                                select per;

                        };

                        break;
                    }
            }


            // -------------- исключенные --------
            if (ed.cbPersonEx.Checked)
            {
                // These conditions chain onto the q already narrowed above, so they tighten the
                // included selection rather than adding a separate set. SelectionEx values other
                // than the two listed strings add nothing here.
                switch (ed.SelectionEx)
                {
                    // Applies the same district exclusion as above, but for the nodes bookmarked
                    // in the UgsNodesEx tree.
                    case "CombUserChoice":
                        {


                            // -------------                      НЕ избранными округами ------------------------
                            foreach (UgsTreeNode1 item in ed.UgsNodesEx.Unwrap().Where(i => i.Bookmarked == 1).ToList())
                            {
                                // One lookup per bookmarked node. First throws if the district ID
                                // does not exist.
                                if (ctx.DISTRICTs.Where(s => s.id == item.ID).First().NOVISITS == 1)
                                {
                                    // Persons in each NOVISITS district are removed, and persons
                                    // with a null district are kept.
                                    q = q.Where(a => a.District_id != item.ID || a.District_id == null);
                                }

                            }

                            // ---------------------- исключенные из списки --------------
                            q = q.Where(p => p.RegDateFrom != null &&
                                                      p.District_id == null &&
                                                      p.RegDateTo == null &&
                                                         ((p.JobType == null ||
                                                           p.JobType == "Постоянное место работы, должность" ||
                                                           p.JobType == "На пенсии, является обеспеченным лицом" ||
                                                           p.JobType == "Временная работа, подработка" ||
                                                           p.JobType == "Учусь в образовательном учреждении")));



                            // исключить из выводе лиц досрочного голосования
                            if (!ed.cbPrevVotingEx.Checked)
                            {
                                // Keeps only persons with a document whose TO_ELECT is null or 0,
                                // one row per person. This is controlled by the Ex checkbox.
                                q = (from per in q
                                     from doc in ctx.PERSON_DOCUMENTSs
                                     where per.id == doc.PERSON_ID
                                     && (doc.TO_ELECT == null || doc.TO_ELECT == 0)
                                     group per by (per) into gper
                                     select gper.FirstOrDefault());

                            }

                            // если выводить только на совместное проживание 
                            if (ed.rbSemeinoVmestePPLEx.Checked)
                            {
                                // Requires both SNILS and RegDateFrom to be set. There is no
                                // grouping here, unlike the included section.
                                q = from per in q
                                    where per.SNILS != null &&
                                          per.RegDateFrom != null
                                    select per;
                            }


                            // The break ends the SelectionEx switch for the combined-choice case.
                            break;
                        }
                    // Explicit district selection for the excluded section, taken from Spec1Ex or
                    // from IDGroupsEx.
                    case "UserChoice":
                        {
                            // Parsed as on the included side. An empty IDGroupsEx uses the
                            // control's selected IDs; otherwise the comma list is parsed, and a
                            // bad piece throws.
                            int[] IDs = ed.IDGroupsEx == "" ? ed.Spec1Ex.GetSelectedIDs() as int[] : rtl.Split(ed.IDGroupsEx.ToString(), ',').Select(int.Parse).ToArray();

                            // The district membership, the registration-date conditions and the
                            // job-type list are all combined in one Where.
                            q = q.Where(p => IDs.Contains((int)p.District_id) &&
                                                      p.RegDateFrom != null &&
                                                      p.RegDateTo == null &&
                                                     ((p.JobType == null ||
                                                       p.JobType == "Постоянное место работы, должность" ||
                                                       p.JobType == "На пенсии, является обеспеченным лицом" ||
                                                       p.JobType == "Временная работа, подработка" ||
                                                       p.JobType == "Учусь в образовательном учреждении")));


                            // исключить из выводе лиц досрочного голосования
                            if (!ed.cbPrevVotingEx.Checked)
                            {
                                // Document-based filtering, as above: only persons with a document
                                // whose TO_ELECT is null or 0 are kept, each once.
                                q = (from per in q
                                     from doc in ctx.PERSON_DOCUMENTSs
                                     where per.id == doc.PERSON_ID
                                     && (doc.TO_ELECT == null || doc.TO_ELECT == 0)
                                     group per by (per) into gper
                                     select gper.FirstOrDefault());

                            }

                            // если выводить только на совместное проживание
                            if (ed.rbSemeinoVmestePPLEx.Checked)
                            {
                                // Keeps rows where SNILS and RegDateFrom are both set.
                                q = from per in q
                                    where per.SNILS != null &&
                                          per.RegDateFrom != null
                                    select per;

                            }

                            // The break ends the SelectionEx switch for the explicit-choice case.
                            break;
                        }

                }
            }


            // Runs q against the database once and touches each listed association of every
            // returned person, reading it and assigning it back. The rows from this pass are not
            // kept. q is executed again by the projections below, where the same context hands
            // back the tracked PERSON instances.
            foreach (PERSON per in q)
            {
                per.Citizenship = per.Citizenship;
                per.Country = per.Country;
                per.District = per.District;
                per.District1 = per.District1;
                per.District2 = per.District2;
                per.Education = per.Education;
                per.Education1 = per.Education1;
                per.Education_Place = per.Education_Place;
                per.Farm = per.Farm;
                per.INVALIDITY = per.INVALIDITY;
                per.LIVING_PLACEs = per.LIVING_PLACEs;
                per.PERSON_DOCUMENTSs = per.PERSON_DOCUMENTSs;
                per.PPL_CATEGORY = per.PPL_CATEGORY;
                per.Street = per.Street;

            }



            // The `is STREET` test is false for a null Street, so persons without one are dropped.
            // Of the rest, only those whose STREET.Podvor is neither "3" nor "4" remain.
            if (ed.groupPersonLive.Checked) q = q.Where(per => per.Street is STREET).Where(per => (per.STREET.Podvor != "3" && per.STREET.Podvor != "4"));

            // Filled by exactly one branch of the chain below and then rebuilt by the merge step.
            List<DataShell> ds1;

            // cbOldFio, grupAddresses and cbDocs select the branch. This first branch runs when
            // all three are unchecked. The final else catches every combination not matched by the
            // explicit tests, for example cbDocs alone or grupAddresses without cbOldFio.
            if (((!ed.cbOldFio.Checked) && !ed.grupAddresses.Checked) && !ed.cbDocs.Checked)
            {
                // ------------без документов----------
                if (ed.rdNoDocs.Checked)
                {
                    // Keeps only persons with an empty PERSON_DOCUMENTSs collection.
                    q = from pp in q
                        where pp.PERSON_DOCUMENTSs.Count == 0
                        select pp;
                }
                // ----------------с документами ----------
                if (ed.rdHasDocs.Checked)
                {

                    // lpx is the living place with the highest SIGN_LIVING, ignoring SIGN_LIVING
                    // 3. House and corp come from Farm when FARM_ID is set, otherwise from
                    // STREET.House. The street name always comes from STREET. Example: street
                    // "Mira", house "5", corp null, flat "10" gives "ул. Mira, д. 5кв. 10".
                    var withDocs = from pp in q
                        let lpx = pp.LIVING_PLACEs.Where(length => length.SIGN_LIVING != 3).OrderByDescending(lp => lp.SIGN_LIVING).FirstOrDefault()
                        let house = pp.FARM_ID != null ? pp.Farm.House : pp.STREET != null ? pp.STREET.House.NUM : ""
                        let corp = pp.FARM_ID != null ? pp.Farm.Corp : pp.STREET != null ? pp.STREET.House.CORP : ""
                        let flat = pp.FARM_ID != null ? pp.FLAT : pp.STREET != null ? pp.FLAT : ""
                        where pp.PERSON_DOCUMENTSs.Count > 0
                        select new
                        {
                            // CameFrom and both registration dates come from lpx. They stay null
                            // when the person has no qualifying living place.
                            Person = pp,
                            LivingPlace =
                      "ул. " + pp.STREET.NAME + ", д. " + house
                      + (corp == null ? "" : ("(корп." + corp + ")"))
                      + (flat == null ? "" : ("кв. " + flat)),
                            CameFrom = lpx != null && lpx.State != null ? lpx.State.NAME : null,
                            RegDateFrom = lpx != null ? lpx.DATE_BEG : null,
                            RegDateTo = lpx != null ? lpx.DATE_END : null

                        };
                    // The query is materialised first; the dates are then turned into strings in
                    // memory by ToShortDateString, which uses the current thread culture. A null
                    // date stays null.
                    ds1 = (from i in withDocs.ToList()
                           select new DataShell()
                           {
                               Person = i.Person,
                               LivingPlace = i.LivingPlace,
                               CameFrom = i.CameFrom,
                               RegDateFrom = (i.RegDateFrom == null ? null : ((DateTime)i.RegDateFrom).ToShortDateString()),
                               RegDateTo = (i.RegDateTo == null ? null : ((DateTime)i.RegDateTo).ToShortDateString())
                           }
                   ).ToList();
                }
                else
                {
                    // Projection used when rdHasDocs is unchecked. Here the registration dates
                    // come from the person record itself.
                    var ds = (from i in q
                              select new DataShell()
                              {
                                  // LivingPlace prefers a street address, then the farm's address
                                  // text, then STATE.TITLE, using the top living place by
                                  // SIGN_LIVING (excluding 3). CameFrom is the state name of the
                                  // selection address with the highest STATE_ID.
                                  Person = i,
                                  LivingPlace = i.LIVING_PLACEs.Where(length => length.SIGN_LIVING != 3).OrderByDescending(lp => lp.SIGN_LIVING).Select(lp => lp.Street != null ? "ул. " + lp.Street.NAME + ", д. " + lp.Street.House.NUM + (lp.Street.House.CORP == null ? "" : ("(корп." + lp.Street.House.CORP + ")")) + (lp.Flat == null ? "" : (", кв. " + lp.Flat)) : (lp.Farm != null ? lp.Farm.ADDRESS.AddressTextView.Text : lp.STATE.TITLE)).FirstOrDefault(),
                                  CameFrom = i.SELECTION_ADDRESS.OrderByDescending(sadr => sadr.STATE_ID).Select(lp => lp.STATE.NAME).FirstOrDefault(),
                                  RegDateFrom = (i.RegDateFrom == null ? null : ((DateTime)i.RegDateFrom).ToShortDateString()),
                                  RegDateTo = (i.RegDateTo == null ? null : ((DateTime)i.RegDateTo).ToShortDateString()),
                              }).Distinct().ToList();

                    // Pairs each row with the person's identity documents, those where
                    // BOOK_DOCUMENT.IS_IDENT is 1 or 2. A row gets a group only if it has at least
                    // one such document, so persons without one are left out of ds1. DataShell
                    // does not override equality, so each ds row forms its own group.
                    ds1 = (from i in ds
                           from doc in ctx.PERSON_DOCUMENTSs
                           where doc.PERSON_ID == i.Person.id
                              && (doc.BOOK_DOCUMENT.IS_IDENT == 1 || doc.BOOK_DOCUMENT.IS_IDENT == 2)
                           group doc by (i) into gper
                           select new DataShell()
                           {
                               // Doc is the identity document with the latest DISTRIB_DATE. In
                               // LINQ to Objects a null date sorts lowest, so undated documents
                               // are chosen only when no dated one exists.
                               Person = gper.Key.Person,
                               CameFrom = gper.Key.CameFrom,
                               LivingPlace = gper.Key.LivingPlace,
                               RegDateFrom = gper.Key.RegDateFrom,
                               RegDateTo = gper.Key.RegDateTo,
                               Doc = gper.Where(doc => doc.PERSON_ID == gper.Key.Person.id &&
                                                       (doc.BOOK_DOCUMENT.IS_IDENT == 1 ||
                                                       doc.BOOK_DOCUMENT.IS_IDENT == 2))
                                                        .OrderByDescending(sc => sc.DISTRIB_DATE)
                                                        .FirstOrDefault()

                           }).Distinct().ToList();
                }
            }
            else if (ed.cbOldFio.Checked && !ed.grupAddresses.Checked && !ed.cbDocs.Checked)
            {
                // Old-name branch. oldfio is OLD_SURNAME from the FIO change with the highest ID,
                // or "" if there is none. The address is built from Farm or STREET as in the
                // rdHasDocs projection.
                var withOldFio = (
                   from pp in q
                   let house = pp.FARM_ID != null ? pp.Farm.House : pp.STREET != null ? pp.STREET.House.NUM : ""
                   let corp = pp.FARM_ID != null ? pp.Farm.Corp : pp.STREET != null ? pp.STREET.House.CORP : ""
                   let flat = pp.FARM_ID != null ? pp.FLAT : pp.STREET != null ? pp.FLAT : ""
                   let fio_chngs = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).FirstOrDefault()
                   let oldfio = fio_chngs != null ? fio_chngs.OLD_SURNAME : ""
                   select new
                   {
                       // Here RegDateFrom and RegDateTo are DATE_BEG and DATE_END of that same
                       // latest FIO change, not registration dates. The OldFio lookup in the Data
                       // step depends on this.
                       Person = pp,
                       LivingPlace =
                       "ул. " + pp.STREET.NAME + ", д. " + house
                      + (corp == null ? "" : ("(корп." + corp + ")"))
                      + (flat == null ? "" : ("кв. " + flat)),

                       OldFio = oldfio,
                       RegDateFrom = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).Select(sadr => (DateTime?)sadr.DATE_BEG).FirstOrDefault(),
                       RegDateTo = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).Select(sadr => (DateTime?)sadr.DATE_END).FirstOrDefault(),

                   }
                       );

                // Keeps only persons with an identity document (IS_IDENT 1 or 2). The anonymous
                // type compares by value, so identical rows fall into one group.
                ds1 = (from i in withOldFio.ToList()
                       from doc in ctx.PERSON_DOCUMENTSs
                       where doc.PERSON_ID == i.Person.id
                          && (doc.BOOK_DOCUMENT.IS_IDENT == 1 || doc.BOOK_DOCUMENT.IS_IDENT == 2)
                       group doc by (i) into gper
                       select new DataShell()
                       {
                           // Doc is the latest identity document by DISTRIB_DATE. CameFrom is not
                           // set in this branch.
                           Person = gper.Key.Person,
                           OldFio = gper.Key.OldFio,
                           LivingPlace = gper.Key.LivingPlace,
                           Doc = gper.Where(doc => doc.PERSON_ID == gper.Key.Person.id && (doc.BOOK_DOCUMENT.IS_IDENT == 1 || doc.BOOK_DOCUMENT.IS_IDENT == 2)).OrderByDescending(sc => sc.DISTRIB_DATE).FirstOrDefault(),
                           RegDateFrom = (gper.Key.RegDateFrom == null ? null : ((DateTime)gper.Key.RegDateFrom).ToShortDateString()),
                           RegDateTo = (gper.Key.RegDateTo == null ? null : ((DateTime)gper.Key.RegDateTo).ToShortDateString())
                       }).Distinct().ToList();
            }
            else if (ed.cbOldFio.Checked && ed.grupAddresses.Checked && !ed.cbDocs.Checked)
            {


                // l is the selection address with ADDRESS_TYPE "1", excluding PRIZNAK 3, with the
                // highest STATE_ID and, among equal IDs, the latest DATE_BEG.
                var withAddresses = (
                   from pp in q
                   let l = pp.SELECTION_ADDRESS.Where(length => length.PRIZNAK != 3).Where(s => s.ADDRESS_TYPE == "1").OrderByDescending(sadr => sadr.STATE_ID).ThenByDescending(sadr => sadr.DATE_BEG).FirstOrDefault()
                   let fio_chngs = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).FirstOrDefault()
                   let oldfio = fio_chngs != null ? fio_chngs.OLD_SURNAME : ""
                   select new
                   {
                       // LivingPlace is the formatted address text of l, and CameFrom is its state
                       // name. The dates again come from the latest FIO change.
                       Person = pp,
                       LivingPlace = l.ADDRESS != null ? l.ADDRESS.AddressTextView.Text : null,

                       OldFio = oldfio,
                       RegDateFrom = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).Select(sadr => (DateTime?)sadr.DATE_BEG).FirstOrDefault(),
                       RegDateTo = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).Select(sadr => (DateTime?)sadr.DATE_END).FirstOrDefault(),

                       CameFrom = l != null && l.STATE != null ? l.STATE.NAME : null

                   }
                       );

                // Pairs rows with identity documents, as in the old-name branch. Persons without
                // an IS_IDENT 1 or 2 document drop out.
                ds1 = (from i in withAddresses.ToList()
                       from doc in ctx.PERSON_DOCUMENTSs
                       where doc.PERSON_ID == i.Person.id
                          && (doc.BOOK_DOCUMENT.IS_IDENT == 1 || doc.BOOK_DOCUMENT.IS_IDENT == 2)
                       group doc by (i) into gper
                       select new DataShell()
                       {
                           // Doc is the latest identity document by DISTRIB_DATE. CameFrom is
                           // carried from the selection address.
                           Person = gper.Key.Person,
                           OldFio = gper.Key.OldFio,
                           LivingPlace = gper.Key.LivingPlace,
                           Doc = gper.Where(doc => doc.PERSON_ID == gper.Key.Person.id && (doc.BOOK_DOCUMENT.IS_IDENT == 1 || doc.BOOK_DOCUMENT.IS_IDENT == 2)).OrderByDescending(sc => sc.DISTRIB_DATE).FirstOrDefault(),
                           RegDateFrom = (gper.Key.RegDateFrom == null ? null : ((DateTime)gper.Key.RegDateFrom).ToShortDateString()),
                           RegDateTo = (gper.Key.RegDateTo == null ? null : ((DateTime)gper.Key.RegDateTo).ToShortDateString()),
                           CameFrom = gper.Key.CameFrom

                       }).Distinct().ToList();
            }
            else if (ed.cbOldFio.Checked && !ed.grupAddresses.Checked && ed.cbDocs.Checked)
            {
                // doc is the identity document with the highest ID. The dates and CameFrom come
                // from the top living place, l.
                var withCurrentDoc = (
                   from pp in q
                   let l = pp.LIVING_PLACEs.Where(length => length.SIGN_LIVING != 3).OrderByDescending(lp => lp.SIGN_LIVING).FirstOrDefault()
                   let house = pp.FARM_ID != null ? pp.Farm.House : pp.STREET != null ? pp.STREET.House.NUM : ""
                   let corp = pp.FARM_ID != null ? pp.Farm.Corp : pp.STREET != null ? pp.STREET.House.CORP : ""
                   let flat = pp.FARM_ID != null ? pp.FLAT : pp.STREET != null ? pp.FLAT : ""
                   let doc = pp.PERSON_DOCUMENTSs.Where(docs => docs.BOOK_DOCUMENT.IS_IDENT == 1 || docs.BOOK_DOCUMENT.IS_IDENT == 2).OrderByDescending(docs => docs.ID).FirstOrDefault()
                   let firo = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).FirstOrDefault()
                   let oldfio = firo != null ? firo.OLD_SURNAME : ""
                   select new
                   {
                       // The address string is built the same way as in the other street branches.
                       // A null corp or null flat omits that part.
                       Person = pp,
                       LivingPlace =
                      "ул. " + pp.STREET.NAME + ", д. " + house
                      + (corp == null ? "" : ("(корп." + corp + ")"))
                      + (flat == null ? "" : ("кв. " + flat)),
                       OldFio = oldfio,
                       CurrentDoc = doc,
                       CameFrom = l != null && l.State != null ? l.State.NAME : null,
                       RegDateFrom = l != null ? l.DATE_BEG : null,
                       RegDateTo = l != null ? l.DATE_END : null

                   }
                       );
                // Doc is left unset here. The merge step below therefore fills Doc from
                // CurrentDoc.
                ds1 = (from i in withCurrentDoc.ToList()
                       select new DataShell()
                       {
                           // There is no document join in this branch, so persons without an
                           // identity document stay, with a null CurrentDoc.
                           Person = i.Person,
                           OldFio = i.OldFio,
                           LivingPlace = i.LivingPlace,
                           CurrentDoc = i.CurrentDoc,
                           RegDateFrom = (i.RegDateFrom == null ? null : ((DateTime)i.RegDateFrom).ToShortDateString()),
                           RegDateTo = (i.RegDateTo == null ? null : ((DateTime)i.RegDateTo).ToShortDateString())
                       }
                ).ToList();
            }
            else
            {
                // adr is a selection address of type "1" or "2", excluding PRIZNAK 3. doc is the
                // identity document with the highest ID. The dates come from the latest FIO
                // change.
                var withDocAddress = (
                   from pp in q
                   let adr = pp.SELECTION_ADDRESS.Where(length => length.PRIZNAK != 3).Where(s => s.ADDRESS_TYPE == "1" || s.ADDRESS_TYPE == "2").OrderByDescending(sadrt => sadrt.ADDRESS_TYPE).OrderByDescending(sadr => sadr.STATE_ID).ThenByDescending(sadr => sadr.DATE_BEG).FirstOrDefault()
                   let doc = pp.PERSON_DOCUMENTSs.Where(docs => docs.BOOK_DOCUMENT.IS_IDENT == 1 || docs.BOOK_DOCUMENT.IS_IDENT == 2).OrderByDescending(docs => docs.ID).FirstOrDefault()
                   let firo = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).FirstOrDefault()
                   let oldfio = firo != null ? firo.OLD_SURNAME : ""
                   select new
                   {
                       // DocDate is the only value the merge step orders by. It is null when the
                       // person has no identity document.
                       Person = pp,
                       DocDate = doc != null ? doc.DISTRIB_DATE : (DateTime?)null,
                       OldFio = oldfio,
                       CurrentDoc = doc,





                       RegDateFrom = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).Select(sadr => (DateTime?)sadr.DATE_BEG).FirstOrDefault(),
                       RegDateTo = pp.PERSON_FIO_CHANGINGs.OrderByDescending(fio => fio.ID).Select(sadr => (DateTime?)sadr.DATE_END).FirstOrDefault(),



                       CameFrom = adr != null && adr.STATE != null ? adr.STATE.NAME : null,
                       DocAddr = adr != null && adr.CHANGE_BASIS != null ? adr.CHANGE_BASIS : null,



                   }
                       );
                // LivingPlace is filled with the address's CHANGE_BASIS value, not a formatted
                // address.
                ds1 = (from i in withDocAddress.ToList()
                       select new DataShell()
                       {
                           // DocDate is the only value set here that the merge step orders by. The
                           // other branches leave it null, so there the first row of each group
                           // decides.
                           Person = i.Person,
                           OldFio = i.OldFio,
                           LivingPlace = i.DocAddr,
                           CurrentDoc = i.CurrentDoc,
                           RegDateFrom = (i.RegDateFrom == null ? null : ((DateTime)i.RegDateFrom).ToShortDateString()),
                           RegDateTo = (i.RegDateTo == null ? null : ((DateTime)i.RegDateTo).ToShortDateString())
                           ,
                           DocDate = i.DocDate
                       }
                ).ToList();
            }
            // Rows that agree on person, address, current document, old FIO and dates are merged
            // into one. Doc is taken from the row with the latest DocDate; rows without DocDate
            // sort last, and without a Doc the current document stands in.
            ds1 = (
                    from z in ds1
                    group z by new { z.Person, z.LivingPlace, z.CurrentDoc, z.OldFio, z.RegDateFrom, z.RegDateTo } into g
                    select new DataShell()
                    {
                        // The key includes the PERSON reference. Within one context, the same
                        // database row comes back as the same tracked instance, so rows for one
                        // person can group together. CameFrom is taken from whichever row comes
                        // first in the group.
                        Person = g.Key.Person,
                        LivingPlace = g.Key.LivingPlace,
                        Doc = g.OrderByDescending(pd => pd.DocDate).FirstOrDefault()?.Doc ?? g.Key.CurrentDoc,
                        CurrentDoc = g.Key.CurrentDoc,
                        CameFrom = g.First().CameFrom,
                        OldFio = g.Key.OldFio,
                        RegDateFrom = g.Key.RegDateFrom,
                        RegDateTo = g.Key.RegDateTo

                    }

                ).ToList();
            // Flat rows with string columns only, as handed to the report.
            List<Data> data;

            {
                // When cbDocs is checked, the document columns are filled from Doc; otherwise they
                // are empty strings.
                if (ed.cbDocs.Checked)
                {
                    // Runs in memory over ds1. Reading the person's navigation collections here
                    // can issue further database queries.
                    data = (from z in ds1
                            select new Data()
                            {
                                // OldFio looks for the FIO change whose DATE_BEG, as a short date
                                // string, equals RegDateFrom, and joins its three old name parts
                                // with spaces. Null parts become empty, so the spaces remain. Sex
                                // is "ж." only when SEX is 0; a null or any other value gives
                                // "м.". Citizenship is "РФ" only for CITEZENSHIP_ID 1, otherwise
                                // null.
                                Surname = z.Person.SURNAME,
                                Name = z.Person.NAME,
                                Secname = z.Person.SECNAME,
                                OldFio = ed.cbOldFio.Checked ? z.Person.PERSON_FIO_CHANGINGs.Where(fcs => fcs.DATE_BEG != null && ((DateTime)fcs.DATE_BEG).ToShortDateString() == z.RegDateFrom).Select(fcha => fcha.OLD_SURNAME + " " + fcha.OLD_NAME + " " + fcha.OLD_SECNAME).FirstOrDefault() : "",
                                BirthDate = (z.Person.BIRTHDATE == null ? null : ((DateTime)z.Person.BIRTHDATE).ToShortDateString()),
                                BirthPlace = z.Person.BIRTHPLACE_ID,
                                Sex = ((z.Person.SEX == null) || (z.Person.SEX != 0) ? "м." : "ж."),
                                Citizenship = ((z.Person.CITEZENSHIP_ID == null) || (z.Person.CITEZENSHIP_ID != 1) ? null : "РФ"),
                                LivingPlace = z.LivingPlace,
                                DocType = z.Doc != null && z.Doc.DOC_TYPE != null ? z.Doc.BOOK_DOCUMENT.TITLE : null,
                                DocNum = z.Doc != null ? z.Doc.SERIA + " " + z.Doc.NUMBER : null,
                                DocDistr = z.Doc != null ? z.Doc.DISTRIB_WHO : null,
                                DocDate = z.Doc != null && z.Doc.DISTRIB_DATE != null ? z.Doc.DISTRIB_DATE.Value.ToShortDateString() : null,
                                DocDepCode = z.Doc != null ? z.Doc.DEP_CODE : null,


                                CameFrom = z.CameFrom,
                                RegDateFrom = z.RegDateFrom,
                                RegDateTo = z.RegDateTo
                            }

                           ).Distinct().ToList();
                }
                else
                {
                    // Same projection with all document columns set to "". The report always
                    // receives the same set of fields.
                    data = (from z in ds1
                            select new Data()
                            {
                                // The name, old-name, birth, sex and citizenship rules are the
                                // same as in the branch with documents. Only the document columns
                                // differ.
                                Surname = z.Person.SURNAME,
                                Name = z.Person.NAME,
                                Secname = z.Person.SECNAME,
                                OldFio = ed.cbOldFio.Checked ? z.Person.PERSON_FIO_CHANGINGs.Where(fcs => fcs.DATE_BEG != null && ((DateTime)fcs.DATE_BEG).ToShortDateString() == z.RegDateFrom).Select(fcha => fcha.OLD_SURNAME + " " + fcha.OLD_NAME + " " + fcha.OLD_SECNAME).FirstOrDefault() : "",
                                BirthDate = (z.Person.BIRTHDATE == null ? null : ((DateTime)z.Person.BIRTHDATE).ToShortDateString()),
                                BirthPlace = z.Person.BIRTHPLACE_ID,
                                Sex = ((z.Person.SEX == null) || (z.Person.SEX != 0) ? "м." : "ж."),
                                Citizenship = ((z.Person.CITEZENSHIP_ID == null) || (z.Person.CITEZENSHIP_ID != 1) ? null : "РФ"),
                                LivingPlace = z.LivingPlace,
                                DocType = "",
                                DocNum = "",
                                DocDistr = "",
                                DocDate = "",
                                DocDepCode = "",

                                CameFrom = z.CameFrom,
                                RegDateFrom = z.RegDateFrom,
                                RegDateTo = z.RegDateTo
                            }

                            ).Distinct().ToList();
                }


                {


                    // The report template is loaded from the text held in the form's dog control.
                    rtl.StimulReport.LoadFromString(ed.dog.Text);
                    // REPORT_TITLE is always set to the constant "title".
                    rtl.StimulReport.RegData("REPORT_TITLE", "title");
                    rtl.StimulReport.RegData("EK_NAME", rtl.ORG_NAME);
                    rtl.StimulReport.RegData("EK_FULLNAME", rtl.ORG_FULLNAME);
                    // AREA is the name of the AREA whose ID equals RAJ_CODE. FirstOrDefault gives
                    // null if no such area exists.
                    rtl.StimulReport.RegData("AREA", ctx.AREAs.Where(s => s.ID == rtl.RAJ_CODE).Select(sx => sx.NAME).FirstOrDefault());
                    // ELECTION_NAME is looked up the same way by Elect_ID and is null when no
                    // election matches.
                    rtl.StimulReport.RegData("ELECTION_NAME", ctx.ELECTIONs.Where(e => e.ID == rtl.Elect_ID).Select(e => e.NAME).FirstOrDefault());
                    rtl.StimulReport.RegData("CM_NAME", rtl.CityMO_NAME);
                    // Exposes the Data list to the template under the name REPORT.
                    StiDataTableSource s1 = new StiDataTableSource("REPORT", "REPORT", "REPORT", data);
                    rtl.FillReportConnectionString(ref rtl.StimulReport);
                    // The report is compiled first. Its data sources are then cleared, so the
                    // REPORT source added next is the only one registered.
                    rtl.StimulReport.Compile();
                    rtl.StimulReport.Dictionary.DataSources.Clear();
                    rtl.StimulReport.Dictionary.DataSources.Add(s1);



                }
                { return true; }
            }


        }
        /// <summary>
        /// Hides the base Close and always returns true.
        /// </summary>
        public new bool Close() { return true; }

        /// <summary>
        /// One output row of the report. Every value is already formatted as a string.
        /// </summary>
        public class Data
        {
            public string Fio { get; set; }
            public string Surname { get; set; }
            public string Name { get; set; }
            public string Secname { get; set; }
            public string BirthDate { get; set; }
            public string BirthPlace { get; set; }
            public string Sex { get; set; }
            public string Citizenship { get; set; }
            public string LivingPlace { get; set; }
            public string CameFrom { get; set; }
            public string RegDateFrom { get; set; }
            public string RegDateTo { get; set; }


            public string DocType { get; set; }
            public string DocNum { get; set; }
            public string DocDistr { get; set; }
            public string DocDate { get; set; }
            public string DocDepCode { get; set; }

            public string OldFio { get; set; }
        }
        /// <summary>
        /// Intermediate row. It keeps the PERSON entity so that later steps can still read its
        /// fields and collections.
        /// </summary>
        public class DataShell
        {
            public PERSON Person { get; set; }
            public string LivingPlace { get; set; }
            public string CameFrom { get; set; }
            public string RegDateFrom { get; set; }
            public string RegDateTo { get; set; }


            /// <summary>
            /// The document printed when cbDocs is checked. It is set by the join branches, or by
            /// the merge step from CurrentDoc when unset.
            /// </summary>
            public PERSON_DOCUMENTS Doc { get; set; }

            /// <summary>
            /// In the document branches, this is the identity document with the highest ID. It is
            /// part of the merge key.
            /// </summary>
            public PERSON_DOCUMENTS CurrentDoc { get; set; }


            public string OldFio { get; set; }

            /// <summary>
            /// Set only by the final else branch. The merge step uses it solely to pick which row's
            /// Doc to keep.
            /// </summary>
            public DateTime? DocDate { get; set; }
        }
    }
}
