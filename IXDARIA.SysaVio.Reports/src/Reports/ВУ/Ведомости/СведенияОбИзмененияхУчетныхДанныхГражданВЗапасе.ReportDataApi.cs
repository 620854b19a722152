/*
 * Builds the data for the report on changes to the records of citizens in the reserve, and returns
 * it with an embedded .mrt template stream. GetData narrows the war cards by the report
 * parameters, then projects each card into a flat row. Each row uses the person's linked records
 * (war cards, educations, works, relations, documents) whose update or end dates fall between that
 * card's WarRegDate and WarFallDate. The rows are put into a single named data set and paired with
 * the template in a ReportData object.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports.ВУ.Lib;
using IXDARIA.SysaVio.Data;
using System.Reflection;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Reports.ВУ.Ведомости
{
    /// <summary>
    /// Cведения об изменениях учетных данных граждан в запасе
    /// </summary>
    [Report("ВУ.Ведомости.Сведения об изменениях учетных данных граждан в запасе",
        "Сведения об изменениях учетных данных граждан в запасе")]
    public class СведенияОбИзмененияхУчетныхДанныхГражданВЗапасе : Report
    {
        /// <inheritdoc />
        protected override ReportData GetData(ParameterSet parameters)
        {
            // The context is disposed when this block ends, so every query that reads from it must
            // be run with ToList before the method returns. The data set below does this, which
            // keeps the returned Datas usable after disposal.
            using (var ctx = ContextHelper.CreateContext())
            {
                // AsQueryable keeps the war cards as a composable query, so the filter below is
                // added to the SQL rather than applied in memory.
                var baseQuery = ctx.WarCards.AsQueryable();
                // Executor.Filter returns the narrowed query, which is assigned back to baseQuery.
                // Each string appears to pair a property path with a parameter name and,
                // optionally, an operator such as STARTSWITH, >=, <= or NULL_OR_IN. The same
                // BIRTHDATE_BEG and BIRTHDATE_END pair bounds both WarRegDate and WarFallDate, so
                // one parameter range limits both the registration and the removal date.
                baseQuery = this.Executor.Filter(
                    baseQuery, 
                    new[]
                    {
                        "WarCard.Person.SEX.CODE;SEX",
                        "WarCard.Person.CITIZENSHIP.CODE;CITIZEN",
                        "ORGANIZATIONS;ORGROOTCODE;STARTSWITH",
                        "WarCard.Person.RegAddress;KLADR_CODE;STARTSWITH",
                        "WarCard.Person.RegAddress;KLADR_CODE;STARTSWITH",
                        "WarCard.WarRegDate;BIRTHDATE_BEG;>=",
                        "WarCard.WarRegDate;BIRTHDATE_END;<=",
                        "WarCard.WarFallDate;BIRTHDATE_BEG;>=",
                        "WarCard.WarFallDate;BIRTHDATE_END;<=",
                        "WarCard.Person.Documents;LINE_ID!;NULL_OR_IN",
                        "WarCard.Person.Relations;LINE_ID;NULL_OR_IN",
                        "WarCard.Person.Works;LINE_ID;NULL_OR_IN",
                        "WarCard.Person.Educations;LINE_ID;NULL_OR_IN",
                        "Person;DEAD;=",
                        "Person;DELETED;=",
                        "Person;NOTACTUALFLAG;="
                    });

                // Every lookup here is relative to the current card's own window, from
                // wc.WarRegDate to wc.WarFallDate with both ends inclusive. For example, an
                // education updated inside that window can be picked, while one updated after the
                // removal date cannot. When several match, the latest by UPDDATE wins, or the
                // latest by DateTo for works. The three ...IsNotEmpty flags all use the same
                // condition: the person has at least one war card updated inside the window.
                var result = baseQuery.Select(wc => new
                    {
                        Line_Id = wc.Line_Id,
                        Person = wc.Person,
                        RegAddress = wc.Person.RegAddress,
                        Education = wc.Person.Educations.OrderByDescending(pe => pe.UPDDATE)
                            .FirstOrDefault(pe => pe.UPDDATE >= wc.WarRegDate && pe.UPDDATE <= wc.WarFallDate),
                        Work = wc.Person.Works.OrderByDescending(pw => pw.DateTo)
                            .FirstOrDefault(pw => pw.DateTo >= wc.WarRegDate && pw.DateTo <= wc.WarFallDate),
                        WarRegDate =
                            wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                .FirstOrDefault(w => w.WarRegDate >= wc.WarRegDate && w.WarRegDate <= wc.WarFallDate)
                                .WarRegDate,
                        WarFallDate =
                            wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                .FirstOrDefault(w => w.WarFallDate >= wc.WarRegDate && w.WarFallDate <= wc.WarFallDate)
                                .WarFallDate,
                        ReasonMCodeIsNotEmpty =
                            wc.Person.WarCards.Any(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate),
                        TarReasonIdIsNotEmpty =
                            wc.Person.WarCards.Any(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate),
                        FaceIdIsNotEmpty =
                            wc.Person.WarCards.Any(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate),
                        WarCard = wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                .FirstOrDefault(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate)
                    }
                );

                var groups = result.ToList().GroupBy(w => w.Person)
                    .Select(g => new
                    {
                        Person = g.Key,
                        RegAddress = g.OrderByDescending(w => w.WarRegDate).FirstOrDefault()?.RegAddress,
                        Education = g.Where(w => w.Education != null)
                                            .OrderByDescending(w => w.Line_Id).FirstOrDefault()?.Education,
                        Work = g.Where(w => w.Work != null)
                                            .OrderByDescending(w => w.Work.DateTo).FirstOrDefault()?.Work,
                        WarRegDate = g.Where(w => w.WarRegDate != null).FirstOrDefault()?.WarRegDate,
                        WarFallDate = g.Where(w => w.WarFallDate != null).FirstOrDefault()?.WarFallDate,
                        ReasonMCodeIsNotEmpty = g.Any(w => w.ReasonMCodeIsNotEmpty),
                        TarReasonIdIsNotEmpty = g.Any(w => w.TarReasonIdIsNotEmpty),
                        FaceIdIsNotEmpty = g.Any(w => w.FaceIdIsNotEmpty),
                        WarCard = g.FirstOrDefault()?.WarCard
                    }
                ).ToList();
                // The template is read from this assembly's manifest resources, so the .mrt file
                // must be embedded in this same assembly.
                var assembly = Assembly.GetExecutingAssembly();
                // The resource name must match the embedded file's full name exactly, including
                // the namespace prefix and the spaces. If it does not match,
                // GetManifestResourceStream returns null and the report gets no template stream.
                var resourceName = "IXDARIA.SysaVio.Reports.ВУ.Ведомости.Сведения об изменениях УД граждан в запасе.mrt";
                // This pad is used to give document series a fixed width of 12 characters. The
                // series is appended with 12 spaces and cut back to 12, so "AB" becomes "AB"
                // followed by 10 spaces.
                var pad12 = new string(' ', 12);
                // The document number is padded the same way to 30 characters. A number that is
                // already 30 characters or longer is kept whole rather than cut.
                var pad30 = new string(' ', 30);
                // The keys are compared without regard to case, so the template can refer to the
                // data set in any letter case. The list is built from result again, not from the
                // grouped list, so there is one row per filtered war card. The query runs when
                // ToList is called, while the context is still open. The document columns take the
                // newest main-row document whose kind type is "USER_ID" and that has either
                // ISSUSEFULL or ISSUSEFLAG set to 1. That document is formatted as the padded
                // series, then "№ ", then the padded number; PASSSP and LICHN_ID get the same
                // value. PROCYHE, CATEGORY, HARACTER, KIND_PERSON and IN_OUT all read from the
                // latest war card updated inside the window. KIND_PERSON and IN_OUT become "" when
                // the person has no such card. ADDRESS_2 and ADDRESS_DATE come from the latest
                // relation named "Пребывает до востребования" that was updated inside the window.
                var datas = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
				{
					{
					    "СВЕДЕНИЯ_ ОБ_ИЗМЕНЕНИЯХ_УД_ГРАЖДАН_В_ЗАПАСЕ",
						result.Select(wc => new
                        {
                            FAMILY = wc.Person.SURNAME.ToUpper(),
                            NAM = wc.Person.FIRSTNAME.ToUpper(),
                            OTCH = wc.Person.PATRONYMIC.ToUpper(),
                            BIRDTH_YEAR = wc.Person.BIRTHDATE.ToString(),
                            BIRDTH_PLACE = wc.Person.BIRTHPLACE,
                            SEX = wc.Person.SEX.NAME,
                            PASSSP = 
                                    wc.Person.Documents
                                        .OrderByDescending(w => w.ISSUEDATE)
                                        .Where(x => x.IsMainRow == WhatDocumentIsOpened.yes && x.DOCKIND.TYPE == "USER_ID" && (x.ISSUSEFULL == 1 || x.ISSUSEFLAG == 1))
                                        .Select(d => (d.DOCSERIES.Length >= 12 ? d.DOCSERIES : (d.DOCSERIES + pad12).Substring(0, 12)) + "№ " +
                                                     (d.DOCNUMBER.Length >= 30 ? d.DOCNUMBER : (d.DOCNUMBER + pad30).Substring(0, 30))).FirstOrDefault(),
                            LICHN_ID = wc.Person.Documents
                                            .OrderByDescending(w => w.ISSUEDATE)
                                            .Where(x => x.IsMainRow == WhatDocumentIsOpened.yes && x.DOCKIND.TYPE == "USER_ID" && (x.ISSUSEFULL == 1 || x.ISSUSEFLAG == 1))
                                            .Select(d => (d.DOCSERIES.Length >= 12 ? d.DOCSERIES : (d.DOCSERIES + pad12).Substring(0, 12)) + "№ " +
                                                         (d.DOCNUMBER.Length >= 30 ? d.DOCNUMBER : (d.DOCNUMBER + pad30).Substring(0, 30))).FirstOrDefault(),
                            PROCYHE = wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                            .FirstOrDefault(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate).ReasonMCode,
                            CATEGORY = wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                            .FirstOrDefault(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate).TarReason,
                            HARACTER = wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                            .FirstOrDefault(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate).Face,
                            CITIZEN = wc.Person.CITIZENSHIP.NAME,
                            RESID = wc.Person.RESIDENTFLAG ? "Белорус" : "Не белорус",
                            ADDRESS_1 = wc.Person.RegAddress,
                            ADDRESS_2 =
                                wc.Person.Relations
                                    .OrderByDescending(w => w.UPDDATE)
                                    .FirstOrDefault(r =>
                                        r.RELATION.NAME == "Пребывает до востребования" &&
                                        r.UPDDATE >= wc.WarRegDate && r.UPDDATE <= wc.WarFallDate).RelAddress,
                            ADDRESS_DATE =
                                wc.Person.Relations
                                    .OrderByDescending(w => w.UPDDATE)
                                    .FirstOrDefault(r =>
                                        r.RELATION.NAME == "Пребывает до востребования" &&
                                        r.UPDDATE >= wc.WarRegDate && r.UPDDATE <= wc.WarFallDate).RelDate,
                            OBRAZ = wc.Person.Educations
                                        .OrderByDescending(pe => pe.UPDDATE).FirstOrDefault(pe =>
                                            pe.UPDDATE >= wc.WarRegDate && pe.UPDDATE <= wc.WarFallDate).SPECIALITY,
                            PROV = wc.Person.Works
                                .OrderByDescending(w => w.DateTo)
                                .FirstOrDefault(w => w.DateTo >= wc.WarRegDate && w.DateTo <= wc.WarFallDate).ProfName,
                            REG_DATE =
                                wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                    .FirstOrDefault(w => w.WarRegDate >= wc.WarRegDate && w.WarRegDate <= wc.WarFallDate)
                                    .WarRegDate.ToString(),
                            SNATIE_DATE =
                                wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                    .FirstOrDefault(w => w.WarFallDate >= wc.WarRegDate && w.WarFallDate <= wc.WarFallDate)
                                    .WarFallDate.ToString(),
                            KIND_PERSON = wc.Person.WarCards.Any(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate)
                                            ? "Исключен со всех видов учета" +
                                                wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                                    .FirstOrDefault(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate).ReasonDCode
                                            : "",
                            IN_OUT = wc.Person.WarCards.Any(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate) 
                                        ? wc.Person.WarCards.OrderByDescending(w => w.UPDDATE)
                                                .FirstOrDefault(w => w.UPDDATE >= wc.WarRegDate && w.UPDDATE <= wc.WarFallDate).ReasonDCode 
                                        : "",
                        }).ToList()
						
					}
				};

                // Datas carries the single data set, and Stream carries the template. The caller
                // gets the resource stream and is responsible for reading and disposing it. This
                // context's using block does not dispose it.
                return new ReportData
                {
                    Datas = datas,
                    Stream = assembly.GetManifestResourceStream(resourceName)
                    
                };
            }
        }
    }
}
