/*
 * Builds a line chart of livestock counts by year. A dialog supplies the start year, the end year
 * and an animal. One of two stored procedures fills the "table" table, chosen by the region code.
 * A Header row gets the administration title and a caption built from the years, the animal name
 * and the region title. CreateChart then reads "table" group by group, adds one line series per
 * POS value to the chart component "Chart1" and removes each group's rows as it goes, before the
 * report is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain.Abstractions;

namespace IXDARIA.SysaVio.Reports.МунСтат.Скот
{
    /// <summary>График изменения поголовья скота</summary>
    [Report("МунСтат.Скот.График изменения поголовья скота", "График изменения поголовья скота")]
    public class График_изменения_поголовья_скота : Report
    {
        /// <inheritdoc/>
        public override void Run()
        {
            fmDialogCattleCultures dlg = new fmDialogCattleCultures("Cattle");
            dlg.ShowDialog();
            if (dlg.DialogResult != System.Windows.Forms.DialogResult.OK)
                return;
            
            this.InitReportInstance();

            // Each entered year becomes 1 January of that year. A box that does not hold an
            // integer makes Convert.ToInt32 throw.
            DateTime typ1 = new DateTime(Convert.ToInt32(dlg.textBox1.Text), 1, 1);
            DateTime typ2 = new DateTime(Convert.ToInt32(dlg.textBox2.Text), 1, 1);
            int id_animal = dlg.selected_value;
            string animalName = dlg.selected_text;

            // Characters 9 to 11 of the region code decide the procedure: "000" selects
            // get_rep_graph_animal and anything else selects get_rep_graph_animal2. The code must
            // be at least 11 characters long, or Substring throws.
            if (Parameters["okato"].ToString().Substring(8, 3) == "000")
            {
                FbDataAdapter da = new FbDataAdapter("select ga.pos, ga.name, ga.year_on, ga.animal_count from get_rep_graph_animal(@dateFrom, @dateTo, @okato, @animal) ga order by ga.pos",
                                                                                                             Database.Connection);
                da.SelectCommand.Transaction = Database.Transaction;
                // Both dates are passed as short date strings in the current culture's format.
                da.SelectCommand.Parameters.AddWithValue("@dateFrom", typ1.ToString("d"));
                da.SelectCommand.Parameters.AddWithValue("@dateTo", typ2.ToString("d"));
                da.SelectCommand.Parameters.AddWithValue("@okato", Parameters["okato"].ToString());
                da.SelectCommand.Parameters.AddWithValue("@animal", id_animal);
                da.Fill(DataSet.Tables["table"]);
            }
            else
            {
                FbDataAdapter da = new FbDataAdapter("select ga.pos, ga.name, ga.year_on, ga.animal_count from get_rep_graph_animal2(@dateFrom, @dateTo, @okato, @animal) ga order by ga.pos",
                                                                                                             Database.Connection);
                da.SelectCommand.Transaction = Database.Transaction;
                da.SelectCommand.Parameters.AddWithValue("@dateFrom", typ1.ToString("d"));
                da.SelectCommand.Parameters.AddWithValue("@dateTo", typ2.ToString("d"));
                da.SelectCommand.Parameters.AddWithValue("@okato", Parameters["okato"].ToString());
                da.SelectCommand.Parameters.AddWithValue("@animal", id_animal);
                da.Fill(DataSet.Tables["table"]);
            }
            //Заголовок
            FbCommand cmdTitle = new FbCommand("select TITLE from GET_REP_ADDR_NAME(@okato)", Database.Connection, Database.Transaction);
            cmdTitle.Parameters.AddWithValue("@okato", Parameters["okato"].ToString());
            string t1 = cmdTitle.ExecuteScalar().ToString();

            DataRow dr = DataSet.Tables["Header"].Rows.Add();
            dr["Region"] = AppData.Settings.Administration.Title;
            // With years 2015 and 2020 the caption reads "... за период с 2015 по 2020 год",
            // followed by a newline and the region title.
            dr["Name"] = "Изменение поголовья " + animalName + " за период с " + typ1.Year + " по " + typ2.Year +  " год" + Environment.NewLine + t1;

            // This must come after Fill and after InitReportInstance, because it reads the filled
            // table and looks up "Chart1" in ReportInstance.
            CreateChart();

            ShowReport();
        }

        private void CreateChart()
        {
            StiChart chart = ReportInstance.GetComponents()["Chart1"] as StiChart;
            // With no rows the chart is left without series.
            if (DataSet.Tables["table"].Rows.Count == 0)
                return;
            // The lowest and highest POS are taken from the first and last rows. This depends on
            // the query's "order by ga.pos". The cast requires POS to come back as an int.
            int minr = (int)DataSet.Tables["table"].Rows[0]["POS"];
            int maxr = (int)DataSet.Tables["table"].Rows[DataSet.Tables["table"].Rows.Count - 1]["POS"];
            for (int n = minr; n <= maxr; n++)
            {
                // Collects every row of the current POS group. One group becomes one line on the
                // chart.
                DataRow[] r = DataSet.Tables["table"].Select("POS = " + n.ToString());
                List<string[]> chartValues = new List<string[]>();
                string valTicks = string.Empty;
                string valText = string.Empty;
                foreach (DataRow row in r)
                {
                    chartValues.Add(new string[] {row["YEAR_ON"].ToString(), row["ANIMAL_COUNT"].ToString()});
                }

                // Sorts the group's year and count pairs by year text using CompareChartValues.
                chartValues.Sort(CompareChartValues);
                foreach (string[] row in chartValues)
                {
                    // Builds semicolon-separated argument and value lists in sorted order. For
                    // example, years 2019 and 2020 with counts 150 and 170 give "2019;2020" and
                    // "150;170".
                    if (string.IsNullOrEmpty(valTicks))
                    {
                        valTicks = row[0]; 
                    }
                    else
                    {
                        valTicks += ";" + row[0];
                    }

                    if (string.IsNullOrEmpty(valText))
                    {
                        valText = row[1]; 
                    }
                    else
                    {
                        valText += ";" + row[1];
                    } 
                }
                var series = new StiLineSeries();
                series.AllowApplyStyle = false;
                // Each series takes the next colour from ColorScheme, and automatic styling is
                // turned off so that colour is applied.
                var color = ColorScheme.NextColor();
                // The series title is the NAME of the group's first row.
                series.Title = new StiTitleExpression(r[0]["NAME"].ToString());
                series.ListOfArguments = new StiListOfArgumentsExpression(valTicks);
                series.ListOfValues = new StiListOfValuesExpression(valText);
                series.TitleValue = r[0]["NAME"].ToString();
                series.LineColor = color;
                chart.Series.Add(series);

                // Processed rows are removed from "table", so after the loop the table no longer
                // holds the rows that were charted.
                foreach (DataRow row in r)
                {
                    DataSet.Tables["table"].Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Puts null entries first, then orders by the length of the year text, then by the text
        /// itself. For digit strings without leading zeros this gives numeric order.
        /// </summary>
        private int CompareChartValues(string[] x, string[] y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                // For example, "999" against "1000" compares lengths 3 and 4 and returns a
                // negative value, so 999 sorts first even though "1000" is smaller as text.
                int retval = x[0].Length.CompareTo(y[0].Length);
                if (retval != 0)
                {
                    return retval;
                }
                else
                {
                    return x[0].CompareTo(y[0]);
                }
            }
        }
    }
}
