/*
 * Validates land export data against regular-expression rules from CheckData.xml and against fixed
 * checks on owners, addresses and shares. Check runs CheckA over the work-part table, then CheckB
 * over each land marked for upload, and writes one result row per checked block into the export
 * form's table. Every failed check appends a line to the result dialog's rich text box and sets
 * HasErrors. AddRowToResult closes each block: the text gathered since the last clear decides
 * whether the block is active and becomes its errors, then the box is cleared for the next block.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Drawing;
using IXDARIA.Core;
using static IXDARIA.Data.AppData;
using System.Windows.Forms;
using IXDARIA.Core.Operations;
using System.IO;


namespace IXDARIA.SysaVio.MP.GNIExport
{
    public class GNICheck
    {
        /// <summary>
        /// Result dialog whose rich text box collects the messages of the block being checked;
        /// ShowErrorText shows it modally.
        /// </summary>
        private fmCheckResult Form { get; set; }
        private dstLandsData dst { get; set; }
        private DataSet checkDst { get; set; }
        /// <summary>
        /// Rule table "DataChecks"; each row names a DataTable and a Field and carries a RegExp and
        /// the Message reported when a value fails it.
        /// </summary>
        private DataTable checkData { get; set; }
        /// <summary>
        /// Export form whose data table receives one row per checked block.
        /// </summary>
        private fmExportLands Result { get; set; }

        /// <summary>
        /// Set to true by every failed check and not cleared anywhere in this class, so a second
        /// Check on the same instance still reports earlier failures.
        /// </summary>
        private bool HasErrors = false;

        public GNICheck(dstLandsData landsData, fmExportLands f)
        {
            this.dst = landsData;
            this.LoadCheckData();
            Form = new fmCheckResult("Результат проверки данных");
            Result = f;
        }

        public void ShowErrorText()
        {
            this.Form.ShowDialog();
        }

        /// <summary>
        /// Returns true only when neither CheckA nor CheckB recorded a failure; CheckA must run
        /// first because each block's row takes the messages gathered since the previous block was
        /// closed.
        /// </summary>
        public bool Check(bool showMessage = true)
        {
            CheckA();
            CheckB();
            
            return HasErrors == false;
        }

        private void LoadCheckData()
        {
            this.checkDst = new DataSet();
            // The schema is read before the data so columns get their declared types rather than
            // types inferred from the XML.
            this.checkDst.ReadXmlSchema(Path.Combine(IXDARIA.Data.AppData.Constants.Paths.GNIExportFolder, "CheckData.xsd"));
            this.checkDst.ReadXml(Path.Combine(IXDARIA.Data.AppData.Constants.Paths.GNIExportFolder, "CheckData.xml"));
            this.checkData = this.checkDst.Tables["DataChecks"];
        }

        private string CheckValue(string expr, string value, string message)
        {
            // IsMatch succeeds when the pattern matches any part of the value, so a rule covers
            // the whole value only if its pattern is anchored with ^ and $. Failure returns the
            // message and success an empty string, which callers test against.
            Regex rx = new Regex(expr);
            if (!rx.IsMatch(value))
            {
                return message;
            }
            return string.Empty;
        }

        private DataRow GetExpressionRow(string row, string table)
        {
            // Builds a DataTable.Select filter; if the file holds several rules for the same table
            // and field only the first is used, and null means the field has no rule.
            string expr = "DataTable = '" + table + "' and Field = '" + row + "'";
            if (this.checkData.Select(expr).Length > 0)
            {
                return this.checkData.Select(expr)[0];
            }
            return null;
        }

        /// <summary>
        /// Checks every cell of every row against the rule for its column under tableName, skipping
        /// columns without a rule; each failure adds an orange line and sets HasErrors.
        /// </summary>
        private void CheckTable(DataTable table, string tableName)
        {
            foreach (DataRow curTableRow in table.Rows)
            {
                foreach (DataColumn col in table.Columns)
                {
                    DataRow checkExpr = GetExpressionRow(col.ColumnName, tableName);

                    if (checkExpr != null)
                    {
                        string msg = CheckValue(checkExpr["RegExp"].ToString(), curTableRow[col.ColumnName].ToString(), checkExpr["Message"].ToString());
                        if (msg != string.Empty)
                        {
                            this.Form.AddOrangeLine(msg, FontStyle.Regular, 10);
                            HasErrors = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Single-value form of the CheckTable lookup: returns the rule's message on failure, and
        /// an empty string when the value passes or no rule exists.
        /// </summary>
        private string CheckRow(string ColumnName, string TableName, string value)
        {
            DataRow checkExpr = GetExpressionRow(ColumnName, TableName);
            string msg = string.Empty;

            if (checkExpr != null)
            {
                msg = CheckValue(checkExpr["RegExp"].ToString(), value, checkExpr["Message"].ToString());
            }
            return msg;
        }

        /// <summary>
        /// Closes one block: an empty rich text box marks it active (1) and adds a "no errors
        /// found" line before the text is saved as the block's errors.
        /// </summary>
        private void AddRowToResult(int id, string cadastre, int sortid = 1, DataRow landsDataRow = null)
        {
            DataRow newRow = Result.data.Rows.Add();
            newRow["land_id"] = id;
            newRow["cadastre"] = cadastre;
            // Any message left by this block's checks makes it inactive (0).
            if (Form.rtb.Text.Trim() != string.Empty)
            {
                newRow["active"] = 0;
            }
            else
            {
                newRow["active"] = 1;
                Form.AddGreenLine("Ошибок не найдено", FontStyle.Bold, 14);
            }
            newRow["errors"] = IXDARIA.Core.Controls.ixdariaRichTextBox.MendMonoRtf(Form.rtb.Rtf, Form.rtb.Text);
            if (landsDataRow != null)
            {
                // The land row in the source data receives the error text only when the block
                // failed.
                if (newRow["active"].ToString() != "1")
                    landsDataRow["errors"] = IXDARIA.Core.Controls.ixdariaRichTextBox.MendMonoRtf(Form.rtb.Rtf, Form.rtb.Text);
            }
            // A sortid other than 1 is kept as passed, as with CheckA's 0. Otherwise it follows
            // from active: active 1 gives a = 2 and sortid 1, active 0 gives a = 1 and sortid 2,
            // so in ascending order failed lands come after clean ones.
            if (sortid != 1)
            {
                newRow["sortid"] = sortid;
            }
            else
            {
                int a = int.Parse(newRow["active"].ToString()) + 1;
                newRow["sortid"] = 3 - a;
            }
            // Clearing here keeps the next block's messages apart from this one.
            Form.rtb.Clear();
        }

        private void CheckA()
        {
            // Work-part rules are listed under the table name "Data"; the whole table is one
            // block, recorded with land_id -1 and sortid 0.
            CheckTable(dst.dtWorkPart, "Data");
            AddRowToResult(-1, " Лист А", 0);
        }

        private void AddLandTitle(string s, ref bool flag)
        {
            
                if (flag == false)
                {
                    flag = true;
                }
        }

        /// <summary>
        /// Writes the owner heading once per owner: the caller's flag starts false for each owner
        /// and is set on the first call.
        /// </summary>
        private void AddOwnerTitle(string s, ref bool flag)
        {
            if (flag == false)
            {
                Form.AddBlackLine(s, FontStyle.Bold, 10);
                flag = true;
            }
        }

        /// <summary>
        /// Land-level failures are orange lines; owner-level ones use the same colour indented by
        /// six spaces.
        /// </summary>
        private void AddLandCheckString(string s)
        {
            Form.AddOrangeLine(s, FontStyle.Regular, 10);
            HasErrors = true;
        }

        private void AddOwnerCheckString(string s)
        {
            Form.AddOrangeLine("      " + s, FontStyle.Regular, 10);
            HasErrors = true;
        }

        /// <summary>
        /// Validates each land whose upload column is 1, together with its owners, found in
        /// dtLandUsersInf by matching KADASTR_NOM to the land's KADASTR_NOMER, and closes one block
        /// per land.
        /// </summary>
        private void CheckB()
        {
            bool PrepareErrorHere = false;

            foreach (DataRow curLandRow in dst.dtLandsAreaInf.Select("upload = 1"))
            {
                // Reset for each land so heading state does not carry over from the previous land.
                PrepareErrorHere = false;

                foreach (DataColumn col in dst.dtLandsAreaInf.Columns)
                {
                    // Land columns are checked against the rules listed under "Lands".
                    string msg = CheckRow(col.ColumnName, "Lands", curLandRow[col.ColumnName].ToString());
                    if (msg != string.Empty)
                    {
                        AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                        AddLandCheckString(msg);
                    }
                }

                // A land with no owner rows fails here; its share sum then stays 0, so it also
                // fails the shares check below.
                if (dst.dtLandUsersInf.Select("KADASTR_NOM = '" + curLandRow["KADASTR_NOMER"].ToString() + "'").Length == 0)
                {
                    AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                    AddLandCheckString("Нет ни одного правообладателя");
                }

                decimal totalSum = 0;

                foreach (DataRow curPersonRow in dst.dtLandUsersInf.Select("KADASTR_NOM = '" + curLandRow["KADASTR_NOMER"].ToString() + "'"))
                {
                    bool PrepareErrorForPerson = false;

                    try
                    {
                        // Each owner's share text is parsed as a Fraction and added as a decimal;
                        // any exception from parsing or conversion is reported against that owner,
                        // and that share adds nothing.
                        totalSum += new Fraction(curPersonRow["DOLYA_PRAV"].ToString()).ToDecimal();
                    }
                    catch
                    {
                        AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                        AddOwnerTitle("Землепользователь \"" + curPersonRow["FAMILIYA"].ToString() + " " + curPersonRow["IMYA"].ToString() + " " + curPersonRow["OTCHESTVO"].ToString() + " " + curPersonRow["NAIMEN_ORG"].ToString() + "\"", ref PrepareErrorForPerson);
                        AddOwnerCheckString("Ошибка при сложении долей. Проверьте правильность написания доли у всех правообладателей земельного участка.");
                    }
                    
                    foreach (DataColumn col in dst.dtLandUsersInf.Columns)
                    {
                        string msg1 = string.Empty; string msg2 = string.Empty; string msg3 = string.Empty;

                        // Every owner column is checked against the "Users" rules, plus "Users_j"
                        // when IS_JUR is 1 or "Users_f" when it is 0; any other IS_JUR value gets
                        // only the common rules.
                        msg1 = CheckRow(col.ColumnName, "Users", curPersonRow[col.ColumnName].ToString());

                        if (curPersonRow["IS_JUR"].ToString() == "1")
                        {
                            // For legal entities the INNFL value is checked against the INNUL rule
                            // of "Users_j", and the INNUL column itself is skipped there; other
                            // columns use their own rule.
                            if (col.ColumnName.ToUpper() == "INNFL")
                                msg2 = CheckRow("INNUL", "Users_j", curPersonRow[col.ColumnName].ToString());
                            else if (col.ColumnName.ToUpper() != "INNUL")
                                msg2 = CheckRow(col.ColumnName, "Users_j", curPersonRow[col.ColumnName].ToString());
                            
                        }

                        if (curPersonRow["IS_JUR"].ToString() == "0")
                        {
                            msg3 = CheckRow(col.ColumnName, "Users_f", curPersonRow[col.ColumnName].ToString());
                        }

                        // All messages found for the column appear under a single land heading and
                        // owner heading.
                        if (msg1 != string.Empty || msg2 != string.Empty || msg3 != string.Empty)
                        {
                            AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                            AddOwnerTitle("Землепользователь \"" + curPersonRow["FAMILIYA"].ToString() + " " + curPersonRow["IMYA"].ToString() + " " + curPersonRow["OTCHESTVO"].ToString() + " " + curPersonRow["NAIMEN_ORG"].ToString() + "\"", ref PrepareErrorForPerson);
                            if (msg1 != string.Empty) AddOwnerCheckString(msg1);
                            if (msg2 != string.Empty) AddOwnerCheckString(msg2);
                            if (msg3 != string.Empty) AddOwnerCheckString(msg3);
                        }
                    }

                    if (curPersonRow["DOM"].ToString() == string.Empty)
                    {
                        AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                        AddOwnerTitle("Землепользователь \"" + curPersonRow["FAMILIYA"].ToString() + " " + curPersonRow["IMYA"].ToString() + " " + curPersonRow["OTCHESTVO"].ToString() + " " + curPersonRow["NAIMEN_ORG"].ToString() + "\"", ref PrepareErrorForPerson);
                        AddOwnerCheckString("Не указан дом в адресе регистрации");

                    }

                    // The region must be non-empty and at most two characters; the country check
                    // below allows at most four.
                    if (curPersonRow["region"].ToString() == string.Empty || curPersonRow["region"].ToString().Length > 2)
                    {
                        AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                        AddOwnerTitle("Землепользователь \"" + curPersonRow["FAMILIYA"].ToString() + " " + curPersonRow["IMYA"].ToString() + " " + curPersonRow["OTCHESTVO"].ToString() + " " + curPersonRow["NAIMEN_ORG"].ToString() + "\"", ref PrepareErrorForPerson);
                        AddOwnerCheckString("Не указан регион в адресе регистрации");

                    }

                    if (curPersonRow["strana"].ToString() == string.Empty || curPersonRow["strana"].ToString().Length > 4)
                    {
                        AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                        AddOwnerTitle("Землепользователь \"" + curPersonRow["FAMILIYA"].ToString() + " " + curPersonRow["IMYA"].ToString() + " " + curPersonRow["OTCHESTVO"].ToString() + " " + curPersonRow["NAIMEN_ORG"].ToString() + "\"", ref PrepareErrorForPerson);
                        AddOwnerCheckString("Не указана страна в адресе регистрации");

                    }

                    // A district alone fails: it needs a settlement or a city beside it.
                    if (curPersonRow["raion_naimen"].ToString() != string.Empty && curPersonRow["nasel_punkt_naimen"].ToString() == string.Empty && curPersonRow["gorod_naimen"].ToString() == string.Empty)
                    {
                        AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                        AddOwnerTitle("Землепользователь \"" + curPersonRow["FAMILIYA"].ToString() + " " + curPersonRow["IMYA"].ToString() + " " + curPersonRow["OTCHESTVO"].ToString() + " " + curPersonRow["NAIMEN_ORG"].ToString() + "\"", ref PrepareErrorForPerson);
                        AddOwnerCheckString("Не указан населенный пункт или город в адресе регистрации");

                    }

                    // An address with neither district nor city fails; a city alone passes both
                    // this and the previous check.
                    if (curPersonRow["raion_naimen"].ToString() == string.Empty && curPersonRow["gorod_naimen"].ToString() == string.Empty)
                    {
                        AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                        AddOwnerTitle("Землепользователь \"" + curPersonRow["FAMILIYA"].ToString() + " " + curPersonRow["IMYA"].ToString() + " " + curPersonRow["OTCHESTVO"].ToString() + " " + curPersonRow["NAIMEN_ORG"].ToString() + "\"", ref PrepareErrorForPerson);
                        AddOwnerCheckString("Не указан город в адресе регистрации");

                    }


                    string check_date = curPersonRow["DATA_REG_PRAV"].ToString();
                    // DateTime.Parse uses the current culture and throws FormatException on text
                    // it cannot read, and no handler here catches it; a registration date later
                    // than now fails.
                    if ((check_date != string.Empty) && (DateTime.Parse(check_date) > DateTime.Now))
                    {
                        AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                        AddOwnerTitle("Землепользователь \"" + curPersonRow["FAMILIYA"].ToString() + " " + curPersonRow["IMYA"].ToString() + " " + curPersonRow["OTCHESTVO"].ToString() + " " + curPersonRow["NAIMEN_ORG"].ToString() + "\"", ref PrepareErrorForPerson);
                        AddOwnerCheckString("Неверно указана дата регистрации прав");
                    }

                   
                }

                // The sum is rounded to two decimals before comparing, so a sum such as 0.999…
                // gives 1.00 and passes, while 1/2 + 2/3 ≈ 1.1667 gives 1.17 and fails as above 1.
                // A rounded sum of 0 means no shares were given; a sum below 1 is not reported.
                if (Math.Round(totalSum, 2) != 0)
                {
                    if (Math.Round(totalSum, 2) > 1)
                    {
                        AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                        AddLandCheckString("Сумма долей больше 1");
                    }
                }
                else
                {
                    AddLandTitle("Земельный участок \"" + curLandRow["KADASTR_NOMER"].ToString() + "\"", ref PrepareErrorHere);
                    AddLandCheckString("Не указаны доли.");
                }

                // The land's id becomes the row's land_id, and the land row itself is passed so it
                // can receive the error text if the land failed.
                AddRowToResult(int.Parse(curLandRow["land_id"].ToString()), curLandRow["KADASTR_NOMER"].ToString(), 1,curLandRow);
            }
        }
    }
}
