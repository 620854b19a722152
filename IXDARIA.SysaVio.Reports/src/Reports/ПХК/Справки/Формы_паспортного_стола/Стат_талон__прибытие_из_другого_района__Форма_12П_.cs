/*
 * Fills the form 12P report for the person in Parameters["PersonID"] and shows it as PDF. Run
 * first asks for the kind of registration and fills the Form table from get_rep_form12. It then
 * calls searchSettlement to look up district names for the old and new settlements. A second
 * query, whose registration table depends on the chosen kind, overwrites the birth and departure
 * address fields. Last, Run stamps the office and employee on every row and writes genitive month
 * names for the dates in the first row.
 */
namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    using System;
    using System.Data;
    using FirebirdSql.Data.FirebirdClient;
    using IXDARIA.Core;
    using IXDARIA.Core.Forms;
    using IXDARIA.Core.Reports;
    using IXDARIA.Data;

    [ReportAttribute("ПХК.Справки.Формы паспортного стола.Стат талон (прибытие из другого района; Форма 12П)", "Стат талон (прибытие из другого района; Форма 12П)")]
    public class Стат_талон__прибытие_из_другого_района__Форма_12П_ : Report
    {
        /// <summary>
        /// Finds the district (NM_OKRUG) for one settlement in the Form table. With param 0 it
        /// reads PTOWN, or PCITY if PTOWN is empty, and writes NM_OKRUG_OLD. With param 1 it reads
        /// LTOWN or LCITY and writes NM_OKRUG_NEW. Any exception, including a lookup that returns
        /// no row, is caught and reported as false, and the field is left as it was.
        /// </summary>
        private bool searchSettlement(int param = 0)
        {
            try
            {
                string str = "";
                string[] strArray = new string[] { "PTOWN", "PCITY", "NM_OKRUG_OLD" };
                if (param == 1)
                {
                    strArray = new string[] { "LTOWN", "LCITY", "NM_OKRUG_NEW" };
                }

                // Every row is visited, but only the last row's value survives. The town column is
                // used when it is non-empty.
                foreach (DataRow row in this.DataSet.Tables["Form"].Rows)
                {
                    str = row[strArray[0]].ToString() != "" ? row[strArray[0]].ToString() : row[strArray[1]].ToString();
                }

                if (str != "")
                {
                    // A name with a space after its first character keeps only its second word, so
                    // "v. Oakdale" becomes "Oakdale". With two spaces in a row the second word is
                    // empty, and the lookup is skipped.
                    if (str.IndexOf(' ') > 0)
                    {
                        str = str.Split(new char[] { ' ' })[1];
                    }

                    if (str != "")
                    {
                        DataTable table = new DataTable();
                        // The name must match ADDRESS_ITEM_NAME exactly. That item's OKATO code is
                        // passed to F2_OKATO_OKRUG, and the first district returned is written
                        // into row 0. The query runs in the report's transaction.
                        new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT NM_OKRUG FROM F2_OKATO_OKRUG((SELECT ADDRESS_ITEM_OKATO FROM ADDRESS_ITEM as AI  WHERE AI.ADDRESS_ITEM_NAME = @name));", this.Database.Connection) { SelectCommand = { Transaction = this.Database.Transaction, Parameters = { new FbParameter("@name", str) } } }.Fill(table);
                        this.DataSet.Tables["Form"].Rows[0][strArray[2]] = table.Rows[0]["NM_OKRUG"];
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
            }
        }

        public override void Run()
        {
            // Offers permanent and temporary registration plus an archive option. A Select result
            // ends the report before anything is loaded. Any other result is passed to the
            // procedure below as an integer.
            ActionOperation operation = TwoActionSelect.Run("Постоянная регистрация", "Регистрация по месту проживания", null, "Временная регистрация", "Регистрация по месту пребывания", null, "Операции с архивом");
            if (operation == ActionOperation.Select)
            {
                return;
            }

            this.InitReportInstance();

            new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM get_rep_form12(@personId, 1, @operation);",
                    this.Database.Connection) { SelectCommand = { Transaction = this.Database.Transaction, Parameters = { new FbParameter("@personId", this.Parameters["PersonID"]), new FbParameter("@operation", (int)operation) } }}.Fill(this.DataSet.Tables["Form"]);

            // Runs while PTOWN and PCITY still hold the procedure's values, before the departure
            // address below overwrites them.
            this.searchSettlement(0);
            this.searchSettlement(1);
            // Reads one row: the person's birthplace and the NEWCOMER_FROM of the non-archived
            // registration. The registration comes from PERSON_REGISTRATION for
            // ActionOperation.Main and from PERSON_temp_REGISTRATIONs otherwise. The LEFT JOIN
            // keeps the person even without such a registration, in which case NEWCOMER_FROM is
            // null.
            var adapter = new FbDataAdapter("SELECT first 1 \n" +
                                            "p.BIRTHPLACE_ID as BIRTHPLACE, \n" +
                                            "reg.NEWCOMER_FROM \n" +
                                            "FROM PERSONS as p  \n" +
                                            $"LEFT JOIN {(operation == ActionOperation.Main ? "PERSON_REGISTRATION" : "PERSON_temp_REGISTRATIONs")} as reg ON (reg.PERSON_ID = p.ID and reg.archived = 0) \n" +
                                            "WHERE (p.ID = @personId) \n",
                    this.Database.Connection);
            adapter.SelectCommand.Transaction = this.Database.Transaction;
            adapter.SelectCommand.Parameters.Add(new FbParameter("@personId", this.Parameters["PersonID"]));
            DataTable results = new DataTable();
            adapter.Fill(results);
            string[] strArray;
            // One StrAddress instance is used twice: first to parse the birthplace, then to parse
            // the departure address.
            StrAddress sa = new StrAddress("");
            if (this.DataSet.Tables["Form"].Rows.Count > 0 && results.Rows?[0]?["BIRTHPLACE"] != null)
            {
                sa.parse(results.Rows?[0]?["BIRTHPLACE"].ToString());
                this.DataSet.Tables["Form"].Rows[0]["BGOS"] = sa.country;
                this.DataSet.Tables["Form"].Rows[0]["BRESP"] = sa.region;
                this.DataSet.Tables["Form"].Rows[0]["BRAJ"] = sa.area;
                this.DataSet.Tables["Form"].Rows[0]["BCITY"] = sa.city;
                this.DataSet.Tables["Form"].Rows[0]["BTOWN"] = sa.village;

                // TOWN1 gets the second word of the village when it has two or more words, and
                // otherwise its only word. "v. Oakdale" and "Oakdale" both give "Oakdale".
                if (!StringUtils.IsNullOrEmpty(sa.village))
                {
                    strArray = sa.village.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if ((strArray.Length > 1) && (strArray[1] != null))
                    {
                        this.DataSet.Tables["Form"].Rows[0]["TOWN1"] = strArray[1];
                    }
                    else if (strArray.Length >= 1)
                    {
                        this.DataSet.Tables["Form"].Rows[0]["TOWN1"] = strArray[0];
                    }
                }
            }

            // Same steps as above for the place of departure. These writes replace the PGOS
            // through PTOWN values that the procedure returned.
            if (this.DataSet.Tables["Form"].Rows.Count > 0 && results.Rows?[0]?["NEWCOMER_FROM"] != null)
            {
                sa.parse(results.Rows?[0]?["NEWCOMER_FROM"].ToString());
                this.DataSet.Tables["Form"].Rows[0]["PGOS"] = sa.country;
                this.DataSet.Tables["Form"].Rows[0]["PRESP"] = sa.region;
                this.DataSet.Tables["Form"].Rows[0]["PRAJ"] = sa.area;
                this.DataSet.Tables["Form"].Rows[0]["PCITY"] = sa.city;
                this.DataSet.Tables["Form"].Rows[0]["PTOWN"] = sa.village;

                if (!StringUtils.IsNullOrEmpty(sa.village))
                {
                    strArray = sa.village.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if ((strArray.Length > 1) && (strArray[1] != null))
                    {
                        this.DataSet.Tables["Form"].Rows[0]["TOWN3"] = strArray[1];
                    }
                    else if (strArray.Length >= 1)
                    {
                        this.DataSet.Tables["Form"].Rows[0]["TOWN3"] = strArray[0];
                    }
                }
            }

            foreach (DataRow row in this.DataSet.Tables["Form"].Rows)
            {
                // Every row gets the office title, and the employee's post and name joined by a
                // space.
                row["REGORG"]  = AppData.Settings.PVS.Title;
                row["OTV"] = AppData.Settings.PVS.EmplPost + " " + AppData.Settings.PVS.EmplFIO;
            }

            if (this.DataSet.Tables["Form"].Rows.Count > 0)
            {
                // MonthsGenitive is indexed from 0, so the month is shifted by one: month 3 reads
                // entry 2, which is then lowercased.
                if ((this.DataSet.Tables["Form"].Rows[0]["dfrom"] != null) && (this.DataSet.Tables["Form"].Rows[0]["dfrom"] != DBNull.Value))
                {
                    DateTime time = (DateTime)this.DataSet.Tables["Form"].Rows[0]["dfrom"];
                    this.DataSet.Tables["Form"].Rows[0]["dfrom_month"] = Constants.MonthsGenitive[time.Month - 1].ToLower();
                }

                if ((this.DataSet.Tables["Form"].Rows[0]["dfall"] != null) && (this.DataSet.Tables["Form"].Rows[0]["dfall"] != DBNull.Value))
                {
                    DateTime time2 = (DateTime)this.DataSet.Tables["Form"].Rows[0]["dfall"];
                    this.DataSet.Tables["Form"].Rows[0]["dfall_month"] = Constants.MonthsGenitive[time2.Month - 1].ToLower();
                }

                if ((this.DataSet.Tables["Form"].Rows[0]["BIRTHDATE"] != null) && (this.DataSet.Tables["Form"].Rows[0]["BIRTHDATE"] != DBNull.Value))
                {
                    DateTime time3 = (DateTime)this.DataSet.Tables["Form"].Rows[0]["BIRTHDATE"];
                    this.DataSet.Tables["Form"].Rows[0]["BIRTHDATE_month"] = Constants.MonthsGenitive[time3.Month - 1].ToLower();
                }

                // now_month is taken from the local current date, not from the data.
                this.DataSet.Tables["Form"].Rows[0]["now_month"] = Constants.MonthsGenitive[DateTime.Now.Month - 1].ToLower();
            }

            this.ShowReport(ReportExportFormat.pdf, true);
        }
    }
}
