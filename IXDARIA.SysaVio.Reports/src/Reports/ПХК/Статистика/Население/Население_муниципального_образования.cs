/*
 * Builds a population statistics report for a municipal area: after the user confirms a parameter
 * dialog, it reads the date, registration type, pension ages and household flag, then collects
 * counts from two sources. Age-group totals come from three calls to the getsocialdata stored
 * procedure over the report's own connection and transaction: one with 0, one with 1 and one with
 * null as the seventh argument. Births, deaths, arrivals, departures, education levels and
 * households come from the person and farm repositories. Each figure becomes a numbered Data row,
 * and the rows are registered with a header, address title and footer before the report is shown
 * in dot-matrix format.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Статистика.Население
{
    /// <summary>
    /// The first string is the report's dotted path and the second is its display name.
    /// </summary>
    [Report("ПХК.Статистика.Население.Население муниципального образования",
            "Население муниципального образования")]
    public class Население_муниципального_образования : Core.Reports.Report
    {
        /// <summary>
        /// Database context used only in the constructor to create the three repositories below.
        /// </summary>
        private readonly IDbContext _context;
        /// <summary>
        /// Shared parameter dialog; the constructor registers its parameters, and Run configures,
        /// shows and then reads them.
        /// </summary>
        private readonly ReportParametersForm _reportParameters;
        private readonly IPersonsRepository _personsRepository;
        private readonly IReportRepository _reportRepository;
        private readonly IFarmsRepository _farmsRepository;

        /// <summary>
        /// Registers the date, registration, pension-age and officials parameters on the dialog,
        /// then creates the report, person and farm repositories from the same context.
        /// </summary>
        public Население_муниципального_образования(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<PensionAgesParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();
            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
        }

        public override void Run()
        {
            // Configures the registration parameter's in-household option before the dialog is
            // shown, so the setting is in place when the user edits it.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, true, false);
            if (this._reportParameters.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Cancelling the dialog returns before any calculation or wait form.
            WaitForm.Show("Вычисление статистики. Это займет некоторое время...");
            // Every time window below ends at this date and starts one year earlier.
            DateTime date = this._reportParameters.GetParameter<DateParameter>().Date;
            PersonRegistrationType type = this._reportParameters.GetParameter<RegistrationParameter>().Type;

            int calcFed = 0;
            // OKATO code of the selected area. It is passed to the stored procedure and to every
            // repository call.
            string fed = Parameters["Okato"].ToString();

            // An OKATO code ending in "000" sets calcFed to 1 for the stored procedure. The code
            // needs at least three characters, or Substring throws ArgumentOutOfRangeException.
            if (fed.Substring(fed.Length - 3, 3) == "000")
                calcFed = 1;

            int menAge = this._reportParameters.GetParameter<PensionAgesParameter>().MenAge;
            int womenAge = this._reportParameters.GetParameter<PensionAgesParameter>().WomenAge;
            bool inFarm = this._reportParameters.GetParameter<RegistrationParameter>().InFarm;
            int intType = this._reportParameters.GetParameter<RegistrationParameter>().TypeInInt;
            string dtParam = date.ToShortDateString();
            // The stored procedure takes the in-household flag as 1 or 0, while the repository
            // calls take the bool itself.
            int inFarmInt;
            if (inFarm)
                inFarmInt = 1;
            else
                inFarmInt = 0;
            string stType = this._reportParameters.GetParameter<RegistrationParameter>().TypeInString;

            // Person set used for the education rows 1.6.x and for the average household size in
            // 1.8.
            var persons = _personsRepository.GetPersons(fed, date, type, inFarm);

            // Passed as strings to every education specification. For example, a date in 2020
            // gives yearMinus18 = "2021" and year = "2020".
            var yearMinus18 = (date.Year + 1).ToString();
            var year = date.Year.ToString();

            // Start of the one-year arrival window. A leap-day date such as 29 Feb 2020 gives 28
            // Feb 2019.
            var fromDate = date.AddYears(-1);
            // The filter is matched as a prefix of each address item's OKATO code, so the arrivals
            // query counts addresses whose codes start with it.
            var okatoFilter = new Okato(fed).AsFilter();

            Data all = new Data();
            Data men = new Data();
            Data women = new Data();

            // The seventh argument 0 selects the row stored in women. The same SQL is repeated
            // with 1 for men and null for all.
            FbCommand command = new FbCommand(@"select gsd.total, gsd.employed, gsd.unemployed, gsd.pensioners, gsd.children
                                            from getsocialdata(@okato,
                                                               @date, @menAge, @womenAge, @type ,@inFarm, 0, @calcFed) gsd", this.Database.Connection,
                    this.Database.Transaction);
            // Binds the seven named parameters. The sex argument is a literal in the SQL text, so
            // it needs no parameter.
            AddSocialDataParameters(command, fed, dtParam, menAge, womenAge, intType, inFarmInt, calcFed);
            FbDataReader reader = command.ExecuteReader();
            // With no row the women fields stay 0. With several rows the last one wins.
            while (reader.Read())
            {
                women.total = reader.GetInt32(0);
                women.pensioner = reader.GetInt32(3);
                women.children = reader.GetInt32(4);
                // The working-age count is derived, not read from the employed column. For
                // example, total 100, pensioners 20 and children 15 give 65.
                women.employed = women.total - women.pensioner - women.children;
            }

            // Same query with 1 as the seventh argument; its result goes to men.
            command = new FbCommand(@"select gsd.total, gsd.employed, gsd.unemployed, gsd.pensioners, gsd.children
                                            from getsocialdata(@okato,
                                                               @date, @menAge, @womenAge, @type ,@inFarm, 1, @calcFed) gsd", this.Database.Connection,
                     this.Database.Transaction);
            AddSocialDataParameters(command, fed, dtParam, menAge, womenAge, intType, inFarmInt, calcFed);
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                men.total = reader.GetInt32(0);
                men.pensioner = reader.GetInt32(3);
                men.children = reader.GetInt32(4);
                men.employed = men.total - men.pensioner - men.children;
            }

            // The null seventh argument gives the unsplit totals used for rows 1.1.x.
            command = new FbCommand(@"select gsd.total, gsd.employed, gsd.unemployed, gsd.pensioners, gsd.children
                                            from getsocialdata(@okato,
                                                               @date, @menAge, @womenAge, @type ,@inFarm, null, @calcFed) gsd", this.Database.Connection,
                    this.Database.Transaction);
            AddSocialDataParameters(command, fed, dtParam, menAge, womenAge, intType, inFarmInt, calcFed);
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                // The "all" query does not filter by sex, so people with no recorded sex appear
                // here but in neither the men nor the women row. That is why 1.1 can differ from
                // 1.2 plus 1.3, and then the warning is shown before the report.
                all.total = reader.GetInt32(0);
                all.pensioner = reader.GetInt32(3); 
                all.children = reader.GetInt32(4);
                all.employed = all.total - all.pensioner - all.children;
            }

            // For the Living registration type, arrivals are counted from farm history pairs.
            // Every other type uses the repository's GetArrived.
            int arrived;
            if (type == PersonRegistrationType.Living)
            {
                // A person is counted when both history dates are set and one of two things holds.
                // Either the history farm lies in the area and the previous history date falls in
                // [fromDate, date), or the current farm lies in the area and the history date
                // falls in that window. GroupBy on Person counts each person once even when
                // several pairs match.
                var prePasportsQuery = this._personsRepository.GetPersonRegistrationAndFarmDataDouble(fed);
                arrived = prePasportsQuery.Select(x => new
                          {
                              Person = x.Person,
                              Farm = x.Farm,
                              HistFarm = x.FarmHistory,
                              HistFarmDate = x.FarmHistory.FARM_FALL_DATE,
                              PrevHistFarm = x.PrevFarmHistory,
                              PrevHistFarmDate = x.PrevFarmHistory.FARM_FALL_DATE
                          })
                          .Where(x => ((x.HistFarmDate.HasValue && x.PrevHistFarmDate.HasValue) &&
                          ((x.HistFarm.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) &&
                            (x.PrevHistFarmDate >= fromDate && x.PrevHistFarmDate < date)) ||
                           (x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) && (x.HistFarmDate >= fromDate &&
                               x.HistFarmDate < date))))).GroupBy(x => x.Person).Count();
            }
            else
            {
                // The window runs from one year before the report date up to the report date.
                arrived = this._personsRepository.GetArrived(fed, date.AddYears(-1), date, type, inFarm).Count();
            }

            // Rows keep this insertion order in the report. Section headings wrap their number,
            // title and amount in <b> tags, and sub-rows do not.
            var dataArr = new List<Data>();

            dataArr.Add(new Data()
            {
                Number = "<b>1.1</b>",
                Title = "<b>Численность постоянного населения (всего)</b>",
                Amount = "<b>" + all.total + "</b>"
            });
            dataArr.Add(new Data()
            {
                Number = "1.1.1",
                Title = "В том числе в возрасте: моложе трудоспособного",
                Amount = all.children.ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.1.2",
                Title = "трудоспособном",
                Amount = all.employed.ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.1.3",
                Title = "старше трудоспособного",
                Amount = all.pensioner.ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "<b>1.2</b>",
                Title = "<b>Мужчины</b>",
                Amount = "<b>" + men.total + "</b>"
            });
            dataArr.Add(new Data()
            {
                Number = "1.2.1",
                Title = "В том числе в возрасте: моложе трудоспособного",
                Amount = men.children.ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.2.2",
                Title = "трудоспособном",
                Amount = men.employed.ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.2.3",
                Title = "старше трудоспособного",
                Amount = men.pensioner.ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "<b>1.3</b>",
                Title = "<b>Женщины</b>",
                Amount = "<b>" + women.total + "</b>"
            });
            dataArr.Add(new Data()
            {
                Number = "1.3.1",
                Title = "В том числе в возрасте: моложе трудоспособного",
                Amount = women.children.ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.3.2",
                Title = "трудоспособном",
                Amount = women.employed.ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.3.3",
                Title = "старше трудоспособного",
                Amount = women.pensioner.ToString()
            });
            // Natural change is births minus deaths over the year. These calls omit the trailing
            // true argument that rows 1.4.1 and 1.4.2 pass, so this value comes from its own pair
            // of queries.
            dataArr.Add(new Data()
            {
                Number = "<b>1.4</b>",
                Title = "<b>Естественный прирост(+), убыль(-) населения</b>",
                Amount = "<b>" + (_personsRepository.GetBorn(fed, date.AddYears(-1), date, type, inFarm).Count() - _personsRepository.GetDied(fed, date.AddYears(-1), date, type, inFarm).Count()) + "</b>"
            });
            dataArr.Add(new Data()
            {
                Number = "1.4.1",
                Title = "Число родившихся за год",
                Amount = _personsRepository.GetBorn(fed, date.AddYears(-1), date, type, inFarm, true).Count().ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.4.2",
                Title = "Число умерших за год",
                Amount = _personsRepository.GetDied(fed, date.AddYears(-1), date, type, inFarm, true).Count().ToString()
            });
            // Migration change is arrivals from the branch above minus the GetDepartured count for
            // the same window.
            dataArr.Add(new Data()
            {
                Number = "<b>1.5</b>",
                Title = "<b>Миграционный прирост населения</b>",
                Amount = "<b>" + (arrived - _personsRepository.GetDepartured(fed, date.AddYears(-1), date, type, inFarm).Count()) + "</b>"
            });
            dataArr.Add(new Data()
            {
                Number = "1.5.1",
                Title = "Число прибывших за год",
                Amount = arrived.ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.5.2",
                Title = "Число убывших за год",
                Amount = _personsRepository.GetDepartured(fed, date.AddYears(-1), date, type, inFarm).Count().ToString()
            });
            // Heading row only: a null Amount leaves its value cell empty.
            dataArr.Add(new Data()
            {
                Number = "<b>1.6</b>",
                Title = "<b>Уровень образования населения в возрасте 15 лет и более</b>",
                Amount = null
            });
            dataArr.Add(new Data()
            {
                Number = "1.6.1",
                Title = "послевузовское профессиональное",
                Amount = persons.Where(PersonSpecifications.HasPostQualifyingEducation(year, yearMinus18)).Count().ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.6.2",
                Title = "высшее профессиональное",
                Amount = persons.Where(PersonSpecifications.HasHigherEducationDegree(year, yearMinus18)).Count().ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.6.3",
                Title = "неполное высшее профессиональное",
                Amount = persons.Where(PersonSpecifications.HasPartiallyCompletedHigherEducation(year, yearMinus18)).Count().ToString()
            });
            // Secondary vocational and secondary special education are counted separately and
            // added into one row.
            dataArr.Add(new Data()
            {
                Number = "1.6.4",
                Title = "среднее профессиональное",
                Amount = (persons.Where(PersonSpecifications.HasSecondaryVocationalEducation(year, yearMinus18)).Count() + persons.Where(PersonSpecifications.HasSecondarySpecialEducation(year, yearMinus18)).Count()).ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.6.5",
                Title = "начальное профессиональное",
                Amount = persons.Where(PersonSpecifications.HasBasicVocationalEducation(year, yearMinus18)).Count().ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.6.6",
                Title = "среднее(полное) общее",
                Amount = persons.Where(PersonSpecifications.HasGeneralSecondaryEducation(year, yearMinus18)).Count().ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.6.7",
                Title = "основное общее",
                Amount = persons.Where(PersonSpecifications.HasBasicGeneralEducation(year, yearMinus18)).Count().ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.6.8",
                Title = "начальное общее",
                Amount = persons.Where(PersonSpecifications.HasPrimaryEducation(year, yearMinus18)).Count().ToString()
            }); 
            dataArr.Add(new Data()
            {
                Number = "1.6.9",
                Title = "не имеют начального общего",
                Amount = persons.Where(PersonSpecifications.HasNoPrimaryEducation(year, yearMinus18)).Count().ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "1.6.10",
                Title = "неграмотные",
                Amount = persons.Where(PersonSpecifications.Illiterate(year, yearMinus18)).Count().ToString()
            });
            // Null education data and absent education data are counted separately and summed into
            // the unknown row.
            dataArr.Add(new Data()
            {
                Number = "1.6.11",
                Title = "образование неизвестно",
                Amount = (persons.Where(PersonSpecifications.HasNullEducationData(year, yearMinus18)).Count() + persons.Where(PersonSpecifications.HasNoEducationData(year, yearMinus18)).Count()).ToString()
            });
            dataArr.Add(new Data()
            {
                Number = "<b>1.7</b>",
                Title = "<b>число домохозяйств</b>",
                Amount = "<b>" + _farmsRepository.GetOpened(fed, date).Count() + "</b>"
            });
            // Divisor for the average household size, using the same open-farms query as row 1.7.
            int farmsCount = _farmsRepository.GetOpened(fed, date).Count();
            dataArr.Add(new Data()
            {
                Number = "1.8",
                Title = "средний размер домохозяйств",
                Amount = "<b>" + (farmsCount == 0 ? 0 : persons.Count() / farmsCount) + "</b>"
            });

            // The header title is the report title with the registration type text on a second
            // line.
            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + stType);
            header.Date = date;
            // The header, address title, rows and selected officials' footer are registered
            // together as one object before the report is shown.
            RegisterData(new
            {
                Header = header,
                AddressTitle = new
                {
                    AddressTitle = Parameters["AddressTitle"].ToString()
                },
                Data = dataArr,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });

            // The wait form is closed before the warning and the report are displayed.
            WaitForm.Close();
            // People with no recorded sex are in the all total but in neither the men nor the
            // women total, so a mismatch triggers this warning.
            if (all.total != men.total + women.total)
                MessageBox.Show("В отчёте могут быть расхождения из-за отсутствия пола у людей в базе.", "Предупреждение");
            ShowReport(ReportExportFormat.DotMatrix);
        }

        /// <summary>
        /// Adds the seven named parameters to a freshly created command; each of the three queries
        /// gets its own set. The date is sent as the short date string built in Run.
        /// </summary>
        private static void AddSocialDataParameters(FbCommand command, string okato, string date, int menAge, int womenAge, int type, int inFarm, int calcFed)
        {
            command.Parameters.AddWithValue("@okato", okato);
            command.Parameters.AddWithValue("@date", date);
            command.Parameters.AddWithValue("@menAge", menAge);
            command.Parameters.AddWithValue("@womenAge", womenAge);
            command.Parameters.AddWithValue("@type", type);
            command.Parameters.AddWithValue("@inFarm", inFarm);
            command.Parameters.AddWithValue("@calcFed", calcFed);
        }

        /// <summary>
        /// Serves two roles: the total, children, pensioner and employed fields hold aggregates
        /// from getsocialdata, while Number, Title and Amount make up a displayed report row.
        /// </summary>
        public class Data
        {
            public string   Number { get; set; }
            public string Title { get; set; }
            public string Amount { get; set; }
            public int total { get; set; }
            public int children { get; set; }
            public int pensioner { get; set; }
            public int employed { get; set; }
        }
    }

}
