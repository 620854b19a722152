/*
 * Validates land export data before it is written out, using regex rules loaded from checkdata.xsd
 * and checkdata.xml. CheckData loads the rules once and passes them to CheckTable for the
 * work-part table and to CheckLandsUsers for uploaded lands and their users. Both use CheckValue
 * for each field, and CheckData shows any error lines in a result window. CheckForm separately
 * resets focus and runs an fmExportLands check over LandsData. CheckLandsUsers changes the Filter
 * of both binding sources while it runs, and only the land filter is cleared afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Xsl;

using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Data;
using static IXDARIA.Data.AppData;
using IXDARIA.SysaVio.Data;

namespace IXDARIA.SysaVio.MP.GNIExport
{
    public partial class fmGNIExport : Form
    {
        private void CheckForm(object sender, EventArgs e)
        {
            // Selects the first tab, then moves focus to one of two title boxes so that focus
            // changes wherever it was before.
            tabControl1.SelectTab(0);
            if (!tbFNSTitle.Focused)
                tbFNSTitle.Focus();
            else
                tbAdminTitle.Focus();
            // The check is delegated to fmExportLands and marks its results on dataGridView2, with
            // KADASTR_NOMERrow named as the cadastre grid setting.
            fmExportLands operation = new fmExportLands()
            {
                GridForPaintCadastre = "KADASTR_NOMERrow",
                GridForPaint         = dataGridView2,
            };
            operation.Run(GNICheckType.Check, LandsData, null);
        }

        private Boolean CheckData()
        {
            // The wait form is closed on both return paths below.
            WaitForm.Show("Идет проверка данных...");
            DataSet dstСheck = LoadCheckData();
            List<String> lsErrors = new List<String>();
            // The work-part table is checked under the rule table name "Data", and land/user
            // checks are appended after its errors.
            lsErrors.AddRange(CheckTable(dstСheck, LandsData.dtWorkPart, "Data"));
            lsErrors.AddRange(CheckLandsUsers(dstСheck));
            if (lsErrors.Count > 0)
            {
                // The result window is shown modeless with this form as owner, and the method
                // returns false so the caller can stop.
                fmCheckResult operation = new fmCheckResult("Результат выгружаемых данных");
                foreach (String strError in lsErrors)
                    operation.rtb.AppendText(strError + "\r\n");
                operation.Owner = this;
                operation.Show();
                WaitForm.Close();
                return false;
            }
            WaitForm.Close();
            return true;
        }

        private DataSet LoadCheckData()
        {
            DataSet checkdst = new DataSet();
            // The schema is read before the XML so the DataChecks table gets its typed columns:
            // DataTable, Field, RegExp, Message.
            checkdst.ReadXmlSchema(Path.Combine(AppData.Constants.Paths.GNIExportFolder, "checkdata.xsd"));
            checkdst.ReadXml(Path.Combine(AppData.Constants.Paths.GNIExportXmlTypesFolder, "checkdata.xml"));
            return checkdst;
        }

        private List<String> CheckTable(DataSet checkdst, DataTable tbl, String tblname)
        {
            List<String> Result = new List<String>();
            // Every cell of every row is checked. ToString turns DBNull into an empty string, so
            // empty cells are tested against the regex like any other value.
            foreach (DataRow drRow in tbl.Rows)
                foreach (DataColumn dcColumn in tbl.Columns)
                {
                    String strError = CheckValue(checkdst, tblname, dcColumn.ColumnName, drRow[dcColumn.ColumnName].ToString());
                    if (strError != String.Empty)
                        Result.Add(strError);
                }
            return Result;
        }

        private String CheckValue(DataSet checkdst, String table, String column, String value)
        {
            String s = String.Empty;
            // Rules are matched by table name and column name, and only the first matching rule is
            // used. A column with no rule never produces an error.
            DataRow[] drows = checkdst.Tables["DataChecks"].Select("DataTable = '" + table + "' and Field = '" + column + "'");
            // IsMatch succeeds if the pattern matches anywhere in the value unless the pattern
            // itself is anchored. On failure the rule's Message becomes the error, and an empty
            // result means the value passed.
            if (drows.Length != 0 && !new Regex(drows[0]["RegExp"].ToString()).IsMatch(value))
                s = drows[0]["Message"].ToString();
            return s;
        }
        /// <summary>Проверка землепользователей выгружаемых земельных участков</summary>
        /// <param name="dst">Шаблоны для проверки полей землепользователей</param>
        private List<String> CheckLandsUsers(DataSet dst)
        {
            // Errors are grouped by land. isFirst records whether this land's separator and
            // cadastre-number header have been written, so the header appears at most once per
            // land.
            List<String> Result = new List<String>();
            // Only lands with UPLOAD = 1 are visited. The filter is cleared at the end of the
            // method.
            bsLandsAreaInf.Filter = "UPLOAD = 1";
            bsLandsAreaInf.MoveFirst();
            Boolean isFirst;
            foreach (object landItem in bsLandsAreaInf)
            {
                DataRow drLand = (landItem as DataRowView).Row;
                isFirst = false;
                foreach (DataColumn dcColumn in LandsData.dtLandsAreaInf.Columns)
                {
                    // Land fields are checked against rules for the table name "Lands".
                    String strError = CheckValue(dst, "Lands", dcColumn.ColumnName, drLand[dcColumn.ColumnName].ToString());
                    if (strError != String.Empty)
                    {
                        if (!isFirst)
                        {
                            isFirst = true;
                            Result.Add("_____________________________________________________");
                            Result.Add("Земельный участок \"" + drLand["KADASTR_NOMER"].ToString() + "\":");
                        }
                        Result.Add("    - " + strError);
                    }
                }
                // Limits the user binding source to the current land's users. A land with no users
                // gets its header plus a "no right holder" line.
                bsLandUsersInf.Filter = "LAND_ID = " + drLand["LAND_ID"].ToString();
                bsLandUsersInf.MoveFirst();
                if (bsLandUsersInf.Count == 0 && !isFirst)
                {
                    isFirst = true;
                    Result.Add("_____________________________________________________");
                    Result.Add("Земельный участок \"" + drLand["KADASTR_NOMER"].ToString() + "\":");
                    Result.Add("            - Нет ни одного правообладателя");
                }
                // Sums the users' DOLYA_PRAV shares. While the running total still equals zero,
                // the next share replaces it instead of being added to it.
                Fraction fTotalAreaFraction = new Fraction(0m, 0m);
                foreach (object userItem in bsLandUsersInf)
                {
                    DataRow drUser = (userItem as DataRowView).Row;
                    // fl records whether this user's name header line has been written, so it is
                    // written once per user.
                    Boolean fl = false;
                    if (fTotalAreaFraction == 0m)
                        fTotalAreaFraction = new Fraction(drUser["DOLYA_PRAV"].ToString());
                    else
                        fTotalAreaFraction += new Fraction(drUser["DOLYA_PRAV"].ToString());
                    foreach (DataColumn dcColumn in LandsData.dtLandUsersInf.Columns)
                    {
                        String strError = CheckValue(dst, "Users", dcColumn.ColumnName, drUser[dcColumn.ColumnName].ToString());
                        String strErrorJ = String.Empty;
                        String strErrorF = String.Empty;
                        // Besides the generic "Users" rules, "Users_j" rules apply when FAMILIYA
                        // is empty and NAIMEN_ORG is filled, and "Users_f" rules apply in the
                        // opposite case. When both are empty or both are filled, only the generic
                        // rules run.
                        if (drUser["FAMILIYA"].ToString() == String.Empty && drUser["NAIMEN_ORG"].ToString() != String.Empty)
                            strErrorJ = CheckValue(dst, "Users_j", dcColumn.ColumnName, drUser[dcColumn.ColumnName].ToString());
                        if (drUser["FAMILIYA"].ToString() != String.Empty && drUser["NAIMEN_ORG"].ToString() == String.Empty)
                            strErrorF = CheckValue(dst, "Users_f", dcColumn.ColumnName, drUser[dcColumn.ColumnName].ToString());
                        if (strError != String.Empty || strErrorJ != String.Empty || strErrorF != String.Empty)
                        {
                            if (!fl)
                            {
                                if (!isFirst)
                                {
                                    isFirst = true;
                                    Result.Add("_____________________________________________________");
                                    Result.Add("Земельный участок \"" + drLand["KADASTR_NOMER"].ToString() + "\":");
                                }
                                fl = true;
                                Result.Add("      Землепользователь \"" + drUser["FAMILIYA"].ToString() + " " + drUser["IMYA"].ToString() + " " + drUser["OTCHESTVO"].ToString() + " " + drUser["NAIMEN_ORG"].ToString() + "\": ");
                            }
                            if (strError != String.Empty)
                                Result.Add("            - " + strError);
                            if (strErrorJ != String.Empty)
                                Result.Add("            - " + strErrorJ);
                            if (strErrorF != String.Empty)
                                Result.Add("            - " + strErrorF);
                        }
                    }
                    // Builds address errors as one string. Each part starts with a line break, so
                    // the line added below begins with "- " and then lists each message on its own
                    // line.
                    String fail = String.Empty;
                    if (drUser["DOM"].ToString() == String.Empty)
                        fail += "\r\n            - Не указан дом в адресе регистрации";
                    // The region counts as missing when it is empty or longer than 2 characters.
                    // The country counts as missing when it is empty or longer than 4 characters.
                    if (drUser["region"].ToString() == String.Empty || drUser["region"].ToString().Length > 2)
                        fail += "\r\n            - Не указан регион в адресе регистрации";
                    if (drUser["strana"].ToString() == String.Empty || drUser["strana"].ToString().Length > 4)
                        fail += "\r\n            - Не указана страна в адресе регистрации";
                    // A filled district requires a settlement, and when no district is given a
                    // city is required.
                    if (drUser["raion_naimen"].ToString() != String.Empty && drUser["nasel_punkt_naimen"].ToString() == String.Empty)
                        fail += "\r\n            - Не указан населенный пункт в адресе регистрации";
                    if (drUser["raion_naimen"].ToString() == String.Empty && drUser["gorod_naimen"].ToString() == String.Empty)
                        fail += "\r\n            - Не указан город в адресе регистрации";
                    if (fail != String.Empty)
                    {
                        if (!fl)
                        {
                            if (!isFirst)
                            {
                                isFirst = true;
                                Result.Add("_____________________________________________________");
                                Result.Add("Земельный участок \"" + drLand["KADASTR_NOMER"].ToString() + "\":");
                            }
                            fl = true;
                            Result.Add("      Землепользователь \"" + drUser["FAMILIYA"].ToString() + " " + drUser["IMYA"].ToString() + " " + drUser["OTCHESTVO"].ToString() + " " + drUser["NAIMEN_ORG"].ToString() + "\": ");
                        }
                        Result.Add("            - " + fail);
                    }
                    String strDate = drUser["DATA_REG_PRAV"].ToString();
                    // A registration date later than the current time is reported. A non-empty
                    // value that DateTime.Parse cannot read throws here.
                    if (strDate != String.Empty && DateTime.Parse(strDate) > DateTime.Now)
                        Result.Add("            - Неверно указана дата регистрации прав");
                }
                // Shares are valid when the denominator is non-zero, the total is non-zero and
                // Num/Den is at most 1. For example, shares worth 1/2 and 2/3 give 7/6, about
                // 1.17, which is reported, while 1/2 and 1/2 give exactly 1 and pass.
                if (fTotalAreaFraction.Den != 0m && fTotalAreaFraction != 0m)
                {
                    if (((fTotalAreaFraction.Num / fTotalAreaFraction.Den) > 1))
                    {
                        if (!isFirst)
                        {
                            isFirst = true;
                            Result.Add("_____________________________________________________");
                            Result.Add("Земельный участок \"" + drLand["KADASTR_NOMER"].ToString() + "\":");
                        }
                        Result.Add("            - Сумма долей больше 1 или равна 0");
                    }
                }

                else
                {
                    // This branch is reached when the total still has a zero denominator or equals
                    // zero, which includes a land with no users. It reports the same share-sum
                    // message.
                    if (!isFirst)
                    {
                        isFirst = true;
                        Result.Add("_____________________________________________________");
                        Result.Add("Земельный участок \"" + drLand["KADASTR_NOMER"].ToString() + "\":");
                    }
                    Result.Add("            - Сумма долей больше 1 или равна 0");
                }
            }
            // Restores the land binding source to show all rows. bsLandUsersInf keeps the filter
            // of the last land visited.
            bsLandsAreaInf.Filter = "";
            return Result;
        }
    }
}
