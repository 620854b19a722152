/*
 * Fills a one-row Person table for the report on an individual. Run loads the DataSet with GetDst
 * and reads the person through two GET_PERSON_REGISTRATION calls with different arguments, which
 * feed the permanent and the temporary address texts. It also reads the person's non-archived
 * documents. The fields are formatted into display text, dates are cut to short-date form, and the
 * report is shown as ODT.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Персональные_данные
{
    [Report("ПХК.Справки.Персональные данные.Сведения_о_физ_лице", "Сведения о физ. лице")]
    public class Справка_о_физ_лице : Report
    {
        /// <summary>
        /// Конструктор отчета
        /// </summary>
        public Справка_о_физ_лице()
        {

        }

        public override void Run()
        {
            // The DataSet is replaced with GetDst instead of being prepared by InitReportInstance.
            DataSet = GetDst();
            var newData = DataSet.Tables["Person"].NewRow();
            var config = new PersonProjectionProfile();
            var dataTablePerson = new DataTable();
            // Запрос данных о человеке
            new FbDataAdapter(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8}",
               "SELECT P.FULLNAME, P.BIRTHDATE, P.POMI, P.DEATH_DATE, P.DEATH_DOC_DATE, P.DEATH_DOC_NUM, P.NOTE,",
               "PRat.TEXT as PFROM, PR.DATE_FROM as PDATE_FR, PR.DATE_TO as PDATE_TO, PR.FALL_DATE as PDATE_FA,",
               "TRat.TEXT as TFROM, TR.DATE_FROM as TDATE_FR, TR.DATE_TO as TDATE_TO, TR.FALL_DATE as TDATE_FA",
               "FROM PERSONS as P",
               "left JOIN GET_PERSON_REGISTRATION(P.ID, 1, 1) as PR ON(PR.PERSON_ID = P.ID)",
               "left JOIN GET_PERSON_REGISTRATION(P.ID, 2, 1) as TR ON(TR.PERSON_ID = P.ID)",
               "left JOIN GET_ADDRESS_TEXT(PR.ADDRESS_ID) as PRat ON (1=1)",
               "left JOIN GET_ADDRESS_TEXT(TR.ADDRESS_ID) as TRat ON (1=1)",
               "WHERE P.ID = @personId;"), Database.Connection)
            {
                // The person ID is bound as the string form of the PersonID report parameter.
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters = { new FbParameter("@personId", Convert.ToString(Parameters["PersonID"])) }
                }
            }.Fill(dataTablePerson);
            var dataTableDock = new DataTable();
            // Запрос данных о документе человека
            new FbDataAdapter(string.Format("{0} {1} {2} {3}",
                "SELECT BoD.TITLE,  PD.SERIA, PD.NUMBER, PD.DISTRIB_DATE, PD.DISTRIB_WHO, PD.DEP_CODE",
                "FROM  PERSON_DOCUMENTS as PD",
                "LEFT JOIN book_document as BoD ON(BoD.ID = PD.DOC_TYPE)",
                "WHERE PD.PERSON_ID = @personId and PD.ARCHIVED = 0;"), Database.Connection)
            {
                SelectCommand =
                {
                    Transaction = Database.Transaction,
                    Parameters = { new FbParameter("@personId", Convert.ToString(Parameters["PersonID"])) }
                }
            }.Fill(dataTableDock);
            // If no person row is found, newData stays empty but is still added to Person below.
            if (dataTablePerson.Rows.Count > 0)
            {
                DataRow raw = dataTablePerson.Rows[0];

                newData["FIO"] = raw["FULLNAME"];
                // A NULL value reads as "" through DBNull.ToString and yields blank; otherwise the
                // text is parsed back into a DateTime and printed as a short date.
                newData["BirthDay"] = raw["BIRTHDATE"].ToString() != "" ? DateTime.Parse(raw["BIRTHDATE"].ToString()).ToShortDateString() : "";
                // With no leaving date, the text ends in ", по настоящее время"; for example,
                // "адрес X, дата начала <date>, по настоящее время".
                newData["PermanentAddress"] = $"адрес {raw["PFROM"].ToString()}" +
                    $"{(raw["PDATE_FR"].ToString() != "" ? ", дата начала " + DateTime.Parse(raw["PDATE_FR"].ToString()).ToShortDateString() : "")}" +
                    $"{(raw["PDATE_FA"].ToString() != "" ? ", дата выбытия " + DateTime.Parse(raw["PDATE_FA"].ToString()).ToShortDateString() : ", по настоящее время")}";
                // The temporary address keeps all three labels even when its values are empty.
                newData["TemporaryAddress"] = $"адрес {raw["TFROM"].ToString()}, " +
                    $"дата начала {(raw["TDATE_FR"].ToString() != "" ? DateTime.Parse(raw["TDATE_FR"].ToString()).ToShortDateString() : "")}, " +
                    $"дата окончания {(raw["TDATE_TO"].ToString() != "" ? DateTime.Parse(raw["TDATE_TO"].ToString()).ToShortDateString() : "")}";
                // Only the first document row is used, and the query sets no order.
                if (dataTableDock.Rows.Count > 0)
                {
                    DataRow subRaw = dataTableDock.Rows[0];
                    newData["IDcard"] = $"{subRaw["TITLE"].ToString()}, {subRaw["SERIA"].ToString()} №{subRaw["NUMBER"].ToString()}," +
                    $" от {(subRaw["DISTRIB_DATE"].ToString() != "" ? DateTime.Parse(subRaw["DISTRIB_DATE"].ToString()).ToShortDateString() : "")}" +
                    $"{(subRaw["DISTRIB_WHO"].ToString() != "" ? ", выдан " + subRaw["DISTRIB_WHO"].ToString() : "")}" +
                    $"{(subRaw["DEP_CODE"].ToString() != "" ? ", " + subRaw["DEP_CODE"].ToString() : "")}";
                }
                newData["SNILS"] = raw["POMI"] != null ? raw["POMI"] : "";
                // The death block is filled only when at least one of the three death fields is
                // non-empty; otherwise DeathDataHead and DeathData stay unset.
                if (raw["DEATH_DATE"].ToString() != "" || raw["DEATH_DOC_DATE"].ToString() != "" || raw["DEATH_DOC_NUM"].ToString() != "")
                {
                    newData["DeathDataHead"] = "Данные о смерти: ";
                    newData["DeathData"] = $"дата смерти {(raw["DEATH_DATE"].ToString() != "" ? DateTime.Parse(raw["DEATH_DATE"].ToString()).ToShortDateString() : "")}" +
                    $", № свидетельства / акта записи {raw["DEATH_DOC_NUM"].ToString()}" +
                    $", дата документа {(raw["DEATH_DOC_DATE"].ToString() != "" ? DateTime.Parse(raw["DEATH_DOC_DATE"].ToString()).ToShortDateString() : "")}";
                }
                newData["Note"] = raw["NOTE"];
            }
            DataSet.Tables["Person"].Rows.Add(newData);
            ShowReport(ReportExportFormat.Odt);
        }
    }
}
