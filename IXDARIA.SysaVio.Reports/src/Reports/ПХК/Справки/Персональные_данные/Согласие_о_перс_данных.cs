/*
 * Builds a personal data consent form for one person. Run configures the family-list form (title,
 * note, hidden "based on" field, other options disabled) and passes CreateReport as the callback.
 * CreateReport reads the person's document together with the report date and the registration
 * address on the on-date, both formatted by stored procedures. Without a document date text, it
 * reads the date and the address alone. It then fills TableTo from the form's TableTo rows and
 * joins the responsible persons into one line. It adds one Docs row with the document fields, the
 * issuer split into two lines and the date split into day, month and year, and then the form fills
 * Header and Base before the ODT is shown.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Персональные_данные
{
    [Report("ПХК.Справки.Персональные данные.Согласие_о_перс_данных", "Согласие о перс. данных")]
    public class Согласие_о_перс_данных : Report
    {
        private readonly fmFamilyList _familyList;
        private bool IsFall = false;



        public Согласие_о_перс_данных(fmFamilyList familyList)
        {
            _familyList = familyList;
            NoPersonsPerform = true;
        }

        public override void Run()
        {
            var personId = Parameters["PersonID"].ToNullableInt();
            _familyList
                .UseTitle("Согласие о перс. данных")
                .EnableNote()
                .InvisibleBasedOn()
                .DisableOther()
                .Run(this, Parameters["FarmID"].ToNullableInt(), personId, CreateReport);
        }
        private void CreateReport()
        {
            InitReportInstance();

            int? personId = Parameters["PersonID"].ToNullableInt();

            // Both dates go to Firebird as the text of the pickers' ShortDateTime values.
            string ReportDate = _familyList.dtpReportDate.ShortDateTime.ToString();
            string OnDate = _familyList.dtpOnDate.ShortDateTime.ToString();

            string Seria = string.Empty;
            string Number = string.Empty;
            string distrib_who = string.Empty;
            string date_doc = string.Empty;
            string other = string.Empty;
            string doc_date = string.Empty;
            string allresponsible = string.Empty;

            //запрос который получает наименования документа и номер
            var commandPersonDoc = new FbCommand(
                @"select pd.seria, pd.number, pd.distrib_who, (select  dwm.strdate from datewithmonth(@reportDate) dwm),
                                             (select text from GET_ADDRESS_TEXT((select ADDRESS_ID from REGISTRATION_ON_DATE(@personId, @onDate)))), 
                                             (select strdate from datetostring(pd.DISTRIB_DATE))
                                               from person_documents  pd                                              
                                    where pd.person_id = @personId", Database.Connection, Database.Transaction);
            commandPersonDoc.Parameters.Add(new FbParameter("@reportDate", ReportDate));
            commandPersonDoc.Parameters.Add(new FbParameter("@onDate", OnDate));
            commandPersonDoc.Parameters.Add(new FbParameter("@personId", (object)personId ?? DBNull.Value));
            var readerPersonDoc = commandPersonDoc.ExecuteReader();
            // With several document rows, each Read overwrites the variables, so the last row read
            // is the one reported.
            while (readerPersonDoc.Read())
            {
                // A NULL column is read as an empty string, so a document with an empty series,
                // number, issuer or date still gives a report.
                Seria = readerPersonDoc[0].ToString();
                Number = readerPersonDoc[1].ToString();
                distrib_who = readerPersonDoc[2].ToString();
                date_doc = readerPersonDoc[3].ToString();
                other = readerPersonDoc[4].ToString();
                doc_date = readerPersonDoc[5].ToString();
            }
            // Without a document row the report date and the registration are read alone.
            if (date_doc.Length == 0)
            {
                // rdb$database holds a single row, so the one Read below returns the date and the
                // address.
                var commandDate = new FbCommand(
                    @"select (select dwm.strdate from datewithmonth(@reportDate) dwm),
                             (select text from GET_ADDRESS_TEXT((select ADDRESS_ID from REGISTRATION_ON_DATE(@personId, @onDate))))
                      from rdb$database", Database.Connection, Database.Transaction);
                commandDate.Parameters.Add(new FbParameter("@reportDate", ReportDate));
                commandDate.Parameters.Add(new FbParameter("@onDate", OnDate));
                commandDate.Parameters.Add(new FbParameter("@personId", (object)personId ?? DBNull.Value));
                var readerDate = commandDate.ExecuteReader();
                readerDate.Read();
                date_doc = readerDate[0].ToString();
                other = readerDate[1].ToString();
            }

            // The Docs row takes RegAddrs from the recipient's FarmAddress, while the registration
            // address read above goes only into TableTo.OTHER.
            var recipient = _familyList.GetRecipient();


            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)//цикл для содержимого таблицы TableTo
            {
                DataRow row_to = DataSet.Tables["TableTo"].NewRow();
                row_to["FIO"] = row["FIO"];
                // SplitName takes the surname and the initials of whichever of the first and
                // patronymic names are present.
                row_to["FIOsignature"] = SplitName(row["FIO"].ToString());
                row_to["OTHER"] = other;
                DataSet.Tables["TableTo"].Rows.Add(row_to);
            }


            var DistribWho = distribWho(distrib_who);
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);

            foreach (DataRow row in DataSet.Tables["Responsible"].Rows)
            {
                // Line breaks in a title become spaces, and each person is appended as "FIO TITLE,
                // ".
                row["TITLE"] = row["TITLE"].ToString().Replace("\r\n", " ");
                allresponsible += row["FIO"] + " " + row["TITLE"] + ", ";
            }

            if (!allresponsible.IsNullOrEmpty())
            {
                // Cuts the trailing ", ", so the rows "A a" and "B b" give "A a, B b".
                allresponsible = allresponsible.Substring(0, allresponsible.Length - 2);
            }

            DataRow row_doc = DataSet.Tables["Docs"].NewRow();
            
            row_doc["Seria"] = Seria;
            row_doc["Number"] = Number;
            row_doc["Doc_date"] = doc_date;
            row_doc["first_distrib_who"] = DistribWho[0];
            row_doc["second_distrib_who"] = DistribWho[1];
            row_doc["RegAddrs"] = recipient.FarmAddress;
            // Expects the date string from datewithmonth as exactly three space-separated parts,
            // for example "05 марта 2020"; missing parts are left empty.
            string[] dateParts = date_doc.Split(' ');
            row_doc["Day"] = dateParts[0];
            row_doc["Month"] = dateParts.Length > 1 ? dateParts[1] : string.Empty;
            row_doc["Year"] = dateParts.Length > 2 ? dateParts[2] : string.Empty;
            row_doc["allresponsible"] = allresponsible;
            DataSet.Tables["Docs"].Rows.Add(row_doc);

            // Unlike the other reports here, Header is filled before Base.
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
         

            ShowReport(ReportExportFormat.Odt);
        }
        /// <summary>
        /// Дробит строку «кем выдан» на две строки
        /// </summary>
        private string[] distribWho(string distrib)
        {
            // Both lines start with one space. Words go to the first line until its length reaches
            // 8, counting the spaces, and every later word goes to the second. For example, "AB
            // CDEFG HI" gives " AB CDEFG " and " HI "; empty pieces from repeated spaces are
            // skipped.
            string[] result = new string[] { " ", " " };
            string[] distrSplit = distrib.Split(' ');
            for (int i = 0; i < distrSplit.Length; i++)
            {
                if (!distrSplit[i].IsNullOrEmpty())
                {
                    if (result[0].Length < 8)
                    {
                        result[0] += (distrSplit[i] + ' ');
                    }
                    else
                        result[1] += (distrSplit[i] + ' ');
                }
            }
            return result;
        }
        /// <summary>
        /// Возвращает фамилию и инициалы имени и отчества
        /// </summary>
        private string SplitName(string name)
        {
            string[] res = name.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
           
            string result = res.Length > 0 ? res[0] : string.Empty;
            // Only the second and third words give initials, and further words are dropped; for
            // example, "Surname First Middle Extra" gives "Surname F. M.", and an empty name gives
            // "".
            for (int i = 1; i < res.Length && i < 3; i++)
                result += " " + res[i].Substring(0, 1) + ".";
            return result;
        }

    }
}
