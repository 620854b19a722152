/*
 * Asks for a date and a scope, loads the labour distribution for the region code in
 * Parameters["okato"] into the "data" table, wraps the first column's text, fills one Header row
 * and shows the report. The report instance is set up only after the dialog is confirmed. The
 * command object is reused for the title query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain.Abstractions;

namespace IXDARIA.SysaVio.Reports.Графики.ПХК.Статистика.Население
{
    /// <summary>Диаграмма распределения трудовых ресурсов</summary>
    [Report("МунСтат.Население.Диаграмма распределения трудовых ресурсов", "Диаграмма распределения трудовых ресурсов")]
    public class Распределение_трудовых_ресурсов : Report
    {
        /// <inheritdoc/>
        public override void Run()
        {
            // The constructor is given false. The date picker starts at today with the time part
            // removed.
            fmDialogDateRegPeople dlg = new fmDialogDateRegPeople(false);
            dlg.dtpDate.Value = DateTime.Now.Date;
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.Cancel)
                return;
            
            this.InitReportInstance();

            // The date is sent as a short date string in the current culture's format. The same
            // string appears again in the report title.
            string typ1 = string.Format("{0:d}", dlg.dtpDate.Value);
            // The stored procedure's third argument is 1 when the "all" option is checked and 0
            // otherwise.
            string typ2 = "0";
            if (dlg.rbAll.Checked) typ2 = "1";

            FbCommand cmdGrt = new FbCommand("select * from GET_REP_WORKER_ALLOCATION3(@okato, @date, @all)",
                                                                         Database.Connection, Database.Transaction);
            cmdGrt.Parameters.AddWithValue("@okato", Parameters["okato"].ToString());
            cmdGrt.Parameters.AddWithValue("@date", typ1);
            cmdGrt.Parameters.AddWithValue("@all", Convert.ToInt32(typ2));

            FbDataReader drd = cmdGrt.ExecuteReader();
            DataSet.Tables["data"].Load(drd);

            string text = string.Empty;
            foreach (DataRow row in DataSet.Tables["data"].Rows)
            {
                text = row[0].ToString();
                // The first column is overwritten in place with its text wrapped at 40 characters.
                row[0] = linebreak(text, 40);
            }
            drd.Close();

            //Заголовок
            cmdGrt.CommandText = "select TITLE from GET_REP_ADDR_NAME(@okato)";
            // The command is reused, so the @date and @all parameters from the first query must be
            // removed before the title query, which takes only @okato.
            cmdGrt.Parameters.Clear();
            cmdGrt.Parameters.AddWithValue("@okato", Parameters["okato"].ToString());
            // ExecuteScalar returns the TITLE of the first row.
            string t1 = cmdGrt.ExecuteScalar().ToString();

            DataRow dr = DataSet.Tables["Header"].Rows.Add();
            dr["Region"] = AppData.Settings.Administration.Title;
            dr["AddrFrom"] = AppData.Settings.Administration.Address;
            dr["Phone"] = AppData.Settings.Administration.Phone;
            dr["Mail"] = AppData.Settings.Administration.EMail;
            dr["Name"] = t1 + "\r\nРаспределение трудовых ресурсов по областям экономики\r\n от " + typ1;

            ShowReport();
        }

        /// <summary>
        /// Splits the text on single spaces and starts a new line before any word that would push
        /// the running length past maxLineLength. Each word counts one extra character for its
        /// trailing space. For example, "aa bb" with a limit of 4 gives "aa" and "bb" on separate
        /// lines, because 3 + 2 &gt; 4.
        /// </summary>
        private string linebreak(string text, int maxLineLength)
        {
            System.Text.StringBuilder retStr = new System.Text.StringBuilder();
            int lineLength = 0;
            string[] words = text.Split(new Char[] { ' ' });
            foreach (string word in words)
            {
                if (lineLength + word.Length > maxLineLength)
                {
                    // The length check avoids a leading empty line when the first word alone
                    // exceeds the limit. Such a word is still kept whole on its own line.
                    if (lineLength > 0) retStr.AppendLine();
                    lineLength = 0;
                }
                retStr.Append(word + " ");
                lineLength += word.Length + 1;
            }
            // Trim drops the space after the last word.
            return retStr.ToString().Trim();
        }
    }
}
