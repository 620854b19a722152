/*
 * Builds the extract from the household book. Run hands the farm and person IDs from the report
 * parameters to the shared family-list form and passes CreateReport as the callback that the form
 * invokes. CreateReport fills the report's DataSet tables one after another from Firebird stored
 * procedures. All of these queries share the form's person, farm and on-date values and the
 * current database transaction. The two vehicle tables are then passed through CheckDuplicate,
 * which merges rows with the same owner and title into one row carrying a count. Last, the form
 * fills the responsible, base and header tables and the report is shown as ODT.
 */
using System;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [Report("ПХК.Справки.Выписки.Выписка из ПХК (по образцу федеральной программы)", "Выписка из ПХК (по образцу федеральной программы)")]
    public class Выписка_из_похозяйственной_книги : Report
    {
        /// <summary>
        /// Injected through the constructor; the same form instance supplies PersonId, FarmId and
        /// OnDate to every query below and fills the shared tables at the end.
        /// </summary>
        private readonly fmFamilyList _familyList;

        public Выписка_из_похозяйственной_книги(fmFamilyList familyList)
        {
            _familyList = familyList;
            NoPersonsPerform = true;
        }

        public override void Run()
        {
            // A missing or unparsable value stays null and is passed on to the form as is.
            var personId = Parameters["PersonID"].ToNullableInt();

            // UseTitle returns the form, so the calls chain; CreateReport is handed over as a
            // delegate, so no data is loaded here but only when the form calls it.
            _familyList
                .UseTitle("Выписка из похозяйственной книги")
                .Run(this, Parameters["FarmID"].ToNullableInt(), personId, CreateReport);
        }

        private void CreateReport()
        {
            // Runs first, before any DataSet table is written.
            InitReportInstance();

            //Дата на которую выгружается отчет
            string OnDate = _familyList.OnDate.ToShortDateString();

            //Запрос ля основной информации отчета (общие данные о хозяйстве)
            var op = new FbDataAdapter("SELECT * FROM DATA_FOR_PHX_STATEMENT_P1(@personId, @farmId, @onDate);", Database.Connection) 
            { 
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters =
                    {
                        new FbParameter("@personId", (object)_familyList.PersonId ?? DBNull.Value),
                        new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value),
                        new FbParameter("@onDate", OnDate)
                    }
                } 
            };
            // Every query here binds a null person or farm ID as DBNull.Value, so the procedure
            // receives SQL NULL; the on-date is sent as the short-date text of the current
            // culture, not as a DateTime.
            op.Fill(DataSet.Tables["Data"]);


            // The family members come from P2 with the same three parameters as P1.
            new FbDataAdapter("SELECT * FROM DATA_FOR_PHX_STATEMENT_P2(@personId, @farmId, @onDate);", Database.Connection)
            {
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters =
                    {
                        new FbParameter("@personId", (object)_familyList.PersonId ?? DBNull.Value),
                        new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value),
                        new FbParameter("@onDate", OnDate)
                    }
                }
            }.Fill(DataSet.Tables["PersonFamily"]);

            // P3, P4 and P6 take only the farm and the date, so land, cattle and household
            // equipment are farm-wide and do not depend on the chosen person.
            new FbDataAdapter("SELECT * FROM DATA_FOR_PHX_STATEMENT_P3(@farmId, @onDate);", Database.Connection)
            {
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters =
                    {
                        new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value),
                        new FbParameter("@onDate", OnDate)
                    }
                }
            }.Fill(DataSet.Tables["LandInfo"]);

            new FbDataAdapter("SELECT * FROM COUNT_PERSONS_FOR_PHX_STATEMENT(@personId, @farmId, @onDate);", Database.Connection)
            {
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters =
                    {
                        new FbParameter("@personId", (object)_familyList.PersonId ?? DBNull.Value),
                        new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value),
                        new FbParameter("@onDate", OnDate)
                    }
                }
            }.Fill(DataSet.Tables["CountPersonFamily"]);

            new FbDataAdapter("SELECT * FROM DATA_FOR_PHX_STATEMENT_P4(@farmId, @onDate);", Database.Connection)
            {
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters =
                    {
                        new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value),
                        new FbParameter("@onDate", OnDate)
                    }
                }
            }.Fill(DataSet.Tables["Cattle"]);

            // P5 is called twice with a literal second argument written into the SQL text, 1 here
            // and 2 below, filling Cars and Cars2 respectively.
            new FbDataAdapter("SELECT * FROM DATA_FOR_PHX_STATEMENT_P5(@farmId, 1, @onDate);", Database.Connection)
            {
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters =
                    {
                        new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value),
                        new FbParameter("@onDate", OnDate)
                    }
                }
            }.Fill(DataSet.Tables["Cars"]);
            // Must follow its own fill, because CheckDuplicate rewrites the table in place before
            // the report reads it.
            CheckDuplicate(DataSet.Tables["Cars"]);

            new FbDataAdapter("SELECT * FROM DATA_FOR_PHX_STATEMENT_P5(@farmId, 2, @onDate);", Database.Connection)
            {
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters =
                    {
                        new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value),
                        new FbParameter("@onDate", OnDate)
                    }
                }
            }.Fill(DataSet.Tables["Cars2"]);
            CheckDuplicate(DataSet.Tables["Cars2"]);

            new FbDataAdapter("SELECT * FROM DATA_FOR_PHX_STATEMENT_P6(@farmId, @onDate);", Database.Connection)
            {
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters =
                    {
                        new FbParameter("@farmId", (object)_familyList.FarmId ?? DBNull.Value),
                        new FbParameter("@onDate", OnDate)
                    }
                }
            }.Fill(DataSet.Tables["HouseEquipment"]);

            // Only after all query tables are filled does the form add the responsible persons,
            // the base data and the header; the header call also receives this report.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);

            _familyList.CreateReportBase(DataSet.Tables["base"]);

            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);

            ShowReport(ReportExportFormat.Odt);
        }

        /// <summary>
        /// Объединение одинаковых строк в таблице
        /// </summary>
        private void CheckDuplicate ( DataTable table)
        {
            //Группируемый список
            var CarsList = table.AsEnumerable().GroupBy(row => new {
                OWNER = row.Field<string>("OWNER"),
                TITLE = row.Field<string>("TITLE")
            })
                .Select(group => new
                {
                    Row = group.First(),
                    Count = group.Count()
                }
                ).ToList();

            //Вставка количества по группе
            foreach (var car in CarsList)
            {
                // group.First() is still a row of the original table, so the count is stored
                // there. For example, three rows with owner X and title T plus one with owner Y
                // give two groups, whose first rows get CARS_COUNT 3 and 1.
                car.Row["CARS_COUNT"] = car.Count;
            }

            //После группировки таблица без одинаковых значений            
            var resultTable = table.Clone();
            foreach (var car in CarsList)
            {
                // Clone copies only the schema; GroupBy keeps groups in order of their first
                // appearance, so the surviving rows keep the original order.
                resultTable.ImportRow(car.Row);
            }
            // Clear has to come after the import into resultTable, otherwise the counted rows
            // would be lost with it.
            table.Clear();
            //Для строк без владельца количество не выводится
            foreach (DataRow row in resultTable.Rows)
            {
                // A null owner reads as an empty string here, so such groups keep one row but show
                // a blank count.
                if (row["OWNER"].ToString().IsNullOrEmpty())
                {
                    row["CARS_COUNT"] = "";
                }
                table.ImportRow(row);
            }
        }
    }
}
